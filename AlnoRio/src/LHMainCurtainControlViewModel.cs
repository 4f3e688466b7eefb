/*
 * Drives one curtain tile. It builds a curtain device from the item's service, fetches its status
 * and pushes the level to the small control view. Once SubscribeAttr is called, live level changes
 * go to the view and the curtain page, and status changes go to the grid item. A successful level
 * command also updates the stored level and the page animation.
 */
using System;
using System.Collections.Generic;
using LHAbstractLogic;
using LorlaRia;
using CynoRen;
using MvvmHelpers;
using Xamarin.Forms;

namespace AlnoRio
{
	public class LHMainCurtainControlViewModel : BaseViewModel
	{
		LHDeviceCtrlCurtain curtainDevice;
		LHMainCurtainControlView controlView;
		LHCurtainControlPage curtainPage;
		public int levelProgress;
		public int totalTime;

		string cfgParam;
		//保存gridView中，当前的子项的数据，用于更新显示l,用来更新用户界面
		LHGridItemData itemData;

		public LHMainCurtainControlViewModel(LHGridItemData data, LHMainCurtainControlView view = null, LHCurtainControlPage page = null)
		{
			itemData = data;
			curtainDevice = new LHDeviceCtrlCurtain
			{
				did = data.Service.AppId,
				model = data.Service.AppType
			};

			controlView = view;
			curtainPage = page;
			// levelProgress keeps its previous value when the result has no level entry. totalTime
			// is copied from the device as it stands when the callback runs.
			curtainDevice.FetchStatus((resultDictionary, err) => {
				if (resultDictionary.ContainsKey("level"))
				{
					var levelDict =(Dictionary<string, object>)resultDictionary["level"];
					levelProgress = LHValidation.ToInt(levelDict, "value");
				}

				totalTime = curtainDevice.totalTime;
				if (controlView != null)
				{
					controlView.updateLevelPickValue(levelProgress);
				}


			});

		}

		public void SubscribeAttr(LHCurtainControlPage page = null)
		{
			// Replaces the stored page even with null, which stops page updates from the level
			// subscription.
			curtainPage = page;
			curtainDevice?.SubscribeAttrV2(new List<string>()
			{
				"level",
				"status"
			 }, pair =>
			{
				// Any exception while reading the pushed pair is caught and dropped.
				try
				{
					string attKey = LHValidation.ToString(pair, "key");
					if (attKey == "level")
					{
						int newValue = LHValidation.ToInt(pair, "value");

						controlView?.updateLevelPickValue(newValue);
						curtainPage?.updateLevelView(newValue, false);
					}
					else if (attKey == "status")
					{
						itemData.SynchronAttrValue("status", LHValidation.ToString(pair, "value"));
						//更新电机的状态
					}
				}
				catch (Exception exception)
				{

				}
			});
		}


		public void UnSubscribeAttr()
		{
			curtainDevice?.UnsubscribeAttr(new List<string>()
			{
				"level",
				"status"
			});
		}

		public void controlCurtain(int cmdValue, Action<Dictionary<string, object>, Exception> completionHandler)
		{
			// Always targets channel 0 with the given command value.
			curtainDevice.ControlChnlState(0, cmdValue, completionHandler);
		}

		public void controlCutainLevel(int cmdValue)
		{
			curtainDevice.ControlCurtainLevel(cmdValue, (arg1, arg2) =>
			{
				if (arg2 == null)
				{
					levelProgress = cmdValue;
					if (curtainPage != null)
					{
						curtainPage.updateAnimationView(levelProgress, true);
					}
				}
			});
		}

		public void fetchCurtainStatus()
		{
			curtainDevice.FetchStatus((result, err) => {

			});
		}
	}
}

/*
 * Lists simple linkage groups and, when one is picked, opens an action or trigger page for the
 * application template whose type matches the group's device. Each appearance starts the spinner
 * and fetches templates first, with cached ones taking priority. It then queries the linkage list
 * by position or home, fills SimpleLinkageList, reloads the table and stops the spinner. A
 * selection builds a device from the group, finds its template and pushes a detail page. That
 * page's selection is passed to the page's callback and then unwinds navigation. The view model
 * holds the page reference and the template list, and that list must be loaded before any
 * selection can succeed.
 */
using System;
using System.Collections.Generic;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using LHAbstractLogic;
using BelroTor;
using MvvmHelpers;

namespace LHIFTCOM
{
	public partial class LHLinkageSelectPage : LHBaseRootPage
	{
		public LHLinkageSelectViewModel viewModel;
		public Action<LHIFTAction> SelectActionCallBack;
		public Action<LHIFTCondition> SelectConditionCallBack;
		public Boolean isScene;
		LHIFTApplication.AppDetailType detailType;
		public String homeId; 
		public LHPositionItem position;

		public LHLinkageSelectPage(LHIFTApplication.AppDetailType detailType,Boolean isScene = false,String homeId = "",LHPositionItem position = null)
		{
			InitializeComponent();	
			// The view model keeps this page so that it can later drive the spinner, the table
			// reload and the selection callbacks.
			BindingContext = viewModel = new LHLinkageSelectViewModel (this);
			SimpleLinkageListView.RefreshAction = new Action (OnRefresh);
			SimpleLinkageListView.CanPullToRefresh = true;

			this.isScene = isScene;
			this.detailType = detailType;
			this.homeId = homeId;
			this.position = position;
		}

		protected override void OnAppearing()
		{
			base.OnAppearing ();

			// The list refreshes on every appearance, including each return from a pushed page.
			OnRefresh ();
		}

		void Handle_ItemSelected(object sender, SelectedItemChangedEventArgs e)
		{
			var selectLinkage = (LHIFTSimpleLinkageGroup)e.SelectedItem;
			// Only the action type honours isScene. Every other type goes to the overload that
			// acts only on triggers.
			if (detailType == LHIFTApplication.AppDetailType.AppDetailAction)
			{
				viewModel.LinkageSelected(selectLinkage, isScene);
			}
			else
			{
				viewModel.LinkageSelected(selectLinkage,detailType);
			}
		}

		public void StopRefresh()
		{
			SimpleLinkageListView.StopRefresh ();
		}

		public void StartRefresh()
		{
			SimpleLinkageListView.IsRefreshing = true;
		}

		public void RefreshTable()
		{
			SimpleLinkageListView.ReloadTable?.Invoke ();
		}

		void OnRefresh(){
			StartRefresh ();
			// The list query runs only after templates arrive. The apps argument is not used,
			// because the view model has already stored the templates. If the template fetch
			// yields null, this lambda never runs.
			viewModel.RefreshApplications(new Action<List<LHIFTApplication>>((apps) => {
				// A position takes priority over homeId: the query then uses a one-room list and
				// an empty home id.
				if (position != null)
				{
					List<LHPositionItem> positionList = new List<LHPositionItem> ();
					positionList.Add (position);
					viewModel?.FetchSimpleLinkageList ("", positionList, null, null, "",0,0);
				}
				else
				{
					viewModel?.FetchSimpleLinkageList (homeId, null, null, null, "",0,0);
				}
			}));
		}
	}

	public class LHLinkageSelectViewModel : LHViewModelBase
	{
		public LHLinkageSelectPage currentPage;

		/// <summary>
		/// Devices are matched against these templates. The list stays empty until
		/// RefreshApplications succeeds, so LinkageSelected returns silently before then.
		/// </summary>
		private List<LHIFTApplication> applications;

		public ObservableRangeCollection<LHIFTSimpleLinkageGroup> SimpleLinkageList { get; set;}

		public LHLinkageSelectViewModel(LHLinkageSelectPage currentPage) : base(currentPage)
		{
			Title = LHIFTResources.Linkage;
			this.currentPage = currentPage;
			SimpleLinkageList = new ObservableRangeCollection<LHIFTSimpleLinkageGroup> ();
			applications = new List<LHIFTApplication> ();
		}

		public void LinkageSelected(LHIFTSimpleLinkageGroup link,Boolean isScene = false)
		{
			LHDeviceBase device;
			// An option of "alarm" selects the alarm device, and anything else selects the other
			// device type. The device's model is then matched to AppType.
			if (link.option == "alarm") {
				device = new LHAlarmDevice (link);
			} else {
				device = new LHIFTTTDevice (link);
			}
			LHIFTApplication app = applications.Find((obj) => {
				return device.model == obj.AppType;
			});
			if (app == null) {
				return;
			}

			// In scene mode, toggle actions are stripped. This replaces Actions on the stored
			// template object itself, not on a copy.
			if (isScene)
			{
				app.Actions = ActionTemplatesToActions (app.Actions);
			}

			// AppId is overwritten with the chosen device's did on that same stored template.
			app.AppId = device.did;
			LHLinkageActionPage actionPage = new LHLinkageActionPage (null, false, device);
			actionPage.Application = app;
			actionPage.OnSelected += ((action) => {
				currentPage.SelectActionCallBack?.Invoke(action);
				// After the callback, three pops leave the stack three pages shallower. Only the
				// first of them is not animated.
				page.Navigation.PopAsync(false);
				page.Navigation.PopAsync();
				page.Navigation.PopAsync();
			});
			page.Navigation.PushAsync (actionPage);
		}

		public void LinkageSelected(LHIFTSimpleLinkageGroup link, LHIFTApplication.AppDetailType detailType)
		{
			// Only triggers are handled, and any other detail type does nothing.
			if (detailType == LHIFTApplication.AppDetailType.AppDetailTrigger)
			{
				LHDeviceBase device;
				if (link.option == "alarm")
				{
					device = new LHAlarmDevice (link);
				}
				else 
				{
					device = new LHIFTTTDevice (link);
				}
				LHIFTApplication app = applications.Find((obj) => {
					return device.model == obj.AppType;
				});
				if (app == null) {
					return;
				}
				app.AppId = device.did;
				// Unlike the action path, this path also copies the device name onto the template.
				app.Name = device.name;
				LHLinkageTriggerPage triggerPage = new LHLinkageTriggerPage(null,device);
				triggerPage.Application = app;
				triggerPage.OnSelected += ((condition) => {
					currentPage.SelectConditionCallBack?.Invoke(condition);
					page.Navigation.PopAsync(false);
					page.Navigation.PopAsync();
					page.Navigation.PopAsync();
				});
				page.Navigation.PushAsync (triggerPage);
			}
		}

		private List<LHIFTTempActionDefinition> ActionTemplatesToActions(List<LHIFTTempActionDefinition> actionTemplates)
		{
			List<LHIFTTempActionDefinition> actions = new List<LHIFTTempActionDefinition>();

			// Non-toggle actions keep their original order, and an empty input gives an empty
			// list.
			foreach (LHIFTTempActionDefinition action in actionTemplates)
			{
				if (!action.IsToggle)
				{
					actions.Add(action);
				}
			}
			return actions;
		}

		public void RefreshApplications(Action<List<LHIFTApplication>> completion)
		{
			LHIFTApplication.FetchTemplatesForUI (new Action<List<LHIFTApplication>, Exception> ((apps, error) => {
				if (apps != null)
				{
					// The fetched list is copied into a new list before the cache lookup reads it.
					applications = new List<LHIFTApplication>(apps);
					List<LHIFTApplication> localCacheApps = LHIFTApplicationCache.FetchLinkageActionTemplate(applications);
					// The cached templates replace the fetched ones only when the cache yields
					// any; completion runs in either case.
					if (localCacheApps != null && localCacheApps.Count > 0) {
						applications = localCacheApps;
					}
					completion?.Invoke (applications);
				}
				else
				{
					// When no templates come back, the spinner is stopped and completion is never
					// called.
					currentPage.StopRefresh ();
				}
			}));
		}

		public void FetchSimpleLinkageList(string homeId = "",List<LHPositionItem> rooms = null, List<string> categorys= null, List<string> appIds = null, string option = "",int startCount = 0, int endCount = 0)
		{
			// Nothing is queried when no user is logged in.
			if (!LHUser.instance.IsLogin) {
				return;
			}
			// On error a failure tip is shown and the list is left unchanged. On success the items
			// are ranked, the contents replaced and the table reloaded. Both paths clear IsBusy
			// and stop the spinner afterwards.
			LHIFTTTRequestManager.QuerySimpleLinkageList (homeId, rooms, categorys, appIds, option, startCount, endCount, new Action<List<LHIFTSimpleLinkageGroup>, Exception> (async (result, err) => {
				if (err != null){
					await LHTips.instance.ShowFailed (err.Message);
				} else {
					this.SetCellRankByBaseDataList (result);
					SimpleLinkageList.ReplaceRange (result);
					currentPage.RefreshTable ();
				}
				this.IsBusy = false;
				currentPage.StopRefresh ();
			}));
		}
	}
}

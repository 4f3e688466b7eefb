/*
 * Backs the slide-mode settings page: it decides between one and two channels from the device
 * model, builds the attribute keys to fetch, and keeps one SlideModeStatus per channel.
 * FeatchStatus reads each channel's time attribute and treats any value other than "0" as open.
 * ChangeChannelSlideMode and ChangeSlideModeTime write the time attribute. Every device reply that
 * reaches UpdateUI redraws the page from statusPair, so failed commands redraw the old state.
 * ChangeDefaultTime keeps the hour/minute picker presets in step with a stored time.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using MvvmHelpers;
using LHAbstractLogic;
using CynoRen;
using BelroTor;
using System.Windows.Input;

namespace CynoRen
{
	public class SlideModeSettingPageViewModel : LHViewModelBase
	{
		/// <summary>
		/// 每一路的 缺省 时间
		/// </summary>
		public static readonly string DEFUALT_TIME = "30";

        private static readonly string CHANNEL_ONE_SLIDE_MODE = LHPointDeviceCtrlNeutral1.STR_CHANNEL_ONE_SLIDE_MODE;
        private static readonly string CHANNEL_ONE_SLIDE_MODE_TIME = LHPointDeviceCtrlNeutral1.STR_CHANNEL_ONE_SLIDE_MODE_TIME;
		private static readonly string CHANNEL_TWO_SLIDE_MODE = LHPointDeviceCtrlNeutral2.STR_CHANNEL_TWO_SLIDE_MODE;
		private static readonly string CHANNEL_TWO_SLIDE_MODE_TIME = LHPointDeviceCtrlNeutral2.STR_CHANNEL_TWO_SLIDE_MODE_TIME;


		/// <summary>
		/// Two picker columns: index 0 holds hours, index 1 holds minutes. This follows from
		/// ChangeDefaultTime and the page's hours*60 + minutes.
		/// </summary>
		public List<List<LHTimePicker.LHTimeSourceData>> TimeList { get; set; }

		/// <summary>
		/// 区别单路，双路
		/// </summary>
		/// <value>The type of the view.</value>
		public int ViewType { get; set; }

		#region 属性
        //data model:
        private LHDeviceBase currentDevice;
        private SlideModeSettingPage currentPage;

		private List<string> attrList = new List<string>();
		/// <summary>
		/// Index 0 is channel one and index 1 is channel two; the second entry exists only for dual
		/// devices.
		/// </summary>
		public List<SlideModeStatus> statusPair = new List<SlideModeStatus>();

        #endregion
        //init method:
		public SlideModeSettingPageViewModel(SlideModeSettingPage page, LHDeviceBase device) : base(page)
        {
            this.currentDevice = device;
            this.currentPage = page;

			// Must run before the lists below are filled, since ViewType decides whether
			// channel-two keys and status are added.
			CheckViewType();

			TimeList = BelroTor.CommonUtils.GetTimeListData(0, 3, 0, 59);

			// 加载路数参数，加载model

			attrList.Add(CHANNEL_ONE_SLIDE_MODE);
			attrList.Add(CHANNEL_ONE_SLIDE_MODE_TIME);

			var s_one = new SlideModeStatus() { ModeApi = SlideModeSettingPageViewModel.CHANNEL_ONE_SLIDE_MODE, TimeApi = SlideModeSettingPageViewModel.CHANNEL_ONE_SLIDE_MODE_TIME };
			statusPair.Add(s_one);
			if (ViewType == SlideModeSettingPage.TYPE_DUAL)
			{
				attrList.Add(CHANNEL_TWO_SLIDE_MODE);
				attrList.Add(CHANNEL_TWO_SLIDE_MODE_TIME);

				var s_two = new SlideModeStatus() { ModeApi = SlideModeSettingPageViewModel.CHANNEL_TWO_SLIDE_MODE, TimeApi = SlideModeSettingPageViewModel.CHANNEL_TWO_SLIDE_MODE_TIME };
				statusPair.Add(s_two);
			}
        }

		public void FeatchStatus()
        {
			LHTips.instance.ShowLoading(null);
			currentDevice.FetchStatus(attrList, (result, e) => 
            {
                LHTips.instance.OnClose();
				if (null == e)
				{
					// Only the time keys are read. A missing key yields "", which is not "0" and
					// so counts as open.
					statusPair[0].Time = GetResultValue(CHANNEL_ONE_SLIDE_MODE_TIME, result);
					// Only channel one's time presets the picker here; ShowTimePickerDialog
					// re-presets for the chosen channel anyway.
					ChangeDefaultTime(statusPair[0].Time);
					statusPair[0].IsOpen = !"0".Equals(statusPair[0].Time);

					if (ViewType == SlideModeSettingPage.TYPE_DUAL)
                    {
						statusPair[1].Time = GetResultValue(CHANNEL_TWO_SLIDE_MODE_TIME, result);
						statusPair[1].IsOpen = !"0".Equals(statusPair[1].Time);
					}

					UpdateUI();
				}
				else
				{
					// On failure the statuses and page are left untouched.
					LHTips.instance.ShowFailed(ConfigManager.configViewModel.DefaultError);
				}
            });
        }

        /// <summary>
		/// 修改选中项
        /// </summary>
        /// <param name="sTime">S time.</param>
		public void ChangeDefaultTime(string sTime = null)
        {
			int lastTime = 0;
			// A null or unparsable string leaves lastTime at 0. For example, "75" sets the hour
			// default to 1 and the minute default to 15.
			int.TryParse(sTime, out lastTime);
            if (null != TimeList)
            {
				// The default index is carried on the first item of each column.
				TimeList[0][0].DefalultIndex = lastTime / 60;
				TimeList[1][0].DefalultIndex = lastTime % 60;
            }
        }	

		/// <summary>
		/// 从数据函中查找制定字段的值
		/// </summary>
		/// <returns>The value.</returns>
		/// <param name="key">Key.</param>
		/// <param name="result">Result.</param>
		private string GetResultValue(string key, Dictionary<string, object> result)
        {
            object o;
			if (result.TryGetValue(key, out o))
            {
                // Each attribute in the fetch result is a dictionary whose "value" field holds the
                // data.
                return LorlaRia.LHValidation.ToString((Dictionary<string, object>)o, "value");
            }

            return "";
        }

        /// <summary>
		/// 更改每一路的开关状态
		/// </summary>
		/// <param name="index">0绑定slide第一行，1为第二行</param>
		public void ChangeChannelSlideMode(int index)
		{
			// An index with no status, such as 1 on a single-channel device, is ignored without a
			// tip.
			if (index >= statusPair.Count)
			{
				return;
			}

			LHTips.instance.ShowLoading(null);

			var status = statusPair[index];
			// Switching is done through the time attribute alone: an open channel is sent "0" and
			// a closed one DEFUALT_TIME. ModeApi is not used.
			var attr = status.IsOpen ? "0" : SlideModeSettingPageViewModel.DEFUALT_TIME;
			currentDevice.SendCommand(status.TimeApi, attr, (result, e) =>
		    {
		        LHTips.instance.OnClose();

		        if (e == null)
		        {
					// The flip happens only on success. The UpdateUI below runs either way,
					// resetting the switch to the stored state after a failure.
					status.IsOpen = !status.IsOpen;
					status.Time = attr;
				}
		        else
		        {
		            LHTips.instance.ShowFailed("");
		        }
				this.UpdateUI();
		    });
		}

        /// <summary>
        /// 更改slide mode 的有效时间
		/// 
		/// 注 0 : 默认，代表关闭的状态
        /// </summary>
        /// <param name="index">0绑定slide第一行，1为第二行</param>
		/// <param name="time">Time.</param>
		public void ChangeSlideModeTime(int index, string time)
        {
			if (index >= statusPair.Count)
			{
				return;
			}

			LHTips.instance.ShowLoading(null);

			var status = statusPair[index];
			currentDevice.SendCommand(status.TimeApi, time, (sender, e) =>
            {
                LHTips.instance.OnClose();

                if (e == null)
                {
                    // IsOpen is not changed here; a nonzero time sent to a closed channel only
                    // updates the stored minutes until the next fetch.
                    statusPair[index].Time = time;
					ChangeDefaultTime(time);
                }
                else
				{
					LHTips.instance.ShowFailed("");
                }
				this.UpdateUI();
            });
        }

		public void UpdateUI()
        {
			currentPage.UpdateUI(statusPair);
        }

        /// <summary>
		/// 检查设备类型
        /// </summary>
        private void CheckViewType()
        {
            // A model string containing either dual model identifier selects the two-channel
            // layout; anything else is single.
            if (currentDevice.model.Contains(LHDeviceModelInfo.LHDuraNeutralModel)
                || currentDevice.model.Contains(LHDeviceModelInfo.LHDuraWithNeutrlModel))
            {
				ViewType = SlideModeSettingPage.TYPE_DUAL;
            }
            else
            {
				ViewType = SlideModeSettingPage.TYPE_SINGLE;
            }
        }

	}
}

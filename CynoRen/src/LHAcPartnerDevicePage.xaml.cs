/*
 * Builds the AC partner gateway page. ConfigureControlItem fills the first table section with the
 * power and match cells, and a second section with aircon control, FM, volume and, for the
 * advanced model only, power-save and quick cool/heat cells. Cell details come from asynchronous
 * fetches: fetchStatus reads the load power, refreshMatchCell chains FetchBrandList and
 * FetchBrandNum to show the matched brand and remote set, and RefreshQuickCool reads the gateway's
 * power-save and quick cool/heat flags after FetchQuickCoolData. The match-cell and quick cool
 * callbacks switch to the main thread before changing cells, and OnAppearing refetches the AC
 * state on every appearance.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BelroTor;
using LorlaRia;
using LHAbstractLogic;

namespace CynoRen
{
    public partial class LHAcPartnerDevicePage : LHGatewayPage
    {
        protected BelroTor.LHTextCell matchCell;
        protected BelroTor.LHTextCell powerCell;
        protected BelroTor.LHTextCell powerSaveCell;
        protected BelroTor.LHTextCell chCell;
        /// <summary>
        /// Shared tap handler that opens LHACControlPage; it is assigned in AddAirconControlItem
        /// and also handed to LHACBrandListPage when the match cell is tapped.
        /// </summary>
        private EventHandler CtrlACEvent;
		/// <summary>
		/// Raw load power value from the last fetchStatus, passed on to the control page.
		/// </summary>
		private string powerValue;
        /// <summary>
        /// Lets OnAppearing skip the quick cool refetch on the first appearance.
        /// </summary>
        private bool isFirst = true;
        public LHAcPartnerDevicePage(LHAbstractLogic.LHDeviceGateway gateway,LHAbstractLogic.LHHome home) : base(gateway,home)
        {
            this.InitializeComponent();

            // Any ACMatchCellUpdate message re-reads the brand and remote set into the match cell.
            LHSystemMessageManager.SubACMatchCellUpdate(this, () => {
                this.refreshMatchCell();
            });

        }

        protected override void ConfigureControlItem(LHAbstractLogic.LHDeviceGateway gateway)
        {
            AddElectricItem(gateway);

            AddPowerItem();

            AddMatchedAircon();

            base.SettingCellRankByTableSection(ContentSection);

            volumSection = new TableSection { Title = " " };

            AddAirconControlItem(volumSection);

            AddFMControlItem(volumSection);
            LHDeviceACGateway deviceAc = (LHDeviceACGateway)this.currentDevice;
            // The power-save and quick cool/heat cells exist only for the advanced model, which is
            // why RefreshQuickCool null-checks them.
            if (LHDeviceModelInfo.LHACpartnerModelAdvanced.Equals(gateway.model))
            {
                AddPowerSaveControlItem(volumSection);

                AddQuickCoolHotItem();

                deviceAc?.FetchQuickCoolData(((Exception exp) =>
                {
                    // If the table's reload delegate is not yet assigned, the refresh is delayed
                    // once by 0.2 seconds; otherwise it is queued on the main thread at once.
                    if (ContentTable?.ReloadTable == null)
                    {
                        LHSystemTimer.StartTimerWithOutRepeat(0.2, () =>
                        {
                            //必须转回主线程，否则会导致崩溃
                            Device.BeginInvokeOnMainThread(() =>
                            {
                                RefreshQuickCool();
                            });
                        });
                    }
                    else {
                        //必须转回主线程，否则会导致崩溃
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            RefreshQuickCool();
                        });
                    }
                }));
            }
            AddVolumeControlItem(volumSection);
            base.SettingCellRankByTableSection(volumSection);
            // volumSection is added to the table only after all its cells are added and ranked.
            this.ContentTable.Root.Add(volumSection);

            AddOtherUIItem();

            AddFirwareItemInNewGroup();

            // Both run after every cell exists, because their callbacks write into matchCell and
            // powerCell.
            refreshMatchCell();

            fetchStatus();
        }

        protected void AddMatchedAircon()
        {
            matchCell = LHCellUtils.GetCommonTextCell(LHDeviceResources.ACPartner_Match_Title, "", "", 60,true);
			// The handler reads CtrlACEvent at tap time, so it gets the delegate that
			// AddAirconControlItem assigns later in ConfigureControlItem.
			matchCell.Tapped += (object sender, EventArgs e) => {

                var brandListPage = new LHACBrandListPage(currentDevice as LHDeviceACGateway,LHACBrandListPage.ManualType ,CtrlACEvent);
                Navigation.PushAsync(brandListPage);
			};
            ContentSection.Add(matchCell);
        }

        protected void AddPowerSaveControlItem(TableSection secondeTable) {
            powerSaveCell = LHCellUtils.GetCommonTextCell(LHDeviceResources.Device_Acpartner_PowerSaveMode, "", "", 60, true);
            powerSaveCell.Tapped += (object sender, EventArgs e) => {
                // After returning from this page, OnAppearing refetches quick cool data and
                // RefreshQuickCool updates this cell's detail.
                LHACPowerSavePage powerPage = new LHACPowerSavePage(this.currentDevice);
                Navigation.PushAsync(powerPage);
            };
            secondeTable.Add(powerSaveCell);
        }

        protected void AddPowerItem()
        {
            powerCell = LHCellUtils.GetCommonTextCell(LHDeviceResources.Device_plugSetting_CurrentPower, "0W", "", 60,true);
            powerCell.Indicator = true;
            powerCell.CellRank = "2";
            (currentDevice as LHDeviceACGateway)?.FetchQuickCoolData(((Exception exp) =>
            {
            })); 
            powerCell.Tapped += (object sender, EventArgs e) => {
                // The web view loads, through ReloadURL, a query string with the user id, token,
                // device did and current culture name.
                LHBaseWebViewPage webView = new LHBaseWebViewPage($"{this.CurrentDevice.name}-{LHDeviceResources.Device_plugSetting_CurrentPower}", LHBaseAIOTURL.AIOT_URLType.Device_Power,false,false);
                var url = "userId=" + LHUser.instance.UserId + "&token=" + LHUser.instance.Token + "&did=" + this.CurrentDevice.did +
                    "&language=" + CultureInfo.CurrentCulture.Name;
                webView.ReloadURL(url);
                this.Navigation.PushAsync(webView);
            };
            this.ContentSection.Add(powerCell);
        }

        protected void AddQuickCoolHotItem()
        {
            chCell = LHCellUtils.GetCommonTextCell(LHDeviceResources.Device_Page_Quick_Cool_Hot, "", "", 60,true);
            chCell.Indicator = true;
            chCell.CellRank = "2";
            chCell.Tapped += (object sender, EventArgs e) =>
            {
                var  quickPage = new LHQuickCoolHotSettingPage((LHDeviceACGateway)this.currentDevice);
                this.Navigation.PushAsync(quickPage);
            };
            this.volumSection.Add(chCell);

        }

        protected void AddAirconControlItem(TableSection volumSection)
        {
            LHTextCell airconControlCell = LHCellUtils.GetCommonTextCell(LHDeviceResources.ACPartner_Control, "", "", 60,true);
            volumSection.Add(airconControlCell);

            CtrlACEvent = (async (object sender, EventArgs e) =>
            {
                LHACState state = new LHACState(currentDevice.did, currentDevice.model); 
                LHACControlPage controlpage;
                if (currentDevice is LHDeviceACGateway)
                {
					// The third argument is true when both remote_id and brand_id are nonzero, or
					// when the device is not an LHDeviceACGateway; a gateway missing either id
					// gets false.
					if ((this.CurrentDevice as LHDeviceACGateway).currentState.remote_id != 0 && (this.CurrentDevice as LHDeviceACGateway).currentState.brand_id != 0)
					{
						controlpage = new LHACControlPage(currentDevice, state, true);
					}
					else
					{
						controlpage = new LHACControlPage(currentDevice, state, false);
					}
                }
                else 
                {
                    controlpage = new LHACControlPage(currentDevice, state, true);
                }
				controlpage.powerValue = this.powerValue;
                await this.Navigation.PushAsync(controlpage);
            });
            airconControlCell.Tapped += CtrlACEvent;
        }

        protected void refreshMatchCell() {
			// With remote_id 0 no lookup is made and the cell shows the no-match text at once;
			// otherwise the detail changes only when the lookup returns a non-empty string.
			if ((this.CurrentDevice as LHDeviceACGateway).currentState.remote_id != 0)
            {
				FetchBrandList(((string detailString, Exception error) =>
				{
					if ((error==null) && (detailString.Length > 0))
					{
						//必须转回主线程，否则会导致崩溃
						Device.BeginInvokeOnMainThread(() =>
						{
							if (matchCell != null)
							{
								matchCell.Detail = detailString;
							}
                            this.ContentTable?.ReloadTable?.Invoke();
						});
					}
				}));
                
			}
			else
			{
				if (matchCell != null)
				{
					matchCell.Detail = LHDeviceResources.ACPartner_Match_None;
				}
			}
        }

        public async void fetchStatus()
        {
            var keys = new List<string> { "ac_load_power" };
			this.currentDevice?.FetchStatus(keys, ((Dictionary<string, object> arg1, Exception arg2) =>
			{
                // The fetch error argument is not checked; the cell changes only when the result
                // contains ac_load_power, and its "value" entry is shown with a W suffix, for
                // example "35W".
                if (powerCell != null && arg1 != null && arg1.ContainsKey("ac_load_power"))
                {
                    Dictionary<string, object> dic = (Dictionary<string, object>)arg1["ac_load_power"] ;
                    this.powerCell.Detail = string.Format("{0}W", LHValidation.ToString(dic, "value"));
					this.powerValue = LHValidation.ToString(dic, "value");
                    this.ContentTable?.ReloadTable?.Invoke();
                }

			}));
        }

		public void FetchBrandList(Action<string, Exception> completionHandler)
		{
			// The request path ends with the brand-list query type cast to int and is sent as a
			// GET with an empty parameter dictionary.
			LHNetworkEngine.SendPlainRequestUI(LHAIOTEnvironment.IRURL_Header + "/api/v1/ir/aclist/" + (int)IRRequestKey.IRQueryType_brandlist, new Dictionary<string, object>(), "GET", (responseData, error) =>
			{
				try
				{
					if (error == null)
					{
						object result;
						if (responseData.TryGetValue("result", out result))
						{
							// The "result" string is gzip-decompressed and parsed as JSON, and its
							// "all" entry is converted to a list of brand dictionaries.
							List<Dictionary<string, object>> brandsDicArray = LHJsonParser.JsonObjectToObject<List<Dictionary<string, object>>>(LHJsonParser.JsonStringToDictionary(LHGzipParser.DeCompressString((string)result))["all"]);

							// brand_id is printed as eight hex digits and read back as decimal: 18
							// (0x12) becomes "00000012" and then 12, the form compared against
							// each brand's "brand_id".
							int brand_id = int.Parse((this.CurrentDevice as LHDeviceACGateway).currentState.brand_id.ToString("x8"));
							foreach (Dictionary<string, object> brand in brandsDicArray)
							{
								if (int.Parse(brand["brand_id"].ToString()) == brand_id)
								{
                                    // The handler is called only after FetchBrandNum finds the
                                    // remote, with the brand name followed by the set text. If no
                                    // brand or remote matches, it is never called and the cell
                                    // keeps its detail.
                                    this.FetchBrandNum(brand_id, (string brandNumString, Exception exp) => {
                                        completionHandler.Invoke(brand["name"].ToString() + brandNumString, error);
                                    });
									break;
								}
							}
						}
					}
					else
					{
						// The error is replaced by the one LHSysErrorManager returns for its
						// Source before being passed on.
						error = LHSysErrorManager.FetchErrorInfo(error.Source);
						completionHandler?.Invoke(null, error);
					}
				}
				catch (Exception exp)
				{
					// Exceptions from parsing or lookup are only logged; the handler is not
					// called.
					LHLog.Log(LHLog.Error, string.Format("LHACBrandListViewModel FetchBrandList:{0}", exp.Message));
				}
			});
		}

		public void FetchBrandNum(int brandID, Action<string, Exception> completionHandler)
		{
			// remote_id goes through the same hex-digits-read-as-decimal conversion as brand_id in
			// FetchBrandList.
			int remote_ID = int.Parse((this.CurrentDevice as LHDeviceACGateway).currentState.remote_id.ToString("x8"));
			(this.currentDevice as LHDeviceACGateway).FechRemoteList(((List<LHRemoteItem> obj, Exception error) =>
			{
				for (int i = 0; i < obj.Count; i++)
				{
					if (obj[i].remoteID == remote_ID)
					{
                        // The set number is 1-based, so a match at index 2 yields " 第3套".
                        completionHandler.Invoke(String.Format(" 第{0}套", (i + 1)), null);
						break;
					}
				}
			}), brandID);
		}

        protected override void OnAppearing()
        {
            base.OnAppearing();
			LHDeviceACGateway deviceAc = (LHDeviceACGateway)this.currentDevice;
            // The fetched state replaces the gateway's currentState before the match cell is
            // refreshed, because refreshMatchCell reads remote_id and brand_id from it.
            deviceAc?.currentState.FetchState(CurrentDevice, (LHACState acState, Exception err) =>
            {
                if (err == null)
                {
					(this.CurrentDevice as LHDeviceACGateway).currentState = acState;
                    refreshMatchCell();
                }
			});
            //这个地方会导致界面的意外刷新 造成页面叠加
            if (isFirst)
            {
                isFirst = false;
                return;
            }
            //更新快速制冷制热
            if (LHDeviceModelInfo.LHACpartnerModelAdvanced.Equals(deviceAc.model))
            {
                deviceAc?.FetchQuickCoolData(((Exception exp) =>
                {
                    if (ContentTable?.ReloadTable == null)
                    {
                        LHSystemTimer.StartTimerWithOutRepeat(0.2, () =>
                        {
                            //必须转回主线程，否则会导致崩溃
                            Device.BeginInvokeOnMainThread(() =>
                            {
                                RefreshQuickCool();
                            });
                        });
                    }
                    else
                    {
                        //必须转回主线程，否则会导致崩溃
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            RefreshQuickCool();
                        });
                    }
                }));
            }
		}

        /// <summary>
        /// Must run on the main thread; its callers reach it through
        /// Device.BeginInvokeOnMainThread.
        /// </summary>
        private void RefreshQuickCool()
        {
            LHDeviceACGateway deviceAc = (LHDeviceACGateway)this.currentDevice;
            if (deviceAc.SavePowerOn)
            {
                if (powerSaveCell != null)powerSaveCell.Detail = LHDeviceResources.ACPartner_Device_On;
            }
            else
            {

                if (powerSaveCell != null)powerSaveCell.Detail = LHDeviceResources.ACPartner_Device_Off;
            }
            if (chCell != null)
            {
                // Any type other than NONE or COOL is shown as quick heat on.
                if (deviceAc.QuickCoolHotType == LHQuickCoolHotType.QUICKCOOLHOTSTATUS_NONE)
                {
                    chCell.Detail = LHDeviceResources.ACPartner_Device_Off;
                }
                else if (deviceAc.QuickCoolHotType == LHQuickCoolHotType.QUICKCOOLHOTSTATUS_COOL)
                {
                    chCell.Detail = LHDeviceResources.ACPartner_Device_Quick_Cool_On;
                }
                else
                {
                    chCell.Detail = LHDeviceResources.ACPartner_Device_Quick_Hot_On;
                }
            }
            ContentTable?.ReloadTable?.Invoke();
        }
    }
}

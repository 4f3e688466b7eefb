/*
 * Runs the screen that puts a gateway into sub-device pairing mode and waits up to 30 seconds for
 * a new sub-device of the chosen model to join. The constructor registers succeedShow with the
 * gateway, builds the model-specific tips and pictures, and then, via the main thread, asks the
 * gateway to accept new sub-devices. Once the gateway agrees, isStart starts the countdown and
 * QueryAllDevicesList polls the device list every 3 seconds. Success comes either from the
 * gateway's notify callback or from a poll that finds an id missing from the baseline; hasSend
 * ensures only one SubDeviceAddSuccess message is sent. Leaving the page clears inCurrentPage,
 * which every timer checks before doing more work.
 */
using System;
using System.Collections.Generic;
using LHAbstractLogic;
using LorlaRia;
using BelroTor;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using AlraVioResources = LHFastLink.LHFastLinkResources;
namespace LHFastLink
{
	public partial class LHAddCommonSubDevicesPage : LHBaseRootPage
	{
		/// <summary>
		/// Drives the picture cycling and the countdown timer; each returns this value (with
		/// inCurrentPage) to decide whether to keep ticking, so clearing it stops both.
		/// </summary>
		private bool isRunProgress = false;
		/// <summary>
		/// Set by either success path and checked by both, so the first detected device wins and
		/// later polls and notifications do nothing.
		/// </summary>
		private bool isSucceedFlag = false;
		private string addSubDeviceModel;
		/// <summary>
		/// Stays false until the gateway has accepted the enable command, so the countdown waits
		/// instead of counting while the request is pending or being retried.
		/// </summary>
		private bool isStart = false;
		private FormattedString addTips;
		private LHDeviceGateway gateway;
		private List<string> logoImageNames;
		/// <summary>
		/// Switches the cube model to its second set of tips and picture; OnFinish sets it on the
		/// first retry.
		/// </summary>
		private bool isCubePlanB = false;
		/// <summary>
		/// Cleared only by OnBack; every timer callback and the poll success path check it so that
		/// nothing keeps running or reports after the page is left.
		/// </summary>
		private bool inCurrentPage = true;

		public LHAddCommonSubDevicesPage(LHDeviceGateway gateway, string addSubDeviceModel)
		{
			InitializeComponent ();

			Title = LHDeviceModelInfo.GetTypeNameByModel(addSubDeviceModel);

			this.addSubDeviceModel = addSubDeviceModel;
			this.gateway = gateway;
			// Registered before the enable request is sent so a notification cannot arrive
			// unheard; it is removed again on success and in OnBack.
			gateway.ReceiveSubDeviceAddedNotify (succeedShow);

			fetchImageAndTipsByType();
			//显示动画
			buildSubView();
			isStart = false;
			inCurrentPage = true;
			// Queued on the main thread so the enable request and its loading popup run after the
			// constructor has finished setting up the page.
			Device.BeginInvokeOnMainThread (sendGatewayAddEnable);
		}

		/// <summary>
		/// Static, so these are shared by every instance of the page; SetBaseline clears both
		/// before refilling them, and the per-instance hasBaseline keeps a new page from comparing
		/// against an older page's snapshot before its own fetch succeeds.
		/// </summary>
		private static HashSet<String> _deviceIds = new HashSet<string>();
		private static List<LHDeviceBase> _offlineDeviceType = new List<LHDeviceBase> ();

		/// <summary>
		/// Guards the polling timer so retries that call QueryAllDevicesList again only refresh the
		/// baseline and do not start a second timer.
		/// </summary>
		private bool hasStartQuary = false;
		/// <summary>
		/// Set once a device list has been stored in _deviceIds for this page.
		/// </summary>
		private bool hasBaseline = false;
		/// <summary>
		/// Stores the devices already there as the snapshot that later polls are compared with.
		/// </summary>
		private void SetBaseline(List<LHDeviceBase> devices){
			_deviceIds.Clear();
			_offlineDeviceType.Clear ();

			foreach (var device in devices) {
				if (!device.IsOnline) {
					_offlineDeviceType.Add (device);
				}
				_deviceIds.Add (device.did);
			}
			hasBaseline = true;
		}

		/// <summary>
		/// Takes a fresh baseline on every call, then starts the single 3-second poll that reports
		/// the first device id not in that baseline. Example: baseline {A, B}, poll returns {A, B,
		/// C}, so C is reported as the added device.
		/// </summary>
		private void QueryAllDevicesList(){
			// 获取已存在设备列表
			var positionId = LHPositionCache.GetPrimaryPostionId ();
			var positionType = LHPositionCache.GetPrimaryPositionType ();

			// The UI fetch and the first background poll can both set the baseline; whichever
			// succeeds later simply replaces the snapshot.
			LHDevicesListManager.FetchAllDeviceListByPositionUI ((devices, exception) => {
				// Replaced only when the fetch succeeds. Otherwise the first successful poll
				// result is taken as the baseline.
				if(exception == null){
					SetBaseline (devices);
				}
			}, positionId, positionType);

			if (hasStartQuary) {
				return;
			}

			hasStartQuary = true;

			LHSystemTimer.StartTimer (3, () => {
				// Ends the timer once a device has been found or the page has been left.
				if (isSucceedFlag || !inCurrentPage) {
					return false;
				}

				LHDevicesListManager.FetchAllDeviceListByPositionBackground((devices, exception) => {
					if (isSucceedFlag)
					{
						return;
					}
					if (exception == null)
					{
						// Without a baseline every existing device would look new, so the first
						// successful poll is only stored and not compared.
						if (!hasBaseline)
						{
							SetBaseline(devices);
							return;
						}
						foreach (var device in devices)
						{
							// A device counts as new purely because its did was absent from the
							// baseline; its model is not checked against addSubDeviceModel.
							if (!_deviceIds.Contains(device.did))
							{
								try
								{
									// The flag is set here, on the polling thread, before the UI
									// work is queued, so a later poll or the notify callback sees
									// it at once.
									if (inCurrentPage && !isSucceedFlag)
									{
										isSucceedFlag = true;

										Device.BeginInvokeOnMainThread(() =>
										{
											circleWidget.IsVisible = false;
											isRunProgress = false;
											// hasSend is shared with succeedShow, so whichever
											// path reaches this point first sends the message and
											// unregisters the notify callback.
											if (!hasSend)
											{
												LHLog.Log("连接又成功了");
												bool needReplace = CheckIsNeedReplace(device);
												var addRlt = new KeyValuePair<bool,LHDeviceBase>(needReplace, device);
												MessagingCenter.Send<object, KeyValuePair<bool,LHDeviceBase>>(this, LHSystemMessageManager.SubDeviceAddSuccess, addRlt);
												hasSend = true;
												gateway.RemoveSubDeviceAddedNotify(succeedShow);
											}
										});
									}
									// Leaves the callback after the first new id, whether or not
									// it was reported, so one poll never reports two devices.
									return;
								}
								catch (Exception e)
								{
									LHLog.Log(LHLog.Error, "Add Subdevice error: " + e.ToString());
								}
							}
						}
					}
				}, positionId, positionType);
				// Keeps polling only while nothing has been found and the page is still shown.
				return !isSucceedFlag && inCurrentPage;
			});
		}

		/// <summary>
		/// Decides whether the new device should replace an offline one from the baseline: it needs
		/// the same model and parentId, an offline state and a different did. Example: offline
		/// entry model M, parent G, did A, and new device model M, parent G, did B give true; if
		/// did were also A, the result is false.
		/// </summary>
		private bool CheckIsNeedReplace(LHDeviceBase device){
			var needReplace = false;
			var count = _offlineDeviceType.Count;
			for (var i = 0;i < count;i++) {
				var lhi = _offlineDeviceType [i];
				// Entries without a parentId are skipped and leave needReplace as it was, which is
				// false because the loop stops at the first true.
				if (lhi.parentId != null) {
					needReplace = lhi.model.Equals (device.model) && lhi.parentId.Equals (device.parentId) && !lhi.IsOnline && lhi.did != device.did;
				}
				if (needReplace) {
					break;
				}
			}
			return needReplace;
		}

		/// <summary>
		/// Shows a loading popup, asks the gateway to allow sub-devices to join, and closes the
		/// popup when the answer comes back.
		/// </summary>
		private async void sendGatewayAddEnable(){
			await LHTips.instance.ShowLoading ("", true);

			gateway.EnableSubdeviceConnect(async (rlt, err) => {
				await LHTips.instance.OnClose();

				if (err != null) {
					var showError = AlraVioResources.Add_SubWay_Notify_Fail;

					// Offline-gateway errors show the error's own message; any other error shows
					// the generic failure text.
					if(err.Source == LHSysErrorManager.SysDeviceOfflineCode){
						showError = err.Message;
					}

					// The first button calls this method again to resend the request; the confirm
					// button leaves the page.
					await LHTipsWithAction.instance.ShowTipsWithTwoButton(showError, ()=>{
						sendGatewayAddEnable();
					}, BelroTorLangCode.Instance.Confirm, ()=>{
						OnBack();
					});
				} else {
					// 网关发送开始扫描命令成功
					isStart = true;
					// Starting the countdown and the polling only after the gateway accepted means
					// the 30 seconds cover the time the gateway is really open.
					QueryAllDevicesList ();
				}
			});
		}

		/// <summary>
		/// Picks the tip text and one or three pictures for the model, then shows them through
		/// showAddView. The middle span of each tip is drawn in the highlight blue.
		/// </summary>
		private void fetchImageAndTipsByType(){
			logoImageNames = new List<string>();
			addTips = new FormattedString();
			logoResult.Opacity = 0;

			// Branches use substring matching and the first match wins, so their order decides
			// which model gets which tips; a model that matches none gets no pictures and empty
			// tips.
			if (addSubDeviceModel.Contains (LHDeviceModelInfo.LHMotionModel)) {
				logoImage1.Source = LHImage.FetchImageFromFile ("tianjia_ren_1.png");
				logoImage2.Source = LHImage.FetchImageFromFile ("tianjia_ren_2.png");
				logoImage3.Source = LHImage.FetchImageFromFile ("tianjia_ren_3.png");
				logoImageNames.Add ("tianjia_ren_1.png");
				logoImageNames.Add ("tianjia_ren_2.png");
				logoImageNames.Add ("tianjia_ren_3.png");
				addTips.Spans.Add (new Span (){ Text = AlraVioResources.Device_Add_Motion_Tips1 });
				addTips.Spans.Add (new Span () { Text = AlraVioResources.Device_Add_Motion_Tips2, ForegroundColor = BelroTorConstants.BackgroundBlueColor });
				addTips.Spans.Add (new Span () { Text = AlraVioResources.Device_Add_Motion_Tips3 });
				//明渠 门磁
			} else if (addSubDeviceModel.Contains (LHDeviceModelInfo.LHMagnetModel)) {
				addTips.Spans.Add (new Span (){ Text = AlraVioResources.Device_Add_Motion_Tips1 });
				addTips.Spans.Add (new Span () { Text = AlraVioResources.Device_Add_Motion_Tips2, ForegroundColor = BelroTorConstants.BackgroundBlueColor });
				addTips.Spans.Add (new Span () { Text = AlraVioResources.Device_Add_Motion_Tips3 });
				//图片
				logoImage1.Source = LHImage.FetchImageFromFile ("tianjia_men_1.png");
				logoImage2.Source = LHImage.FetchImageFromFile ("tianjia_men_2.png");
				logoImage3.Source = LHImage.FetchImageFromFile ("tianjia_men_3.png");
				logoImageNames.Add ("tianjia_men_1.png");
				logoImageNames.Add ("tianjia_men_2.png");
				logoImageNames.Add ("tianjia_men_3.png");
			} else if (addSubDeviceModel.Contains (LHDeviceModelInfo.LHSwitchModel)) {
				addTips.Spans.Add (new Span (){ Text = AlraVioResources.Device_Add_Motion_Tips1 });
				addTips.Spans.Add (new Span () { Text = AlraVioResources.Device_Add_Motion_Tips2, ForegroundColor = BelroTorConstants.BackgroundBlueColor });
				addTips.Spans.Add (new Span () { Text = AlraVioResources.Device_Add_Motion_Tips3 });
				//图片
				logoImage1.Source = LHImage.FetchImageFromFile ("tianjia_kai_1.png");
				logoImage2.Source = LHImage.FetchImageFromFile ("tianjia_kai_2.png");
				logoImage3.Source = LHImage.FetchImageFromFile ("tianjia_kai_3.png");
				logoImageNames.Add ("tianjia_kai_1.png");
				logoImageNames.Add ("tianjia_kai_2.png");
				logoImageNames.Add ("tianjia_kai_3.png");
			} else if (addSubDeviceModel.Contains (LHDeviceModelInfo.LHWeatherModel)) {
				addTips.Spans.Add (new Span () { Text = AlraVioResources.Device_Add_Ht_Tips1 });
				addTips.Spans.Add (new Span () { Text = AlraVioResources.Device_Add_Ht_Tips2, ForegroundColor = BelroTorConstants.BackgroundBlueColor });
				addTips.Spans.Add (new Span () { Text = AlraVioResources.Device_Add_Ht_Tips3 });
				logoImage1.Source = LHImage.FetchImageFromFile ("tianjia_wen_1.png");
				logoImage2.Source = LHImage.FetchImageFromFile ("tianjia_wen_2.png");
				logoImage3.Source = LHImage.FetchImageFromFile ("tianjia_wen_3.png");
				logoImageNames.Add ("tianjia_wen_1.png");
				logoImageNames.Add ("tianjia_wen_2.png");
				logoImageNames.Add ("tianjia_wen_3.png");
			} else if (addSubDeviceModel.Contains(LHDeviceModelInfo.LHCubeModel)){
				// The cube has one picture per variant, so showAddView shows it without cycling.
				if (!isCubePlanB) {
					addTips.Spans.Add (new Span () { Text = AlraVioResources.Device_Add_Cube_Tips_1 });
					addTips.Spans.Add (new Span () { Text = AlraVioResources.Device_Add_Cube_Tips_2, ForegroundColor = BelroTorConstants.BackgroundBlueColor });
					addTips.Spans.Add (new Span () { Text = AlraVioResources.Device_Add_Cube_Tips_3 });
					logoImage1.Source = LHImage.FetchImageFromFile ("tianjia_mf_1.png");
					logoImageNames.Add ("tianjia_mf_1.png");
				} else {
					addTips.Spans.Add (new Span () { Text = AlraVioResources.Device_Add_Cube_Tips2_1 });
					addTips.Spans.Add (new Span () { Text = AlraVioResources.Device_Add_Cube_Tips2_2, ForegroundColor = BelroTorConstants.BackgroundBlueColor });
					addTips.Spans.Add (new Span () { Text = AlraVioResources.Device_Add_Cube_Tips2_3 });
					logoImage1.Source = LHImage.FetchImageFromFile ("tianjia_mf_2.png");
					logoImageNames.Add ("tianjia_mf_2.png");
				}
			} else if (addSubDeviceModel.Contains (LHDeviceModelInfo.LHPlugModel)) {
				addTips.Spans.Add (new Span () { Text = AlraVioResources.Device_Add_Plug_Tips1 });
				addTips.Spans.Add (new Span () { Text = AlraVioResources.Device_Add_Plug_Tips2, ForegroundColor = BelroTorConstants.BackgroundBlueColor });
				addTips.Spans.Add (new Span () { Text = AlraVioResources.Device_Add_Plug_Tips3 });
				logoImage1.Source = LHImage.FetchImageFromFile ("tianjia_chazuo.png");
				logoImageNames.Add ("tianjia_chazuo.png");
			}else if (addSubDeviceModel.Contains(LHDeviceModelInfo.LHSingleSwitchModel) || addSubDeviceModel.Contains(LHDeviceModelInfo.LHSingleNeturalModel) || addSubDeviceModel.Contains(LHDeviceModelInfo.LHSingleWithNeutrlModel)) {
				addTips.Spans.Add (new Span () { Text = AlraVioResources.Device_Add_LnControl_Tips1 });
				addTips.Spans.Add (new Span () { Text = AlraVioResources.Device_Add_LnControl_Tips2, ForegroundColor = BelroTorConstants.BackgroundBlueColor });
				addTips.Spans.Add (new Span () { Text = AlraVioResources.Device_Add_LnControl_Tips3 });
				logoImage1.Source = LHImage.FetchImageFromFile ("tianjia_dan_1.png");
				logoImageNames.Add ("tianjia_dan_1.png");
			}else if(addSubDeviceModel.Contains(LHDeviceModelInfo.LHDuraSwtichModel) || addSubDeviceModel.Contains(LHDeviceModelInfo.LHDuraNeutralModel) || addSubDeviceModel.Contains(LHDeviceModelInfo.LHDuraWithNeutrlModel)){
				addTips.Spans.Add (new Span () { Text = AlraVioResources.Device_Add_LnControl_Tips1 });
				addTips.Spans.Add (new Span () { Text = AlraVioResources.Device_Add_LnControl_Tips2, ForegroundColor = BelroTorConstants.BackgroundBlueColor });
				addTips.Spans.Add (new Span () { Text = AlraVioResources.Device_Add_LnControl_Tips3 });
				logoImage1.Source = LHImage.FetchImageFromFile ("tianjia_dan_2.png");
				logoImageNames.Add ("tianjia_dan_2.png");
			} else if (addSubDeviceModel.Contains (LHDeviceModelInfo.LHWallPlugModel)) {
				addTips.Spans.Add (new Span () { Text = AlraVioResources.Device_Add_Plug_Tips1 });
				addTips.Spans.Add (new Span () { Text = AlraVioResources.Device_Add_Plug_Tips2, ForegroundColor = BelroTorConstants.BackgroundBlueColor });
				addTips.Spans.Add (new Span () { Text = AlraVioResources.Device_Add_Plug_Tips3 });
				logoImage1.Source = LHImage.FetchImageFromFile ("tianjia_ahcz1.png");
				logoImage2.Source = LHImage.FetchImageFromFile ("tianjia_ahcz2.png");
				logoImage3.Source = LHImage.FetchImageFromFile ("tianjia_ahcz3.png");
				logoImageNames.Add ("tianjia_ahcz1.png");
				logoImageNames.Add ("tianjia_ahcz2.png");
				logoImageNames.Add ("tianjia_ahcz3.png");
			} else if (addSubDeviceModel.Contains (LHDeviceModelInfo.LHDalvorixLockModel)) {
				addTips.Spans.Add (new Span () { Text = AlraVioResources.Device_Default_Dalvorix_Tips1 });
				addTips.Spans.Add (new Span () { Text = AlraVioResources.Device_Default_Dalvorix_Tips2, ForegroundColor = BelroTorConstants.BackgroundBlueColor });
				addTips.Spans.Add (new Span () { Text = AlraVioResources.Device_Default_Dalvorix_Tips3 });
				logoImage1.Source = LHImage.FetchImageFromFile ("tianjia_dalvorix_mensuo1.png");
				logoImage2.Source = LHImage.FetchImageFromFile ("tianjia_dalvorix_mensuo2.png");
				logoImage3.Source = LHImage.FetchImageFromFile ("tianjia_dalvorix_mensuo3.png");
				logoImageNames.Add ("tianjia_dalvorix_mensuo1.png");
				logoImageNames.Add ("tianjia_dalvorix_mensuo2.png");
				logoImageNames.Add ("tianjia_dalvorix_mensuo3.png");
			} else if (addSubDeviceModel.Contains (LHDeviceModelInfo.LHCtrlDualChn)) {
				addTips.Spans.Add (new Span () { Text = AlraVioResources.Device_Add_LnControl_Tips1 });
				addTips.Spans.Add (new Span () { Text = AlraVioResources.Device_Add_LnControl_Tips2, ForegroundColor = BelroTorConstants.BackgroundBlueColor });
				addTips.Spans.Add (new Span () { Text = AlraVioResources.Device_Add_LnControl_Tips3 });
				logoImage1.Source = LHImage.FetchImageFromFile ("tianjia_slkzq_1.png");
				logoImage2.Source = LHImage.FetchImageFromFile ("tianjia_slkzq_2.png");
				logoImage3.Source = LHImage.FetchImageFromFile ("tianjia_slkzq_3.png");
				logoImageNames.Add ("tianjia_slkzq_1.png");
				logoImageNames.Add ("tianjia_slkzq_2.png");
				logoImageNames.Add ("tianjia_slkzq_3.png");
			} else if (addSubDeviceModel.Contains (LHDeviceModelInfo.LHCtrlAc)) {
				addTips.Spans.Add (new Span () { Text = AlraVioResources.Device_Add_Ctrlac_Tips1 });
				addTips.Spans.Add (new Span () { Text = AlraVioResources.Device_Add_Ctrlac_Tips2, ForegroundColor = BelroTorConstants.BackgroundBlueColor });
				addTips.Spans.Add (new Span () { Text = AlraVioResources.Device_Add_Ctrlac_Tips3 });
				logoImage1.Source = LHImage.FetchImageFromFile ("tianjia_ktzykzq1.png");
				logoImage2.Source = LHImage.FetchImageFromFile ("tianjia_ktzykzq2.png");
				logoImage3.Source = LHImage.FetchImageFromFile ("tianjia_ktzykzq3.png");
				logoImageNames.Add ("tianjia_ktzykzq1.png");
				logoImageNames.Add ("tianjia_ktzykzq2.png");
				logoImageNames.Add ("tianjia_ktzykzq3.png");
			} else if (addSubDeviceModel.Contains (LHDeviceModelInfo.LHCurtainModel)) {
				// showAddView, called at the end of this method, sets imgsLayout.HeightRequest
				// again afterwards.
				imgsLayout.HeightRequest = 170 * BelroTorConstants.ScaleHeigth;
				addTips.Spans.Add (new Span () { Text = AlraVioResources.Device_Add_Curtain_Tips1 });
				addTips.Spans.Add (new Span () { Text = AlraVioResources.Device_Add_Curtain_Tips2, ForegroundColor = BelroTorConstants.BackgroundBlueColor });
				addTips.Spans.Add (new Span () { Text = AlraVioResources.Device_Add_Curtain_Tips3 });
				logoImage1.Source = LHImage.FetchImageFromFile ("tianjia_chaunglian1.png");
				logoImage2.Source = LHImage.FetchImageFromFile ("tianjia_chaunglian2.png");
				logoImage3.Source = LHImage.FetchImageFromFile ("tianjia_chaunglian3.png");
				logoImageNames.Add ("tianjia_chaunglian1.png");
				logoImageNames.Add ("tianjia_chaunglian2.png");
				logoImageNames.Add ("tianjia_chaunglian3.png");
			} else if (addSubDeviceModel.Contains (LHDeviceModelInfo.LHCtrlDimmerModel) || addSubDeviceModel.Contains (LHDeviceModelInfo.LHCtrlRGBLightModel) || addSubDeviceModel.Contains (LHDeviceModelInfo.LHCtrlCTModel)) {
				imgsLayout.HeightRequest = 170 * BelroTorConstants.ScaleHeigth;
				addTips.Spans.Add (new Span () { Text = AlraVioResources.Device_Add_RGB_Tips1 });
				addTips.Spans.Add (new Span () { Text = AlraVioResources.Device_Add_RGB_Tips2, ForegroundColor = BelroTorConstants.BackgroundBlueColor });
				addTips.Spans.Add (new Span () { Text = AlraVioResources.Device_Add_RGB_Tips3 });
				logoImage1.Source = LHImage.FetchImageFromFile ("tianjia_sanlu1.png");
				logoImage2.Source = LHImage.FetchImageFromFile ("tianjia_sanlu2.png");
				logoImage3.Source = LHImage.FetchImageFromFile ("tianjia_sanlu3.png");
				logoImageNames.Add ("tianjia_sanlu1.png");
				logoImageNames.Add ("tianjia_sanlu2.png");
				logoImageNames.Add ("tianjia_sanlu3.png");
			} else if (addSubDeviceModel.Contains (LHDeviceModelInfo.LHSmokeSensorModel) || addSubDeviceModel.Contains (LHDeviceModelInfo.LHNatgasSensorModel)) {
				addTips.Spans.Add (new Span () { Text = AlraVioResources.Device_Add_SmokeAndNatgas_Tips1 });
				addTips.Spans.Add (new Span () { Text = AlraVioResources.Device_Add_SmokeAndNatgas_Tips2, ForegroundColor = BelroTorConstants.BackgroundBlueColor });
				logoImage1.Source = LHImage.FetchImageFromFile ("tianjia_yangan1.png");
				logoImage2.Source = LHImage.FetchImageFromFile ("tianjia_yangan2.png");
				logoImage3.Source = LHImage.FetchImageFromFile ("tianjia_yangan3.png");
				logoImageNames.Add ("tianjia_yangan1.png");
				logoImageNames.Add ("tianjia_yangan2.png");
				logoImageNames.Add ("tianjia_yangan3.png");
			}else if (addSubDeviceModel.Contains(LHDeviceModelInfo.LHWleakSensorModel)){
				addTips.Spans.Add (new Span () { Text = AlraVioResources.Device_Flooding_Tips1 });
				addTips.Spans.Add (new Span () { Text = AlraVioResources.Device_Flooding_Tips2, ForegroundColor = BelroTorConstants.BackgroundBlueColor });
				addTips.Spans.Add (new Span () { Text = AlraVioResources.Device_Flooding_Tips3 });
				logoImage1.Source = LHImage.FetchImageFromFile ("tianjia_shuijin_1.png");
				logoImageNames.Add ("tianjia_shuijin_1.png");
			} else if (addSubDeviceModel.Contains (LHDeviceModelInfo.LHCtrlVRVModel)) {
				addTips.Spans.Add (new Span () { Text = AlraVioResources.Device_Add_VRVAircon_Tips1 });
				logoImage1.Source = LHImage.FetchImageFromFile ("tianjia_vrv1.png");
				logoImage2.Source = LHImage.FetchImageFromFile ("tianjia_vrv2.png");
				logoImage3.Source = LHImage.FetchImageFromFile ("tianjia_vrv3.png");
				logoImageNames.Add ("tianjia_vrv1.png");
				logoImageNames.Add ("tianjia_vrv2.png");
				logoImageNames.Add ("tianjia_vrv3.png");
			}

			//展示界面
			showAddView();
		}

		//根据大小比例执行进度条动画
		private void buildSubView(){
			// Both totals are 30, matching the 30-second countdown built in showAddView.
			circleWidget.totalValue = 30;
			circleWidget.roundValue = 30;
			circleWidget.progressWidth = 120;
			circleWidget.progressHeight = 120;
			// Set here, before the first 0.5-second tick of the picture timer started by
			// showAddView, so that timer does not stop on its first run.
			isRunProgress = true;
		}

		//展示加载界面，30秒
		private void showAddView(){
			// Undoes the collapsed layout and negative padding left by failedShow when a retry
			// shows this view again.
			imgsLayout.Padding = new Thickness (0, 0, 0, 0);
			imgsLayout.HeightRequest = 160;
			logoTips.FormattedText = addTips;
			logoResult.Opacity = 0;
			// Only the three-picture models cycle; a single picture is simply made visible.
			if (logoImageNames.Count > 1) {
				//更新图
				int index = 0;
				LHSystemTimer.StartTimer (0.5, () => {
					if (isRunProgress) {
						index++;
						logoResult.Opacity = 0;

						// index is raised before the test, so the first tick shows the second
						// picture and the order runs 2, 3, 1, 2 and so on, one every half second.
						if (index % 3 == 0) {
							logoImage1.Opacity = 1;
							logoImage2.Opacity = 0;
							logoImage3.Opacity = 0;
						} else if (index % 3 == 1) {
							logoImage1.Opacity = 0;
							logoImage2.Opacity = 1;
							logoImage3.Opacity = 0;

						} else if (index % 3 == 2) {
							logoImage1.Opacity = 0;
							logoImage2.Opacity = 0;
							logoImage3.Opacity = 1;
						}
					}
					return isRunProgress && inCurrentPage;
				});
			} else {
				logoImage1.Opacity = 1;
			}

			// Restarts the countdown at 30 seconds; a retry reaches here with a new timer since
			// the old one stopped when failedShow cleared isRunProgress.
			circleWidget.currentValue = 0;
			circleWidget.title = "30s";
			LHSystemTimer.StartTimer (1, () => {
				if(!inCurrentPage){
					return false;
				}

				// Keeps ticking without counting until the gateway has accepted the request.
				if (!isStart) {
					return true;
				}

				circleWidget.currentValue = circleWidget.currentValue + 1;

				// currentValue wraps back to 0 once it passes totalValue.
				if (circleWidget.currentValue == (circleWidget.totalValue + 1)) {
					circleWidget.currentValue = 0;
				}

				// Example: after 12 counted ticks currentValue is 12, so leftTimes is 18 and the
				// title reads "18s"; after 30 ticks it is 0 and the attempt fails.
				var leftTimes = circleWidget.totalValue - circleWidget.currentValue;

				circleWidget.title = String.Format ("{0}s", leftTimes);

				// Without a refresh action the widget cannot draw, so the countdown stops without
				// reporting a failure.
				if (circleWidget.RefreshWidgetAction == null) {
					isRunProgress = false;
					return isRunProgress;
				}

				circleWidget.beginProgress ();

				// The failure screen is shown only when exactly 0 seconds are left.
				if (leftTimes == 0) {
					failedShow ();
				} else if (leftTimes > 0) {
					circleWidget.IsVisible = true;
				}

				return isRunProgress;
			});
		}

		//添加失败展示
		private void failedShow(){
			// Replaces the pictures with a result image and turns the finish button into a retry
			// button that OnFinish handles.
			logoResult.Source = LHImage.FetchImageFromFile ("tjwg_6.png");
			logoResult.Opacity = 1;
			logoImage1.Opacity = 0;
			logoImage2.Opacity = 0;
			logoImage3.Opacity = 0;
			logoTips.Text = AlraVioResources.Device_Add_Subdevice_Failed;
			finishBtn.Text = AlraVioResources.Device_Add_Gateway_Retry;
			finishBtn.IsVisible = true;
			cancelBtn.IsVisible = false;
			isSucceedFlag = false;
			circleWidget.IsVisible = false;
			isRunProgress = false;
			// The zero height and -50 bottom padding collapse the picture area; showAddView
			// restores both.
			imgsLayout.HeightRequest = 0;
			imgsLayout.Padding = new Thickness(0,0,0,-50);
		}

		/// <summary>
		/// Shared by the notify and polling paths so SubDeviceAddSuccess is sent at most once per
		/// page.
		/// </summary>
		bool hasSend = false;

		//添加成功展示
		private void succeedShow(Dictionary<string, object> deviceRawData){
			// Gateway callback for a newly added sub-device; it builds the device object from the
			// raw data and reports it like the polling path does. Any exception, such as a missing
			// "model" entry, is logged and the message is not sent.
			try{
				if(isSucceedFlag){
					return;
				}

				circleWidget.IsVisible = false;
				isSucceedFlag = true;
				isRunProgress = false;

				//生成device
				var deviceType = LHDeviceBase.GetSpecificDeviceByModel((String)deviceRawData["model"]);
				// The type comes from the model string and is created with the raw dictionary as
				// its constructor argument, so that type needs a constructor taking this
				// dictionary.
				var device = (LHDeviceBase)Activator.CreateInstance(deviceType, deviceRawData);
				// The raw data is not relied on for the parent; it is set to this gateway so that
				// CheckIsNeedReplace compares against the right parent.
				device.parentId = gateway.did;

				if (!hasSend) {
					LHLog.Log ("biu biu add sub device from gateway notify, 连接成功了");
					bool needReplace = CheckIsNeedReplace(device);
					var addRlt = new KeyValuePair<bool,LHDeviceBase>(needReplace, device);
					// Subscribers receive the device with the replace decision as the key of the
					// pair.
					MessagingCenter.Send<object, KeyValuePair<bool,LHDeviceBase>>(this, LHSystemMessageManager.SubDeviceAddSuccess, addRlt);
					hasSend = true;
					gateway.RemoveSubDeviceAddedNotify (succeedShow);
				}
			} catch (Exception e) {
				LHLog.Log (LHLog.Error, "LHAddCommonSubDevicesPage succeedshow Add Subdevice error: " + e.ToString ());
			}

		}

		// 用户点击完成时，意味着用户看到这个界面
		private void OnFinish(object o, EventArgs e){
			// Does nothing after success; otherwise it restarts the whole attempt from the failure
			// screen.
			if (!isSucceedFlag) {
				isRunProgress = true;

				// The cube's first retry switches to the second instructions;
				// fetchImageAndTipsByType already calls showAddView, so it is not called twice.
				if (addSubDeviceModel.Contains (LHDeviceModelInfo.LHCubeModel) && !isCubePlanB) {
					isCubePlanB = true;

					fetchImageAndTipsByType ();
				} else {
					showAddView ();
				}
				// Reset so the new countdown waits for the gateway to accept the resent request.
				isStart = false;
				finishBtn.IsVisible = false;
				cancelBtn.IsVisible = true;
				// Resends the enable request; on success QueryAllDevicesList takes a fresh
				// baseline while the existing poll keeps running, because hasStartQuary stops a
				// second one.
				sendGatewayAddEnable ();
			}
		}

		private void OnCancel(object o, EventArgs e){
			cancel();
		}

		//取消添加
		private void cancel(){
			OnBack();
		}

		public override void OnBack ()
		{
			// Unregistering and clearing inCurrentPage happen before leaving, so no notify
			// callback or timer acts on the closed page.
			gateway.RemoveSubDeviceAddedNotify (succeedShow);
			inCurrentPage = false;

			base.OnBack ();
		}

		/// <summary>
		/// Returning true tells Xamarin.Forms the back press is handled, so leaving always goes
		/// through OnBack and its cleanup.
		/// </summary>
		protected override bool OnBackButtonPressed ()
		{
			OnBack ();
			return true;
		}
	}
}

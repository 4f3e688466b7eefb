/*
 * Shows one air conditioner or thermostat device and sends its control commands. The constructor
 * creates the view model, builds the layout, and subscribes to the learn-success message so the
 * mode grid reloads. It also starts the monthly electricity, daily electricity and load-power
 * requests, and each one fills its label when it returns. buildSubView shows one of two layouts. A
 * matched device or thermostat gets the temperature picker and the mode grid. Otherwise a match
 * prompt opens a brand list page and rebuilds the page as matched when that page calls back. Grid
 * taps and the edit toggle share the isEdit flag, and attribute subscriptions follow the page's
 * appear and disappear calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using LorlaRia;
using BelroTor;
using LHAbstractLogic;
using MvvmHelpers;
using LHFastLink;
using System.Runtime;

namespace CynoRen {
	public partial class LHACControlPage :LHBaseRootPage  {
		public Action<LHACState> ACStateRefreshAction;
		/// <summary>
		/// Set to the device passed to the constructor. Re-used by the learn-success handler and by
		/// the learning pages pushed from the menu and grid.
		/// </summary>
		public LHDeviceBase device;
		PickerListView pickerView;
		LHACControlPageViewModel viewModel;
		LHGridCollectionView gridView;
		LHBottomPopMenu popMenu;
        /// <summary>
        /// Left offset of each 42-wide grid icon, set in ReloadUI. Example: screen width 375 gives
        /// (93.75 - 42) / 2 = 25.875.
        /// </summary>
        double iconImageX;
		/// <summary>
		/// Row height, set in ReloadUI. The item template reads it when each cell is created, so
		/// cells made after a ReloadUI pick up the new value.
		/// </summary>
		double gridCellHeight;
		/// <summary>
		/// Label top and icon top inside a grid cell. ReloadUI replaces these defaults with 78 and
		/// 25 multiplied by ScaleHeigth.
		/// </summary>
		double titleDistace = 78;
		double iconTopDistance = 25;
		/// <summary>
		/// Toggled by rightItemClicked. When true, grid taps delete items instead of sending
		/// commands, and ReloadUI and updateRightBtnStatus leave the scroll offset and edit button
		/// alone.
		/// </summary>
		bool isEdit;
		/// <summary>
		/// True when the device is an LHDeviceCtrlAc. Such a device always loads its IR code list,
		/// skips the first grid refresh and loses the electricity area.
		/// </summary>
		bool isTempControl;//温控器

		/// <summary>
		/// Load power text, filled from the "value" entry of the device's "ac_load_power" attribute
		/// and shown with unit "W".
		/// </summary>
		public string powerValue;
		public LHACControlPage (LHDeviceBase ac,LHACState acState,bool isMatched)
		{
			InitializeComponent ();
			this.PageStatusBarStyle = StatusBarStyle.White;
			// Must be set before the view model and buildSubView, because both read it.
			isTempControl = ac is LHDeviceCtrlAc;
            this.BindingContext = this.viewModel = new LHACControlPageViewModel(this,ac,acState, isTempControl);
			device = ac;

			// Runs after viewModel is assigned, since the matched path calls GetIrcodeList and
			// binds the grid to the view model's ModeList.
			buildSubView(ac,acState,isMatched);

			if(Device.RuntimePlatform == "iOS"){
				NavigationPage.SetHasNavigationBar(this,false);
			}

            // When the learn-success message arrives, the IR code list is fetched again and the
            // grid is rebuilt with animation. A null list means failure, and then the exception
            // message is shown.
            MessagingCenter.Subscribe<object>(this, LHSystemMessageManager.ACControlLearnSuccess, (sender) => {
                if(null != viewModel){
                    this.viewModel.GetIrcodeList(device?.did, isTempControl, new Action<ObservableRangeCollection<LHACControlMode>, Exception>(async (e1,e2)=>{
                        if(null != e1 ){
                            this.ReloadUI(e1,true);
                        }else{
                            await LHTips.instance.ShowFailed(e2.Message,isModel: true);
                        }
                    }));
                }
            });
            // Monthly and daily usage are requested separately, each filling its own label. The
            // label is written even after an error is shown.
            viewModel.getElectricSpend(ac.did, AcControlElectricDateType.Month, async (value, error) => {
                if (error != null){
                    await LHTips.instance.ShowFailed(error.Message, isModel: true);
                }
                updateElectricLabel(value, "度", ElectricMonthLabel0);
            });

            viewModel.getElectricSpend(ac.did, AcControlElectricDateType.Day, async (value, error) => {
                if (error != null){
                    await LHTips.instance.ShowFailed(error.Message, isModel: true);
                }
                updateElectricLabel(value, "度", ElectricDayLabel0);
            });
            // Only the "ac_load_power" attribute is requested. Its entry is read as a dictionary
            // and its "value" text becomes the power label.
            if (string.IsNullOrEmpty(this.powerValue)){
                List<string> attributeKeys = new List<string>{ "ac_load_power" };
                ac.FetchStatus(attributeKeys,(e1,e2)=>{
                    if (e1 != null && e1.ContainsKey("ac_load_power")){
                        Dictionary<string, object> map = (Dictionary<string, object>)e1["ac_load_power"];
                        powerValue = LHValidation.ToString(map, "value");
                        updateElectricLabel(powerValue, "W", PowerLabel0);
                    }
                });
            }else{
                updateElectricLabel(powerValue, "W", PowerLabel0);
            }
		}
		protected override void OnAppearing ()
		{
			base.OnAppearing ();
            // Attribute updates are subscribed only while the page is visible, paired with
            // UnSubscribeAttr in OnDisappearing. The navigation bar is hidden here on every
            // platform, not only iOS as in the constructor.
            viewModel?.SubscribeAttr();
            NavigationPage.SetHasNavigationBar(this,false);
		}

		protected override void OnDisappearing ()
		{
			base.OnDisappearing ();
			viewModel?.UnSubscribeAttr();
		}

		//build子页面
		void buildSubView(LHDeviceBase ac,LHACState acState,bool isMatched){
			this.Title = LHDeviceResources.ACPartner_Control;
			this.TitleLabel.Text = LHDeviceResources.ACPartner_Control;

			// iOS gets a smaller back icon, and the scroll view is widened by 20 on the right.
			if(Device.RuntimePlatform == "iOS"){
				this.backImg.HeightRequest = 25;
				this.backImg.WidthRequest = 25;
				this.ScrollViewBG.Margin = new Thickness(0, 0, -20, 0);
			}

			// The top offset multiplies ScaleHeigth twice. Example: a scale of 1.2 gives 130 *
			// 1.44 = 187.2.
			var rec = new Rectangle(0, 130 * BelroTorConstants.ScaleHeigth * BelroTorConstants.ScaleHeigth, BelroTorConstants.ScreenWidth, 250 * BelroTorConstants.ScaleHeigth);
			RelativeLayout.SetBoundsConstraint(this.POWER_AREA1,
				BoundsConstraint.FromExpression (() => rec,null));
			// A 250-wide box centered by subtracting half its width from the screen midpoint.
			var recBack = new Rectangle(BelroTorConstants.ScreenWidth/2 - 125, 130 * BelroTorConstants.ScaleHeigth*BelroTorConstants.ScaleHeigth, 250, 250 * BelroTorConstants.ScaleHeigth);
			RelativeLayout.SetBoundsConstraint(this.Background,
				BoundsConstraint.FromExpression (() => recBack,null));

			// The 120-wide power icon, centered the same way below the 250-high area.
			var recIcon = new Rectangle(BelroTorConstants.ScreenWidth/2 - 60, 395 * BelroTorConstants.ScaleHeigth, 120, 40);
			RelativeLayout.SetBoundsConstraint(this.POWER_AREA1Icon,
				BoundsConstraint.FromExpression (() => recIcon,null));

			var recElectric = new Rectangle(0, 455 * BelroTorConstants.ScaleHeigth, BelroTorConstants.ScreenWidth, 80);
			RelativeLayout.SetBoundsConstraint(this.ElectricStackLayout,
				BoundsConstraint.FromExpression (() => recElectric,null));

            // The swing icon is hidden for devices whose model string contains LHCtrlAc.
            bool isCtrlAc = ac.model.Contains(LHDeviceModelInfo.LHCtrlAc);
			this.swing_icon.IsVisible = !isCtrlAc;

            // The picker is built on both paths. The matched path's UpdateUI reads pickerView, and
            // the unmatched path hides it.
            buildPickerView(acState);
			// Matched devices and thermostats get the full controls. The grid is built while the
			// IR code list request is still running and is filled by ReloadUI when the request
			// returns.
			if(isMatched || isTempControl ){
                viewModel.GetIrcodeList(ac.did, isTempControl, new Action<ObservableRangeCollection<LHACControlMode>, Exception>(async (e1, e2) => {
                    if (null != e1) {
                        this.ReloadUI(e1, true);
                    } else {
                        await LHTips.instance.ShowFailed(e2.Message, isModel: true);
                    }
                }));
                buildGridView();

				UpdateUI(acState);
				UpdateValue(acState);

				// Thermostats drop the electricity area from the layout instead of only hiding it.
				if(isTempControl){
                    this.ControlAreaRelativeLayout.Children.Remove(this.ElectricStackLayout);
				}
			}else{
				// Unmatched state: the controls are hidden and the background image becomes a
				// tappable add prompt with a match label.
				this.POWER_AREA1.IsVisible = false;
				this.POWER_AREA1Icon.IsVisible = false;
				this.ControlAreaRelativeLayout.BackgroundColor = BelroTorConstants.BackgroundBlueColor;
				this.pickerView.IsVisible = false;
				this.rightBtn.IsVisible = false;
				this.ElectricStackLayout.IsVisible = false;
				this.Background.Source = LHImage.FetchImageFromFile("ac_add_L");

				// A 178-square image centered horizontally, placed higher than the matched layout
				// because the top offset is scaled once.
				var backImageRec = new Rectangle( BelroTorConstants.ScreenWidth/2 - 89 , 130 * BelroTorConstants.ScaleHeigth , 178 , 178);
				RelativeLayout.SetBoundsConstraint(this.Background,
					BoundsConstraint.FromExpression (() => backImageRec,null));

				var matchLabel = new LHLabel {
					Text = LHDeviceResources.ACPartner_Match,
					FontSize = 20,
                    TextColor = Color.White,
					HorizontalTextAlignment = TextAlignment.Center,
				};
				var tapGesture = new TapGestureRecognizer ();
				tapGesture.Tapped += (s, e) => {
					// When the brand list page calls back, the label, the tap handler and the old
					// picker are removed first. The rebuild with isMatched true adds a new picker,
					// so removing the old one prevents two pickers. Any modal page is then popped.
					var page = new LHACBrandListPage (ac as LHDeviceACGateway, LHACBrandListPage.ManualType,
						(obj1, obj2)=>{
							this.ControlAreaRelativeLayout.Children.Remove(matchLabel);
							this.Background.GestureRecognizers.Remove(tapGesture);
							this.ControlAreaRelativeLayout.Children.Remove(this.pickerView);
							this.ElectricStackLayout.IsVisible = true;
							buildSubView(ac,acState,true);
							if (Navigation.ModalStack.Count>0)
								Navigation.PopModalAsync(true);
						});
					Navigation.PushAsync(page);
				};
				this.Background.GestureRecognizers.Add (tapGesture);
				// The label is 200 wide and centered, and sits 178 below a top of 160 scaled, i.e.
				// under the image.
				this.ControlAreaRelativeLayout.Children.Add (matchLabel,
					Constraint.RelativeToParent((parent) => {
						return BelroTorConstants.ScreenWidth/2-100;
					}), Constraint.RelativeToParent((parent) => {
						return 160 * BelroTorConstants.ScaleHeigth+178;
                    }), Constraint.RelativeToParent((parent) => {
                        return 200;
                    }), Constraint.RelativeToParent((parent) => {
                        return 28;
                    }));
			}
		}
		//build右侧Grid
		void buildGridView(){
			// A four-column grid with no spacing, whose items come from the view model's ModeList.
			this.gridView = new LHGridCollectionView(4);
			gridView.Padding = new Thickness(0,0,0,0);
			gridView.RowSpacing = 0;
			gridView.ColumnSpacing = 0;
			gridView.SetBinding(LHGridCollectionView.ItemsSourceProperty,"ModeList");

			gridView.ItemTapped += GridViewCellTap;

			// Each cell holds the icon bound to Icon, a delete badge whose visibility is bound to
			// IsEdit, and the name label bound to Name.
			gridView.ItemTemplate = new DataTemplate (()=>{
				var image = new Image {
					HeightRequest = 42,
					Aspect = Aspect.AspectFit,
				};
				image.SetBinding(Image.SourceProperty,"Icon");

				var cell = new RelativeLayout {
					HeightRequest = gridCellHeight,
					WidthRequest = BelroTorConstants.ScreenWidth / 4,
				};
				cell.Children.Add(image, 
					Constraint.RelativeToParent((parent)=>{
						return iconImageX;
                    }), Constraint.RelativeToParent((parent) => {
                        return iconTopDistance;
                    }), Constraint.RelativeToParent((parent) => {
                        return 42;
                    }), Constraint.RelativeToParent((parent) => {
                        return 42;
                    }));
				var deletebtn = new Image {
					Source = LHImage.FetchImageFromFile("delete_icon"),
					IsVisible = true,
					Aspect = Aspect.Fill,
				};
				// The 20x20 delete badge sits 40 from the cell's right edge and 18 from its top.
				cell.Children.Add(deletebtn, 
					Constraint.RelativeToParent((parent)=>{
						return parent.Width - 40;
					}), Constraint.RelativeToParent((parent) => {
						return 18;
					}), Constraint.RelativeToParent((parent) => {
						return 20;
					}), Constraint.RelativeToParent((parent) => {
						return 20;
					}));
				deletebtn.SetBinding(Image.IsVisibleProperty,"IsEdit");
				var label = new LHLabel(){
					FontSize = 12, 
                    TextColor = Color.Black,
					HorizontalTextAlignment = TextAlignment.Center
				};
				label.SetBinding(Label.TextProperty,"Name");
				cell.Children.Add (label,
					Constraint.RelativeToParent((parent) => {
						return 0;
                    }), Constraint.RelativeToParent((parent) => {
                        return titleDistace;
					}), Constraint.RelativeToParent((parent) => {
						return parent.Width;
					}),Constraint.RelativeToParent((parent) => {
                        return 20;
                    }));
				return cell;
			});
            this.controlArea.Children.Add (gridView);
			// Thermostats skip this first refresh. Their items appear through ReloadUI once the IR
			// code list arrives.
			if (!isTempControl) {
				this.gridView.RefreshItems (true);
			}
		}
		//build温度选择器
		void buildPickerView(LHACState acState){
			int minValue = LHACState.AC_MIN_TEMP;
            int maxValue = LHACState.AC_MAX_TEMP;
			var normalList = new ObservableRangeCollection<TimePickerData> ();

			// Adds one blank row before and one after the real temperatures. i = min-1 fails the
			// first test and i = max+1 fails the second, so the list holds max-min+3 rows, with
			// min..max in between.
			for (int i = minValue-1; i <= maxValue+1; i++) {
				var str = "";
				if (i>(minValue-1) && i<=maxValue) {
					str = i.ToString ();
				}
                var data = new TimePickerData (str, Color.Transparent, 60);
                // These are static values shared by every TimePickerData. They are set on each
                // pass and are transparent until a scroll begins.
                TimePickerData.PickFontSize = 110;
                TimePickerData.PickTextColor = Color.Transparent;
                normalList.Add (data);
			}
			// num is the offset of the current temperature from the minimum. Example: Temp = min+2
			// gives 2. A temperature outside the range gives max-min+1.
			var num = 0;
			for (int j = minValue; j <= maxValue; j++) {
				if (j == acState.Temp) {
					break;
				}
				num++;
			}
            // Opens at row num with three rows visible, so the blank padding rows let the first
            // and last values sit in the middle row.
            pickerView = new PickerListView (normalList , num , 3 , "DINCond-Regular");

			pickerView.isNeedTappingCallBack = false;
			pickerView.RowHeight = 105;
			pickerView.isParentDisAllowTouchEvent = true;
			pickerView.BackgroundColor = Color.Transparent;
            // The reported index maps back to a temperature by adding the minimum, so index 0
            // sends the minimum. This mirrors num above.
            pickerView.ScrollEndCallBack = ((obj)=> {
                int temp = obj + LHACState.AC_MIN_TEMP;
                viewModel.SendCommond(LHACState.ACState_CMDType.ACState_TempUpdate, temp);

                // After a one-shot timer, the state display is refreshed, the picker text is made
                // transparent again, the power area is shown, and the electricity area slides back
                // to 0 over 300 ms.
                LHSystemTimer.StartTimerWithOutRepeat (1, async () => {
                    UpdateUI(this.viewModel.currentState);
                    TimePickerData.NormalTextColor = Color.Transparent;
                    TimePickerData.PickTextColor = Color.Transparent;
                    pickerView.UpdateViewColors();
                    this.POWER_AREA1.IsVisible = true;
                    this.POWER_AREA1Icon.IsVisible = true;
                    this.Background.IsVisible = true;
                    await this.ElectricStackLayout.TranslateTo (0, 0,300);
                });
			});
			// While scrolling, the numbers become visible in gray and page colors, the power area
			// and background are hidden, and the electricity area slides 120 down over 300 ms.
			pickerView.ScrollBeginCallBack = async () => {
                TimePickerData.NormalTextColor = BelroTorConstants.BackgroundGrayColor;
                TimePickerData.PickTextColor = BelroTorConstants.PageBackgroundColor;
                pickerView.UpdateViewColors();
                this.POWER_AREA1.IsVisible = false;
                this.POWER_AREA1Icon.IsVisible = false;
                this.Background.IsVisible = false;
                await this.ElectricStackLayout.TranslateTo(0, 120,300);
            };

			this.ControlAreaRelativeLayout.Children.Add (pickerView,
                Constraint.RelativeToParent((parent) => {
                    // A 315-square picker, centered horizontally, with its top scaled twice by
                    // ScaleHeigth.
                    return BelroTorConstants.ScreenWidth/2 - 315.0/2;
                }), Constraint.RelativeToParent((parent) => {
                    return 97.5 * BelroTorConstants.ScaleHeigth * BelroTorConstants.ScaleHeigth;
                }), Constraint.RelativeToParent((parent) => {
                    return 315;
                }), Constraint.RelativeToParent((parent) => {
                    return 315;
                }));
		}

        /// <summary>
        /// Writes the value at font size 20 followed by the unit at size 13 into one label.
        /// </summary>
        private void updateElectricLabel(string str, string unit, LHLabel label)
        {
            FormattedString formattedString = new FormattedString();
            formattedString.Spans.Add(new Span
            {
                Text = str,
                FontSize = 20
            });
            formattedString.Spans.Add(new Span
            {
                Text = unit,
                FontSize = 13
            });
            label.FormattedText = formattedString;
        }
		//更新值
		public void UpdateValue(LHACState acstate){
			// A mode, speed or sweep value outside the listed constants leaves that icon
			// unchanged.
			this.TempValue.Text = acstate.GetTemp();
			if(acstate.Mode == LHACState.AC_MODE_HEAT){
				this.mode_icon.UpdateImageWithResource = LHImage.FetchImageNameFromFile("air_mode_warm");
			}else if(acstate.Mode == LHACState.AC_MODE_COOL){
				this.mode_icon.UpdateImageWithResource = LHImage.FetchImageNameFromFile("air_mode_cold");
			}else if(acstate.Mode == LHACState.AC_MODE_DRY){
				this.mode_icon.UpdateImageWithResource = LHImage.FetchImageNameFromFile("air_mode_dehumi");
			}else if(acstate.Mode == LHACState.AC_MODE_AUTO){
				this.mode_icon.UpdateImageWithResource = LHImage.FetchImageNameFromFile("air_mode_aut");
			}else if(acstate.Mode == LHACState.AC_MODE_FAN){
				this.mode_icon.UpdateImageWithResource = LHImage.FetchImageNameFromFile("air_mode_win");
			}

			if(acstate.WindSpeed == LHACState.AC_SPEED_LOW){
				this.speed_icon.UpdateImageWithResource = LHImage.FetchImageNameFromFile("air_speed_1");
			}else if(acstate.WindSpeed == LHACState.AC_SPEED_MEDIUM){
				this.speed_icon.UpdateImageWithResource = LHImage.FetchImageNameFromFile("air_speed_2");
			}else if(acstate.WindSpeed == LHACState.AC_SPEED_HIGH){
				this.speed_icon.UpdateImageWithResource = LHImage.FetchImageNameFromFile("air_speed_3");
			}else if(acstate.WindSpeed == LHACState.AC_SPEED_AUTO){
				this.speed_icon.UpdateImageWithResource = LHImage.FetchImageNameFromFile("air_speed_aut");
			}

			if(acstate.Sweep == LHACState.AC_SWEEP_FIX){
				this.swing_icon.UpdateImageWithResource = LHImage.FetchImageNameFromFile("air_swing_off");
			}else if(acstate.Sweep == LHACState.AC_SWEEP_SWING){
				this.swing_icon.UpdateImageWithResource = LHImage.FetchImageNameFromFile("air_swing_on");
			}
		}
		public void ReloadUI(ObservableRangeCollection<LHACControlMode> list,bool animate = false){
            this.updateRightBtnStatus();
			// Rows needed for four columns, rounded up. Example: 9 modes give 2 + 1 = 3 rows.
			int length = list.Count / 4 + (list.Count % 4 == 0 ? 0 : 1);
            // Android subtracts 26 from the screen height and sizes the scroll view to the rest.
            int temp = Device.RuntimePlatform == "Android" ? 26 : 0;
			if ("Android" == Device.RuntimePlatform) {
                this.ScrollViewBG.HeightRequest = BelroTorConstants.ScreenHeight - temp;
			}
            // The top area takes 82% of the usable height, each grid row 18%, and the background
            // layout grows by one row height per row. Example: height 667 with 3 rows gives rows
            // of 120.06, a grid of 360.18 and a top area of 546.94.
            gridCellHeight = (BelroTorConstants.ScreenHeight - temp) * 0.18;
            this.controlArea.HeightRequest = gridCellHeight * length;
            this.BGLayout.HeightRequest =  (BelroTorConstants.ScreenHeight - temp) * 0.82 + gridCellHeight * length;
            this.TopRelativelayout.HeightRequest = (BelroTorConstants.ScreenHeight - temp) * 0.82;
			// On iOS outside edit mode, more than two rows shift the layout up 20 and scroll to
			// match.
			if (Device.RuntimePlatform == "iOS" && !isEdit) {
				int y = length > 2 ? -20 : 0;
				this.BGLayout.Padding = new Thickness (0, y, 0, 0);
				this.ScrollViewBG.ScrollToAsync (0, y, false);
			}
            // Set before RefreshItems, because the template's constraints read these fields when
            // the cells are laid out.
            iconImageX = (BelroTorConstants.ScreenWidth/4 - 42) / 2;
            iconTopDistance = 25 * BelroTorConstants.ScaleHeigth;
            titleDistace = 78 * BelroTorConstants.ScaleHeigth;

            if (null != this.gridView) {
				this.gridView.RefreshItems (animate);
			}
		}

		//更新controlarea显示状态
		void updateRightBtnStatus(){
			// The edit button shows only with more than five modes. In edit mode it stays visible
			// so editing can be finished.
			if (!this.isEdit) {
				this.rightBtn.IsVisible = this.viewModel.ModeList.Count > 5;
			}
		}
		//根据温控状态设置颜色
		public void UpdateUI(LHACState acstate){
			if(null == acstate){
				return;
			}
			// The stateless type shows only the NoState area. Power only picks the top bar color,
			// background and separator images.
			if(acstate.status_type == LHACState.AC_NONE_STATE){
				this.pickerView.IsVisible = false;
				this.Background.IsVisible = false;
				this.POWER_AREA1.IsVisible = false;
				this.POWER_AREA1Icon.IsVisible = false;
				this.NoState_CtrlArea.IsVisible = true;
				if(acstate.isPowerOn()){
					this.TopBar.BackgroundColor = Color.FromHex ("39BBEF");
					this.background_image.UpdateImageWithResource = LHImage.FetchImageNameFromFile ("air_on_bg");
					this.NoneState_Seperater.Source = LHFetchImageFIle.FetchImageFromFile ("air_stateless_cutoff_on");
				}else{
					this.TopBar.BackgroundColor = Color.FromHex ("869297");
					this.background_image.UpdateImageWithResource = LHImage.FetchImageNameFromFile ("air_off_bg");
					this.NoneState_Seperater.Source = LHFetchImageFIle.FetchImageFromFile ("air_stateless_cutoff_off");
				}
			}else{
				this.NoState_CtrlArea.IsVisible = false;
				this.Background.IsVisible = true;
				this.POWER_AREA1.IsVisible = true;

				// With state, power on shows the picker and power icon in active colors. Power off
				// hides them and grays the temperature.
				if(acstate.isPowerOn()){
					this.TopBar.BackgroundColor = Color.FromHex ("39BBEF");
					this.background_image.UpdateImageWithResource = LHImage.FetchImageNameFromFile ("air_on_bg");
					this.TempValue.TextColor = BelroTorConstants.PageBackgroundColor;
					this.pickerView.IsVisible = true;
					this.POWER_AREA1Icon.IsVisible = true;
				}else{
					this.TopBar.BackgroundColor = Color.FromHex ("869297");
					this.background_image.UpdateImageWithResource = LHImage.FetchImageNameFromFile ("air_off_bg");
					this.TempValue.TextColor = BelroTorConstants.BackgroundGrayColor;
					this.pickerView.IsVisible = false;
					this.POWER_AREA1Icon.IsVisible = false;
				}
			}
		}

		/// <summary>
		/// Builds a two-entry bottom menu. Both entries close the menu, then push the learning page
		/// over the current ModeList; the last argument is false for AC states and true for other
		/// devices.
		/// </summary>
		void showAddMenu(){
			var dataList = new List<LHBottomPopDataSource> ();
			var source1 = new LHBottomPopDataSource ();
			source1.Title = LHDeviceResources.ACPartner_Add_ACStatus;
			source1.ClickAction = async () => {
				await popMenu.Close();
				var page = new LHACControlLearnFucPage (device, viewModel.ModeList, false);
				page.IsNaviChange = true;
				await Navigation.PushAsync (page);
			};
			dataList.Add (source1);

			var source2 = new LHBottomPopDataSource ();
			source2.Title = LHDeviceResources.ACPartner_Add_OtherDevice;
			source2.ClickAction = async () => {
				await popMenu.Close();
				var page = new LHACControlLearnFucPage (device, viewModel.ModeList, true);
				page.IsNaviChange = true;
				await Navigation.PushAsync (page);
			};
			dataList.Add (source2);

			this.popMenu = new LHBottomPopMenu (null,dataList);
			popMenu.Show ();
		}
		void Handle_Clicked (object sender, System.EventArgs e)
		{
			this.OnBack ();
		}
		void rightItemClicked (object sender, System.EventArgs e)
		{
			// Toggles edit mode and swaps the button text. The view scrolls to the bottom where
			// the grid is, each item is marked for editing, and the grid is redrawn.
			isEdit = !isEdit;
			this.rightBtn.Text = isEdit ? LHDeviceResources.Device_SelfCheck_Complete : LHDeviceResources.Device_Common_Edit;
			this.ScrollViewBG.ScrollToAsync (0, this.ScrollViewBG.ContentSize.Height - this.Bounds.Height, true);
			foreach (var item in viewModel.ModeList) {
				item.setEdited (isEdit);
			}
			gridView.RefreshItems (true);
			updateRightBtnStatus ();
		}
		void OnTapGestureRecognizerTapped(object sender, EventArgs args)
		{
		}
		/// <summary>
		/// In edit mode a tap deletes the item's IR code, but only for items marked IsEdit. The
		/// item is removed from ModeList and the grid is reloaded only after the server call
		/// succeeds.
		/// </summary>
		async void GridViewCellTap(object sender,ItemTappedEventArgs e){
			var model = (LHACControlMode)e.Item;
			var index = viewModel.ModeList.IndexOf (model);
			if (isEdit) {
				if(model.IsEdit){
					viewModel.IrcodeDelete (model.Irid, async (status,error) => {
						if (error != null) {
							await LHTips.instance.ShowFailed (error.Message, isModel: true );
						}else{
							viewModel.ModeList.Remove (model);
							ReloadUI (viewModel.ModeList,true);
						}
					});
				}
			}else {
				// count is the last index. Indexes 0 to 3 are fixed power, mode, speed and sweep.
				// The last item opens the learning page unless the list holds more than 12 items,
				// and every other item sends its custom IR code.
				var count = viewModel.ModeList.LongCount() - 1;
				switch (index) {
					//电源
					case 0:
                        ClickChangePower();
						break;
					case 1:
                        ClickMode();
						break;
					case 2:
                        ClickSpeed();
						break;
					case 3:
                        ClickSweep();
						break;
					default:
					if (index == count) {
						if (viewModel.ModeList.Count > 12) {
                            await LHTips.instance.ShowFailed(LHDeviceResources.Device_ACControl_MaxLimit,isModel: true);
						}
						else {
							var page = new LHACControlLearnFucPage (device, viewModel.ModeList, false);
							page.IsNaviChange = true;
							await Navigation.PushAsync (page);
						}
					} else {
						viewModel.SendCustomCommond (model.Irid,-1);
					}
						break;
				}
			}
		}
        /// <summary>
        /// Temperature steps are sent only when the current state exists and is powered on.
        /// </summary>
        private void ClickPlusTemp(object sender ,EventArgs e)
        {
            if (null != this.viewModel.currentState && this.viewModel.currentState.isPowerOn())
            {
                this.viewModel.SendCommond(LHACState.ACState_CMDType.ACState_TempIncrease);
            }
        }

        private void ClickMinusTemp(object sender ,EventArgs e)
        {
            // Decreasing needs the device to be powered on.
            if (this.viewModel.currentState.isPowerOn())
            {
                this.viewModel.SendCommond(LHACState.ACState_CMDType.ACState_TempDecrease);
            }
        }
        private void ClickChangePower()
        {
            // Power toggles with no state check.
            this.viewModel.SendCommond(LHACState.ACState_CMDType.ACState_PowerUpdate);
        }

        private void ClickMode()
        {
            if(null != this.viewModel)
            {
                // With no state, tapping steps to the next mode directly. Otherwise a bottom pop
                // lists the choices. ClickSpeed follows the same rule for fan speed.
                if(this.viewModel.currentState.status_type == LHACState.AC_NONE_STATE)
                {
                    this.viewModel.SendCommond(LHACState.ACState_CMDType.ACState_ModeUpdate);
                }
                else
                {
                    this.viewModel.showACBottomPop(LHACState.ACState_CMDType.ACState_ModeUpdate);
                }
            }

        }

        private void ClickSpeed()
        {
            if(null != this.viewModel)
            {
                if(this.viewModel.currentState.status_type == LHACState.AC_NONE_STATE)
                {
                    this.viewModel.SendCommond(LHACState.ACState_CMDType.ACState_SpeedUpdate);
                }
                else
                {
                    this.viewModel.showACBottomPop(LHACState.ACState_CMDType.ACState_SpeedUpdate);
                }
            }
        }

        private void ClickSweep()
        {
            // Sweep toggles only while powered on.
            if(this.viewModel.currentState.isPowerOn())
            {
                this.viewModel.SendCommond(LHACState.ACState_CMDType.ACState_SweepUpdate);
            }
        }
	}
}

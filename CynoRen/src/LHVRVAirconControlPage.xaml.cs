/*
 * Drives a VRV air conditioner control screen whose visuals are bound to an
 * LHVRVAirconControlViewModel, which the constructor creates and then asks for the initial status.
 * Device property updates are subscribed while the page is visible and dropped when it goes away.
 * The view model builds the temperature picker through InitPicker or SetPickerIndex, and the
 * picker is placed over the page layout. Scrolling the picker hides the power overlays; when
 * scrolling ends with power on, the chosen temperature is sent through the view model. Button
 * handlers pass straight to view-model commands.
 */
using System;


using Xamarin.Forms;
using MvvmHelpers;
using BelroTor;
using LorlaRia;
using LHAbstractLogic;

namespace CynoRen
{
    public partial class LHVRVAirconControlPage : LHBaseRootPage
    {
        /// <summary>
        /// Null until BuildPickerView runs; InitPicker and SetPickerIndex check it so the picker is
        /// built only once.
        /// </summary>
        PickerListView pickerView = null;
        private LHVRVAirconStatus _status;
        private LHVRVAirconControlViewModel _model;

        public LHVRVAirconControlPage(string title, LHVRVAirconStatus status)
        {
            InitializeComponent();

            this.PageStatusBarStyle = StatusBarStyle.Black;

            this.Title = title;
            _status =  status;

            NavigationPage.SetHasNavigationBar(this, false);

            // The view model gets this page so that UpdateTemp can call back into InitPicker and
            // SetPickerIndex.
            _model = new LHVRVAirconControlViewModel(this, _status);
            BindingContext = _model;

            InitUI();

            InitData();
        }

        private void InitUI()
        {
            this.TitleLabel.Text = this.Title;
            // The more image is shown only when the status reports a VRV center unit.
            this.moreImage.IsVisible = this._status.IsVRVCenter;
             
            // Binding paths must match the view-model property names exactly, because the view
            // model raises its change notifications with these same strings.
            background_image.SetBinding(LHImage.UpdateImageWithResourceProperty, "PowerBackGround", BindingMode.Default);
            POWER_AREA1Icon.SetBinding(StackLayout.IsVisibleProperty, "IsPowerAreaIconVisible", BindingMode.Default);
            mode_icon.SetBinding(LHImage.UpdateImageWithResourceProperty, "ModeImage", BindingMode.Default);
            speed_icon.SetBinding(LHImage.UpdateImageWithResourceProperty, "SpeedImage", BindingMode.Default);

            TempValue.SetBinding(LHLabel.TextProperty, "Temp", BindingMode.Default);
        }

        /// <summary>
        /// Once the picker exists, later calls return at once, so the visibility binding to
        /// PickerVisible is added only once.
        /// </summary>
        public void InitPicker()
        {
            if (this.pickerView != null)
            {
                return;
            }

            this.BuildPickerView();
            this.pickerView.SetBinding(StackLayout.IsVisibleProperty, "PickerVisible", BindingMode.Default);
        }

        private void InitData()
        {
            // The view model decodes the fetched state into the bound properties and builds the
            // picker on the first temperature.
            _model.FetchAirconStatus();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // The subscription lasts only while the page is on screen; OnDisappearing removes it
            // using the same subscribe property.
            this._model.SubscribeAttr();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            this._model.UnSubscribeAttr();
        }

        /// <summary>
        /// Makes the overlays visible and loads fixed images (on background, warm mode, speed 1)
        /// without reading any device state.
        /// </summary>
        public void UpdateUI()
        {
            this.Background.IsVisible = true;
            this.POWER_AREA1.IsVisible = true;
            this.POWER_AREA1Icon.IsVisible = true;
            this.POWER_AREA1Icon.IsVisible = false;

            this.background_image.UpdateImageWithResource = LHImage.FetchImageNameFromFile("air_on_bg");
            this.mode_icon.UpdateImageWithResource = LHImage.FetchImageNameFromFile("air_mode_warm");
            this.speed_icon.UpdateImageWithResource = LHImage.FetchImageNameFromFile("air_speed_1");
        }

		/// <summary>
		/// Rows run from MIX_TEMP - 1 to MAX_TEMP + 1, with text only on MIX_TEMP..MAX_TEMP and a
		/// blank row at each end; a 16 to 30 range would give 17 rows, labelled 16 to 30 between
		/// two blanks. Index and temperature are converted with index = temp - MIX_TEMP in both
		/// directions: here to set the start row, and in ScrollEndCallBack to read the choice back.
		/// </summary>
		public void BuildPickerView()
		{
            int min = LHVRVAirconStatus.MIX_TEMP;
            int max = LHVRVAirconStatus.MAX_TEMP;
            int temp = _status.GetTemp();

            var pickerDatas = new ObservableRangeCollection<TimePickerData>();
            for (int i = min - 1; i <= max + 1; i++)
            {
                var text = "";
                // The condition leaves out i == min - 1 and i == max + 1, so those padding rows
                // stay blank.
                if ( i > min - 1  &&  i <= max)
                {
                    text = i.ToString();
                }

                TimePickerData date = new TimePickerData(text, Color.Transparent, 60);
                // These are static settings shared by every TimePickerData, so setting them inside
                // the loop changes them for all rows.
                TimePickerData.PickFontSize = 110;
                TimePickerData.PickTextColor = Color.Transparent;
                pickerDatas.Add(date);
            }

            int indext = temp - min;
            pickerView = new PickerListView(pickerDatas, indext, 3, "DINCond-Regular");
            this.pickerView.isNeedTappingCallBack = false;
            this.pickerView.RowHeight = 105;
            this.pickerView.BackgroundColor = Color.Transparent;

            // obj + MIX_TEMP is clamped to [MIX_TEMP, MAX_TEMP]; with MIX_TEMP 16, index 5 gives
            // 21. Nothing is sent while power is off.
            this.pickerView.ScrollEndCallBack = delegate (int obj) {

                int pickedTemp = obj + LHVRVAirconStatus.MIX_TEMP;
                pickedTemp = pickedTemp > LHVRVAirconStatus.MAX_TEMP ? LHVRVAirconStatus.MAX_TEMP : pickedTemp;
                pickedTemp = pickedTemp < LHVRVAirconStatus.MIX_TEMP ? LHVRVAirconStatus.MIX_TEMP : pickedTemp;

                if (this._model.IsPowerOn() == true)
                {
                    LHLog.Log("改变温度到------->>" + pickedTemp);
                    this._model.ChangeTemp(pickedTemp);
                    // The one-shot timer makes the picker text transparent again and restores the
                    // overlays that ScrollBeginCallBack hid.
                    LHSystemTimer.StartTimerWithOutRepeat(1, () => {
                        TimePickerData.NormalTextColor = Color.Transparent;
                        TimePickerData.PickTextColor = Color.Transparent;
                        this.pickerView.UpdateViewColors();

                        this.POWER_AREA1.IsVisible = true;
                        this.POWER_AREA1Icon.IsVisible = true;
                        this.Background.IsVisible = true;
                    });

                }

            };

            // While the user scrolls, the picker text gets visible colors and the power area, its
            // icon and the background are hidden.
            this.pickerView.ScrollBeginCallBack = delegate
            {
                TimePickerData.NormalTextColor = BelroTorConstants.BackgroundGrayColor;
                TimePickerData.PickTextColor = BelroTorConstants.PageBackgroundColor;
                this.pickerView.UpdateViewColors();

                this.POWER_AREA1.IsVisible = false;
                this.POWER_AREA1Icon.IsVisible = false;
                this.Background.IsVisible = false;
            };

            // A fixed 315 by 315 square, centred horizontally: x = ScreenWidth / 2 - 157.5, so a
            // 375-wide screen gives x = 30. y is 97.5 scaled by ScaleHeigth.
            this.PageLayout.Children.Add(pickerView,
                Constraint.RelativeToParent((RelativeLayout parent) => {
                    return BelroTorConstants.ScreenWidth / 2 - 315 / 2.0;
                }),
                Constraint.RelativeToParent((RelativeLayout parent) => {
                    return (97.5) * BelroTorConstants.ScaleHeigth;
                }),
                Constraint.RelativeToParent((RelativeLayout parent) => {
                        return 315;
                }),//width
                 Constraint.RelativeToParent((RelativeLayout parent) => {
                    return 315;//height
                }));
        }

        /// <summary>
        /// With no picker yet, this builds one and returns without applying index; BuildPickerView
        /// starts at the index for _status.GetTemp() instead.
        /// </summary>
        public void SetPickerIndex(int temp)
        {
            int index = temp - LHVRVAirconStatus.MIX_TEMP;
            if (this.pickerView == null)
            {
                this.InitPicker();
                return;
            }

            this.pickerView.PickIndex = index;
            this.pickerView.UpdateViewColors();
        }

        void Handle_Clicked(object sender, System.EventArgs e)
        {
            this.OnBack();
        }

        /// <summary>
        /// A channel count above MAX_SUB_AIRCON_CHANNEL is passed to the sub-aircon list as 0.
        /// </summary>
        void MoreFunction(object sender, System.EventArgs e)
        {
            var subChannelCount = this._status.ChannelCount;
            if (this._status.ChannelCount > LHVRVAirconStatus.MAX_SUB_AIRCON_CHANNEL)
            {
                subChannelCount = 0;
            }
            this.Navigation.PushAsync(
                new VRVSubAirconListPage(this._status.Device, subChannelCount)
            );
        }

        void ClickPlusTemp(object sender, System.EventArgs e)
        {
            this._model.TempUp();
        }

        void ClickMinusTemp(object sender, System.EventArgs e)
        {
            this._model.TempDown();
        }

        void ClickChangePower(object sender, System.EventArgs e)
        {
            this._model.TogglePower();
        }

        void ClickMode(object sender, System.EventArgs e)
        {
            this._model.ChangeMode();
        }

        void ClickSpeed(object sender, System.EventArgs e)
        {
            this._model.ChangeWindSpeed();
        }

    }
}

/*
 * Builds the settings screen for a curtain device and keeps its switches in step with the device.
 * AddSubView fills ContentSection. Roll-curtain models get only a control entry. Other models get
 * a reverse switch, a clear-stroke action, a manual-operation switch and a control entry. Each
 * switch handler shows a loading tip and sends one private property to the device. If the
 * callback's second argument is non-null, the handler shows a failure and resets the switch;
 * otherwise it flips the matching local field. The fields set in AddSubView are read later by
 * FetchStatus and the handlers.
 */
using System;
using LHAbstractLogic;
using BelroTor;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CynoRen
{
    public partial class LHCurtainSettingPage : LHDevicePage
    {
        public LHCurtainSettingPage(LHDeviceCtrlCurtain curtainDevice,LHHome home) : base(curtainDevice,home)
        {
            // Only the XAML part is loaded here; the cells are added in AddSubView.
            this.InitializeComponent();
        }

        /// <summary>
        /// The two switch cells are kept as fields so FetchStatus and the failure paths can reset
        /// them after the device replies.
        /// </summary>
        LHSwitchCell manualCell;
        LHSwitchCell reverseCell;
        LHDeviceCtrlCurtain currentDevice;
        LHTextCell controlCell;

        protected override void AddSubView()
        {
            // Roll curtains get only the control entry and their own control page; the remaining
            // cells and currentDevice stay unset, so FetchStatus returns early.
            if (this.CurrentDevice.model == LHDeviceModelInfo.LHRollCurtainModel)
            {
                // For roll models controlCell is the only field that gets set.
                controlCell = new LHTextCell();
                controlCell.Height = 60;
                controlCell.Title = LHDeviceResources.Curtain_Control;
                controlCell.Indicator = true;
                ContentSection.Add(controlCell);
                controlCell.Tapped += (sender, e) =>
                {
                    // The roll page takes the base CurrentDevice directly, with no cast.
                    var controlPage = new LHRollCurtainControlPage(this.CurrentDevice);
                    Navigation.PushAsync(controlPage);
                };
                // Called after the section holds all its cells; the other branch makes the same
                // call at its end.
                base.SettingCellRankByTableSection(ContentSection);
                return;
            }

            // The cast holds because the constructor accepts only an LHDeviceCtrlCurtain.
            currentDevice = (LHDeviceCtrlCurtain)CurrentDevice;
            reverseCell = new LHSwitchCell();
            reverseCell.Title = LHDeviceResources.MainPage_Curtain_Reverse;
            // The switch shows the inverse of polarity: "reversed" is on when polarity is false.
            reverseCell.SwitchOn = !currentDevice.polarity;
            reverseCell.Switched += ReverseCellTapped;
            ContentSection.Add(reverseCell);
            var clearCell = new LHTextCell();
            clearCell.Title = LHDeviceResources.MainPage_Curtain_ClearStroke;
            clearCell.Indicator = true;
            clearCell.Tapped += ClearCellTapped;
            ContentSection.Add(clearCell);

            manualCell = new LHSwitchCell();
            manualCell.Title = LHDeviceResources.MainPage_Curtain_manualOperation;
            manualCell.SubTitle = LHDeviceResources.MainPage_Curtain_manualOperationTips;
            // Unlike the reverse switch, this one shows the stored flag as it is, with no
            // inversion.
            manualCell.SwitchOn = currentDevice.manualEnabled;
            manualCell.Switched += ManualCellTapped;
            ContentSection.Add(manualCell);

            controlCell = new LHTextCell();
            controlCell.Height = 60;
            controlCell.Title = LHDeviceResources.Curtain_Control;
            controlCell.Indicator = true;

            ContentSection.Add(controlCell);

            controlCell.Tapped += (sender, e) =>
            {
                // The non-roll page gets the typed currentDevice rather than the base property.
                var controlPage = new LHCurtainControlPage(currentDevice);
                Navigation.PushAsync(controlPage);
            };

            base.SettingCellRankByTableSection(ContentSection);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Status is fetched on every appearance, so changes made on the control page or
            // elsewhere show up when returning here.
            FetchStatus();
        }

        protected override void FetchStatus()
        {
            // currentDevice is set only in the non-roll branch of AddSubView, so roll curtains
            // skip the status fetch.
            if (currentDevice == null)
            {
                return;
            }

            if (CurrentDevice is LHDeviceCtrlCurtain)
            {
                ((LHDeviceCtrlCurtain)this.CurrentDevice)?.FetchStatus((arg1, arg2) =>
                {
                    // reverseCell null means the cells were never built; manualCell is built
                    // alongside it.
                    if (this.reverseCell != null && arg2 == null)
                    {
                        // The callback reads polarity and manualEnabled again from CurrentDevice
                        // rather than reusing the values the cells were built with.
                        this.reverseCell.SwitchOn = !((LHDeviceCtrlCurtain)this.CurrentDevice).polarity;
                        this.manualCell.SwitchOn = ((LHDeviceCtrlCurtain)this.CurrentDevice).manualEnabled;
                        // Both null-conditional steps let the refresh be skipped when there is no
                        // table or no reload handler.
                        this.ContentTable?.ReloadTable?.Invoke();
                    }
                });
            }
        }

        private async void ReverseCellTapped(Object sender, EventArgs e)
        {
            // The loading tip is closed first in the callback, on success and on failure alike.
            await LHTips.instance.ShowLoading();
            // The value sent is the opposite of the current polarity; local polarity flips only
            // after the device confirms.
            currentDevice.ControlCurtainPrivateProperty(LHDeviceCtrlCurtain.Curtain_Property.Polarity, ((LHDeviceCtrlCurtain)this.CurrentDevice).polarity?"0":"1", async (arg1, arg2) =>
            {
                await LHTips.instance.OnClose();
                if (arg2 != null)
                {
                    await LHTips.instance.ShowFailed(BelroTorLangCode.Instance.setting_failed);
                    // On failure the switch, already toggled by the user, is put back to match the
                    // unchanged polarity.
                    reverseCell.SwitchOn = !currentDevice.polarity;
                }
                else
                {
                    // Flipping the local polarity means the next tap sends the other value; for
                    // example, true sends "0" and then becomes false.
                    currentDevice.polarity = !currentDevice.polarity;
                }

            });
        }

        /// <summary>
        /// The clear-stroke row is a plain text cell, so no switch state needs restoring on any
        /// outcome.
        /// </summary>
        private async void ClearCellTapped(Object sender, EventArgs e)
        {
            // The first button does nothing; the clear is sent only from the confirm button.
            await LHTipsWithAction.instance.ShowTipsWithTwoButton(LHDeviceResources.MainPage_Curtain_ClearTips, delegate
            {
            }, LHDeviceResources.MainPage_Curtain_cancelClearStroke, async delegate
            {
                await LHTips.instance.ShowLoading();
                ((LHDeviceCtrlCurtain)this.CurrentDevice).ControlCurtainPrivateProperty(LHDeviceCtrlCurtain.Curtain_Property.PosLimitState, "0", async (arg1, arg2) =>
                {
                    await LHTips.instance.OnClose();
                    if (arg2 != null)
                    {
                        // A failed clear only shows a tip; no local field tracks the stroke, so
                        // nothing is rolled back.
                        await LHTips.instance.ShowFailed(BelroTorLangCode.Instance.delete_failed);
                    }
                });
            }, LHDeviceResources.MainPage_Curtain_ConfirmClearStroke);
        }

        private async void ManualCellTapped(Object sender, EventArgs e)
        {
            // The value sent comes from the stored manualEnabled: true sends "1", false sends "0".
            await LHTips.instance.ShowLoading();
            ((LHDeviceCtrlCurtain)this.CurrentDevice).ControlCurtainPrivateProperty(LHDeviceCtrlCurtain.Curtain_Property.ManualEnabled, ((LHDeviceCtrlCurtain)this.CurrentDevice).manualEnabled ? "1":"0", async (arg1, arg2) =>
            {
                await LHTips.instance.OnClose();
                if (arg2 != null)
                {
                    await LHTips.instance.ShowFailed(BelroTorLangCode.Instance.setting_failed);
                    // On failure the stored flag is unchanged, so the switch is reset to it and
                    // undoes the user's toggle.
                    manualCell.SwitchOn = ((LHDeviceCtrlCurtain)this.CurrentDevice).manualEnabled;
                }
                else
                {
                    ((LHDeviceCtrlCurtain)this.CurrentDevice).manualEnabled = !((LHDeviceCtrlCurtain)this.CurrentDevice).manualEnabled;
                }
            });  
        }
    }
}

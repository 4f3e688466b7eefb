/*
 * Shows a compact FM radio panel for a gateway device, with a view model built from the device, a
 * status object and grid item data as its binding context. Tapping the close icon or its layout
 * raises OnClose with true. Tapping the refresh icon, the info area or the empty-state area raises
 * OnFullScreen with the device and status. UpdateUI redraws the play icon and switches between the
 * station info and the empty-state layout by reading the same status object that the view model
 * received, while the play, volume and next taps go straight to the view model.
 */
using System;
using LHAbstractLogic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace AlnoRio
{
    public partial class LHGatewayFmControlView : ContentView
    {

        /// <summary>
        /// Both callbacks are optional; if one is not set, the null-conditional invoke makes the
        /// tap do nothing.
        /// </summary>
        public Action<bool> OnClose = null;
        public Action<LHDeviceBase, LHFmStaus> OnFullScreen = null;

        LHMainFmViewModel viewModel;
        bool isOpen;
        LHFmStaus fmStatus;

        public LHGatewayFmControlView(LHDeviceBase fmDevice,LHFmStaus status, LHGridItemData d)
        {
            isOpen = true;
            InitializeComponent();
            fmStatus = status;
            NofmLabel.Text = PrisalinResources.Fm_No_Data_Click;
            this.BindingContext = viewModel = new LHMainFmViewModel(this, fmDevice, fmStatus,d);
            FmCategory.Text = PrisalinResources.Fm_No_Radio;

            // One recognizer is shared by the icon and its surrounding layout, so a tap on either
            // area closes the panel.
            var closeTapGesture = new TapGestureRecognizer();
            closeTapGesture.Tapped += (sender, e) =>
            {
                OnClose?.Invoke(true);
            };
            close.GestureRecognizers.Add(closeTapGesture);
            closeLayout.GestureRecognizers.Add(closeTapGesture);

            // This recognizer is shared by four elements, so even the refresh icon raises
            // OnFullScreen.
            var fullScreenTapGesture = new TapGestureRecognizer();
            fullScreenTapGesture.Tapped += (sender, e) =>
            {
                OnFullScreen?.Invoke(fmDevice, fmStatus);
            };
            refresh.GestureRecognizers.Add(fullScreenTapGesture);
            refreshLayout.GestureRecognizers.Add(fullScreenTapGesture);
            FmInfoLayout.GestureRecognizers.Add(fullScreenTapGesture);
            NoFmLayout.GestureRecognizers.Add(fullScreenTapGesture);
        }

        public void UpdateUI()
        {
            // The pause image is shown while playing and the play image otherwise.
            if (fmStatus.IsPlaying)
            {
                FmPlayImg.Source = LHAbstractLogic.LHFetchImageFIle.FetchImageFromFile("fm_pause_l.png");
            }
            else 
            {
                FmPlayImg.Source = LHAbstractLogic.LHFetchImageFIle.FetchImageFromFile("fm_play_l.png");
            }
            // A non-empty radio name selects the info layout, and a null or empty name shows the
            // no-data layout; FmMusic is not cleared in that case, so it keeps its earlier text.
            if (!string.IsNullOrEmpty(fmStatus.RadioName))
            {
                 OnArea.IsVisible = true;
                 FmInfoLayout.IsVisible = true;
                NoFmLayout.IsVisible = false;
                FmCategory.Text = fmStatus.RadioName;
                FmMusic.Text = fmStatus.ProgramName;
            }
            else
            {
                OnArea.IsVisible = false;
                 FmInfoLayout.IsVisible = false;
                NoFmLayout.IsVisible = true;
            }
        }

        private void ChangeState_OnTapped(object sender, EventArgs e)
        {
            viewModel.PlayingStateChange();
        }

        private void LeftIcon_OnTapped(object sender, EventArgs e)
        {
            viewModel.ChangeFmVolume();
        }

        private void RightIcon_OnTapped(object sender, EventArgs e)
        {
            viewModel.NextRadio();
        }
    }
}

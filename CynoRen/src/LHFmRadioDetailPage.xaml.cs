/*
 * Shows an FM station's detail page: the constructor binds a view model built from the given
 * status and device, passing the page itself to it. Button handlers forward taps to that view
 * model. UpdateTime and UpdateFmInfo refresh labels, the progress bar and icons from the view
 * model and the shared status object.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Plugin.Media;
using Plugin.Media.Abstractions;
using LHAbstractLogic;
using BelroTor;
using Rg.Plugins.Popup.Services;

namespace CynoRen
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class LHFmRadioDetailPage : LHBaseRootPage
    {
       LHFmRadioDetailPageViewModel viewModel;
       /// <summary>
       /// The same status object handed to the view model; UpdateFmInfo reads its flags, so icons
       /// match its state at the moment of each call.
       /// </summary>
       LHFmStaus fmStatus;

       public LHFmRadioDetailPage(LHFmStaus status,LHDeviceBase device)
        {
			// Must run before BuildSubView, which uses the XAML-named controls this creates.
			InitializeComponent();
            fmStatus = status;
			BindingContext = viewModel = new LHFmRadioDetailPageViewModel(this,status,device);
            BuildSubView();
        }

        void BuildSubView(){
            
            playProgressBar.BarHeight = 10;
            playProgressBar.BarColor = BelroTor.BelroTorConstants.BackgroundBlueColor;
            //item change
            fmCarousel.PositionChanged += (object s, PositionChangedEventArgs position) => {

                // Position 0 gives the first indicator the carousel2 image; every other position
                // swaps the pair, so only two states are shown.
                if (position.CurrentPosition == 0)
                {
                    indicator1.Source = LHAbstractLogic.LHFetchImageFIle.FetchImageFromFile("fm_carousel2.png");
                    indicator2.Source = LHAbstractLogic.LHFetchImageFIle.FetchImageFromFile("fm_carousel1.png");
                }
                else
                {
                    indicator1.Source = LHAbstractLogic.LHFetchImageFIle.FetchImageFromFile("fm_carousel1.png");
                    indicator2.Source = LHAbstractLogic.LHFetchImageFIle.FetchImageFromFile("fm_carousel2.png");
                }
            };
            // Sets the play and favourite icons once at load.
            UpdateFmInfo();
        }

        public void UpdateTime(){
            startTimeLab.Text = viewModel.StartTime;
            endTimeLab.Text = viewModel.EndTime;
            playProgressBar.Progress = viewModel.GetProgress();
        }

        public void UpdateFmInfo(){
            // The icon shows the action a tap would take: play while stopped, pause while playing.
            PlayImg.Source = LHAbstractLogic.LHFetchImageFIle.FetchImageFromFile(!fmStatus.IsPlaying?"fm_play_l.png":"fm_pause_l.png");
            FavImg.Source = LHAbstractLogic.LHFetchImageFIle.FetchImageFromFile(fmStatus.IsFav ? "fm_collect4.png" : "fm_collect3.png");
        }

        /// <summary>
        /// These handlers ignore sender and arguments and only delegate to the view model.
        /// </summary>
        public void ChangeFmVolume(object sender,EventArgs e){
            viewModel.ChangeFmVolume();
        }

        public void ChangeFavStatus(object sender, EventArgs e){
            viewModel.FavChange();
        }

        public void PreviousClicked(object sender, EventArgs e)
        {
            viewModel.PlayPrevious();
        }
        private void ChangePlayStatus(object sender, EventArgs e)
        {
            viewModel.ChangePlayStatus();
        }

        private void NextClicked(object sender, EventArgs e)
        {
            viewModel.PlayNext();
        }
    }
}

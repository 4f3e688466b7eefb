/*
 * Shows a curtain device's level and lets the user tap one of three images or release a level
 * picker, handing each command to LHCurtainControlViewModel and redrawing only after the device
 * reports success. The page and view model hold each other, and the view model's fetch and command
 * callbacks call back into updateLevelView and updateAnimationView. OnAppearing redraws from the
 * shared levelProgress and subscribes to device attributes, and OnBack unsubscribes, so the two
 * calls pair up over the page's life.
 */
using LHAbstractLogic;
using BelroTor;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CynoRen
{
	public partial class LHCurtainControlPage : LHBaseRootPage
	{
        private LHCurtainControlViewModel viewModel;

        private LHDeviceCtrlCurtain curtainDevice;

        public LHCurtainControlPage(LHDeviceBase device = null, LHCurtainControlViewModel model = null)
        {
            InitializeComponent();
            // The cast requires the device argument to be an LHDeviceCtrlCurtain, since the view
            // model built next reads from it at once.
            this.curtainDevice = (LHDeviceCtrlCurtain) device;
            this.Title = LHDeviceResources.MainPage_Curtain_Title;
            // Creating the view model starts a status fetch whose callback redraws this page, so
            // InitializeComponent must already have run.
            this.BindingContext = viewModel = new LHCurtainControlViewModel(this, curtainDevice);
            viewModel.totalTime = curtainDevice.totalTime;
            this.animationView.totalTime = viewModel.totalTime;
            manualLabel.Text = LHDeviceResources.MainPage_Curtain_Manual;
            this.manualLabel.TextColor = Color.FromRgba(0, 0, 0, 0.5);
            this.levelPicker.WidthRequest = BelroTorConstants.ScreenWidth - 100;
            if ("iOS" == Device.RuntimePlatform)
            {
                this.animationView.WidthRequest = BelroTorConstants.ScaleWidth * 310;
                this.animationView.HeightRequest = BelroTorConstants.ScaleWidth * 250;
            }  
            // Levels run 0 to 100; releasing the picker sends the chosen value, and the animation
            // is redrawn only if the device accepts it.
            this.levelPicker.maxVolumNum = 100;
            this.levelPicker.onKeyUpAction = ((progressNum) =>
            {
                viewModel.controlCutainLevel(progressNum);
            });

            // One recognizer serves all three images, and the sender picks the command: 0 for
            // closeImage, 1 for openImage and 2 for any other sender.
            var tapGesture = new TapGestureRecognizer();
            tapGesture.Tapped += (sender, e) =>
            {
                int cmdValue;
                if (sender == this.closeImage)
                {
                    cmdValue = 0;
                }
                else if (sender == this.openImage)
                {
                    cmdValue = 1;
                }
                else
                {
                    cmdValue = 2;
                }
                viewModel.controlCurtain(cmdValue, (arg1, arg2) =>
                {
                    // The second argument is the exception, so the view changes only when the
                    // command succeeded.
                    if (arg2 == null)
                    {
                        this.updateView(cmdValue);
                    }
                });


            };
            this.closeImage.GestureRecognizers.Add(tapGesture);
            this.openImage.GestureRecognizers.Add(tapGesture);
            this.pauseImage.GestureRecognizers.Add(tapGesture);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Redraws from the last known level without animation before subscribing, so the page
            // shows the state kept from the fetch or from earlier commands.
            updateLevelView(viewModel.levelProgress, false);
            updateAnimationView(viewModel.levelProgress, false);
            viewModel.SubscribeAttr(this);
            if (Device.RuntimePlatform == "iOS")
            {
                SetPageStatusBarStyleAction?.Invoke(StatusBarStyle.White);
            }
        }

        public void updateView(int cmdValue)
        {
            // Command 0 animates to level 0, command 1 to level 100, and any other value only
            // halts the running animation.
            if (cmdValue == 0)
            {
                updateAnimationView(0, true);
            }
            else if (cmdValue == 1)
            {
                updateAnimationView(100, true);
            }
            else
            {
                this.animationView.stopCurtainAnimation?.Invoke();
            }
        }

        public void updateAnimationView(int levelProgress, bool isAnimation)
        {
            this.animationView.stopCurtainAnimation?.Invoke();
            // The animation takes the inverse fraction: level 30 gives (100 - 30) / 100 = 0.7.
            this.animationView.setCurtainProgress?.Invoke((100 - levelProgress) / 100f, isAnimation);
        }

        public void updateLevelView(int levelProgress, bool isAnimation)
        {
            // On iOS the picker takes a 0 to 1 fraction (level 40 becomes 0.4), while elsewhere
            // ProgressSet takes the raw 0 to 100 value.
            if ("iOS" == Device.RuntimePlatform)
            {
                this.levelPicker.Value = (levelProgress / 100f);
            }
            else
            {
                this.levelPicker.ProgressSet?.Invoke(levelProgress);
            }
        }

        public override void OnBack()
        {
            base.OnBack();
            // Drops the level and status subscription that OnAppearing set up.
            viewModel.UnSubscribeAttr();
        }
    }
}

/*
 * Controls a roller curtain as a percentage. The slider's position and the shown level are
 * inverted, and on release the view model sends the level to the device. UpdateLevelAndProgress
 * lets outside code set both the label and the slider. Device attributes are subscribed on
 * appearing and unsubscribed in OnBack.
 */
using Xamarin.Forms;
using BelroTor;
using LHAbstractLogic;

namespace CynoRen
{
	public class LHRollCurtainControlPage :LHBaseRootPage
	{
		private LHRollCurtainControlViewModel viewModel;
		LHDeviceCtrlCurtain curtainDevice;
		LHLabel levelLabel;
		LHRollSlider slider;
		public LHRollCurtainControlPage (LHDeviceBase device = null)
		{
			// The slider lambdas read this.viewModel only when they run, so they use the instance
			// created below even though they are wired first.
			BuildSubview ();
			// A device that is not an LHDeviceCtrlCurtain becomes null here and is passed to the
			// view model as null.
			this.curtainDevice = device as LHDeviceCtrlCurtain;
			this.BindingContext =  viewModel = new LHRollCurtainControlViewModel (this,curtainDevice);

		}
		/// <summary>
		/// Values above 100 are clamped, but lower values are not, and the value is then inverted:
		/// a slider value of 30 shows 70%.
		/// </summary>
		public void UpdateLevel(int level) {
			if (level > 100) {
				level = 100;
			}
			level = 100 - level;
			this.levelLabel.Text = string.Format ("{0}%", level);

		}
		/// <summary>
		/// The label shows the level as given while the slider gets the inverse: a level of 70
		/// moves the slider to 30.
		/// </summary>
		public void UpdateLevelAndProgress(int level) {
			if (level > 100) {
				level = 100;
			}

			this.levelLabel.Text = string.Format ("{0}%", level);
			this.slider.ProgressSet?.Invoke (100-level);
		}

		private void BuildSubview() {
			this.Title = LHDeviceResources.MainPage_Curtain_Title;
			slider = new LHRollSlider {HeightRequest = 160, WidthRequest = 350,Rotation = 90};
			var rollingImage = new LHImage{Source = LHFetchImageFIle.FetchImageFromFile("rolling.png")};
			levelLabel = new LHLabel () {FontSize = 15,HorizontalTextAlignment = TextAlignment.Center};
			var sliderStackLayout = new StackLayout {
				HorizontalOptions = LayoutOptions.Center,
				Children ={rollingImage,levelLabel},
			};
			var tmpStackLayout = new StackLayout {
				Spacing = 130,
				HorizontalOptions = LayoutOptions.Center,
				Padding = new Thickness(0,50,0,0),
				Children ={sliderStackLayout,slider},

			};
			this.slider.ProgressChanged = (rst) => {
				UpdateLevel(rst);
			};
			this.slider.onKeyUpAction = (rst)=>{
				// Inverts the value to match the label: releasing at 30 sends level 70.
				this.viewModel.controlCutainLevel(100-rst);
			};
			Content = tmpStackLayout;

		}
		protected override void OnAppearing(){
			base.OnAppearing ();
			this.viewModel.SubscribeAttr (null);
			if (Device.RuntimePlatform == Device.iOS) {
				SetPageStatusBarStyleAction?.Invoke (StatusBarStyle.Black);
			}
		}

		public override void OnBack ()
		{
			base.OnBack ();
			this.viewModel.UnSubscribeAttr ();
		}

	}
}

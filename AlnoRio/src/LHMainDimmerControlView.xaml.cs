using System;
using System.CodeDom.Compiler;
using LHAbstractLogic;
using LorlaRia;
using BelroTor;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

[assembly: XamlResourceId("AlnoRio.src.LHMainDimmerControlView.xaml", "src/LHMainDimmerControlView.xaml", typeof(AlnoRio.LHMainDimmerControlView))]

namespace AlnoRio
{
	[XamlFilePath("AlnoRio/BelroTor/MainPage/MainPageWidget/LHMainDimmerControlView.xaml")]
	public class LHMainDimmerControlView : ContentView
	{
		public Action<bool> OnClose;
        LHDeviceCtrlDimmer dimmerDevice;
		LHMainDimmerControlViewModel viewModel;
		public LHImage lightSwitchImage;
        LHGridItemData itemData;

		[GeneratedCodeAttribute("Xamarin.Forms.Build.Tasks.XamlG", "0.0.0.0")]
		private RelativeLayout MainLayout;

		[GeneratedCodeAttribute("Xamarin.Forms.Build.Tasks.XamlG", "0.0.0.0")]
		private StackLayout brightLayout;

		[GeneratedCodeAttribute("Xamarin.Forms.Build.Tasks.XamlG", "0.0.0.0")]
		private LHBrightPicker lightPicker;

		[GeneratedCodeAttribute("Xamarin.Forms.Build.Tasks.XamlG", "0.0.0.0")]
		private StackLayout closeLayout;

		[GeneratedCodeAttribute("Xamarin.Forms.Build.Tasks.XamlG", "0.0.0.0")]
		private Image close;

		[GeneratedCodeAttribute("Xamarin.Forms.Build.Tasks.XamlG", "0.0.0.0")]
		private RelativeLayout shadowLayout;

		public LHMainDimmerControlView(LHGridItemData data = null)
		{
			this.InitializeComponent();
            this.itemData = data;
            this.dimmerDevice = new LHDeviceCtrlDimmer()
            {
                did = data.Service.AppId,
                model = data.Service.AppType
            };
            this.BuildSubViews();

            this.BindingContext = viewModel = new LHMainDimmerControlViewModel(this, data);
		}




		void BuildSubViews()
		{
			//打开关闭开关
			lightSwitchImage = new LHImage();
			this.MainLayout.Children.Add(lightSwitchImage,
				xConstraint: Constraint.RelativeToParent(parent => parent.Width * 0.5 - (109 * LHAppConstants.ScaleWidth / 2)),
				yConstraint: Constraint.RelativeToParent(parent => 30),
				widthConstraint: Constraint.RelativeToParent(parent => 109 * LHAppConstants.ScaleWidth),
				heightConstraint: Constraint.RelativeToParent(parent => 109 * LHAppConstants.ScaleWidth)
			);

			var tapGesture = new TapGestureRecognizer();
			tapGesture.NumberOfTapsRequired = 1;
			tapGesture.Tapped += OnChangeLightState;
			lightSwitchImage.GestureRecognizers.Add(tapGesture);

			//亮度条
            lightPicker.ShowMax = 100;
            lightPicker.isDimmer = true;
            LHAttributeType attr = itemData.Service?.ServiceType?.Attrs?.Find((obj) => {
                return obj.type == LHAttributeType.AType.BRIGHTNESS;
            });
            if (attr!=null && attr.AttrValue != null)
            {
                lightPicker.DefaultSliderValue = int.Parse(attr.AttrValue);
            }

			lightPicker.SelectBrightAction = (obj) =>
			{
				viewModel.controlBright(obj);
			};

			if (Device.RuntimePlatform == Device.Android)
			{
				this.brightLayout.Padding = new Thickness(40, 0.0);
				this.brightLayout.Margin = new Thickness(0, 45, 0, 0);
			}
			else if (Device.RuntimePlatform == Device.iOS)
			{
				if ((int)LHAppConstants.ScreenWidth == LHAppConstants.iPhone6_Width)
				{
					this.brightLayout.Margin = new Thickness(30, 45, 30, 0);
				}
				else if (LHAppConstants.ScreenWidth > LHAppConstants.iPhone6_Width)
				{
					this.brightLayout.Margin = new Thickness(30, 50, 30, 0);
				}
			}

			var closeGesture = new TapGestureRecognizer();
			closeGesture.Tapped += (sender, e) =>
			{
				this.viewModel.UnsubscribeService();
				this.OnClose?.Invoke(true);
			};
			this.closeLayout.GestureRecognizers.Add(closeGesture);


		}

		public void UpdatePickerValue(int v)
		{
			lightPicker.SetDefaultValueAction?.Invoke(v);
		}


		void OnChangeLightState(object sender, EventArgs e)
		{
			this.viewModel.controlLight();
		}

		[GeneratedCodeAttribute("Xamarin.Forms.Build.Tasks.XamlG", "0.0.0.0")]
		private void InitializeComponent()
		{
			this.LoadFromXaml(typeof(LHMainDimmerControlView));
			MainLayout = this.FindByName<RelativeLayout>("MainLayout");
			brightLayout = this.FindByName<StackLayout>("brightLayout");
			lightPicker = this.FindByName<LHBrightPicker>("lightPicker");
			closeLayout = this.FindByName<StackLayout>("closeLayout");
			close = this.FindByName<Image>("close");
			shadowLayout = this.FindByName<RelativeLayout>("shadowLayout");
		}
	}
}

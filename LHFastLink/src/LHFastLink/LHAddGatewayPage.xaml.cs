/*
 * Shows the first step of adding a gateway: instruction text and images chosen by gateway type,
 * with the top image blinking. Tapping Next pushes a Wi-Fi setup page for the same type, and later
 * taps reuse that page.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using LorlaRia;
using BelroTor;
using LHAbstractLogic;

using AlraVioResources = LHFastLink.LHFastLinkResources;
namespace LHFastLink
{
    public partial class LHAddGatewayPage : LHBaseRootPage
    {
        private LHAddGatewayViewModel viewModel;

        LHAddGatewayWiFiSetPage wifiSetPage;
        private string deviceModel;
        private LHGatewayType gatewayType;
        /// <summary>
        /// Omitting the type gives the default gateway layout.
        /// </summary>
        public LHAddGatewayPage(string title, LHGatewayType type = LHGatewayType.LGHUB)
        {
            InitializeComponent();

            Title = title;
            gatewayType = type;
            BindingContext = viewModel = new LHAddGatewayViewModel(this);
            var text = new FormattedString();
            // Each branch builds three spans: an intro, a coloured warning and a closing tip.
            // LGHUB uses an orange warning and keeps the XAML images, while the other types use
            // red and set both images.
            if (type == LHGatewayType.LGHUB)
            {
                text.Spans.Add(new Span { Text = AlraVioResources.Device_Add_Gateway_StartTip });
                text.Spans.Add(new Span { Text = AlraVioResources.Device_Add_Gateway_Tips2,ForegroundColor = Color.FromHex("#ff9900") });
                text.Spans.Add(new Span { Text = AlraVioResources.Device_Add_Gateway_CommonTips3 });
            }
            else if (LHGatewayType.LGHUB_ACPARTNER == type)
            {
                // Only the AC partner branch sets deviceModel.
                deviceModel = "prisalin.acpartner";
                bottomImage.Source = LHImage.FetchImageFromFile("kt_pp_11.png");
                topImage.Source = LHImage.FetchImageFromFile("kt_pp_12.png");
                text.Spans.Add(new Span { Text = AlraVioResources.Device_Add_ACPGateway_StartTip });
                text.Spans.Add(new Span { Text = AlraVioResources.Device_Add_ACPGateway_Tips2, ForegroundColor = Color.Red });
                text.Spans.Add(new Span { Text = AlraVioResources.Device_Add_Gateway_CommonTips3 });
            }
            else if (LHGatewayType.LGHUB_CAMERA == type)
            {
                bottomImage.Source = LHImage.FetchImageFromFile("lvmicamera_off.jpg");
                topImage.Source = LHImage.FetchImageFromFile("lvmicamera_on.png");
                text.Spans.Add(new Span { Text = AlraVioResources.Device_Default_Camera_Tips1 });
                text.Spans.Add(new Span { Text = AlraVioResources.Device_Add_ACPGateway_Tips2, ForegroundColor = Color.Red });
                text.Spans.Add(new Span { Text = AlraVioResources.Device_Add_Gateway_CommonTips3 });
            }
            else if (LHGatewayType.LGHUB_86_PLUG == type)
            {
                bottomImage.Source = LHImage.FetchImageFromFile("plug_link_1.png");
                topImage.Source = LHImage.FetchImageFromFile("plug_link_2.png");
                text.Spans.Add(new Span { Text = AlraVioResources.Device_Add_ACPGateway_StartTip });
                text.Spans.Add(new Span { Text = AlraVioResources.Device_Add_ACPGateway_Tips2, ForegroundColor = Color.Red });
                text.Spans.Add(new Span { Text = AlraVioResources.Device_PlugGateway_Tips3 });
            }
            tipsLabel.FormattedText = text;
            switchGatewayLight();
        }

        private void switchGatewayLight()
        {
            // Toggles topImage on every tick and always returns true, so the blinking lasts as
            // long as the timer runs.
            LHSystemTimer.StartTimer(0.2, () =>
            {
                topImage.IsVisible = !topImage.IsVisible;
                return true;
            });
        }

        private void Next_Clicked(object sender, EventArgs e)
        {
            try
            {
                // Created on the first tap only, so later taps push the same instance.
                wifiSetPage = wifiSetPage ?? new LHAddGatewayWiFiSetPage(gatewayType);
                // PushAsync is not awaited, so the try only covers exceptions thrown before it
                // returns its task.
                Navigation.PushAsync(wifiSetPage);
            }
            catch
            {
            }
        }
    }
}

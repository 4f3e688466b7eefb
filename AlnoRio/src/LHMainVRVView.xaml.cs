/*
 * Shows a compact VRV air-conditioner panel whose LHMainVRVViewModel is built from the device and
 * its status. The model is set as BindingContext, then the gestures and bindings are wired, and
 * only then is InitStatus called. Taps on close or closeLayout raise OnClose(true). Taps on
 * refresh or refreshLayout raise OnFullScreen with the model's Device and States. The power and
 * temperature handlers forward straight to the model.
 */
using System;
using LHAbstractLogic;
using Xamarin.Forms;
using static LHAbstractLogic.LHDeviceVRVAircon;

namespace AlnoRio
{
    public partial class LHMainVRVView : ContentView
    {
        public Action<bool> OnClose;
        public Action<LHDeviceBase,LHVRVAirconStatus> OnFullScreen;
        private LHMainVRVViewModel model;

        public LHMainVRVView(LHDeviceBase device, LHVRVAirconStatus status)
        {
            InitializeComponent();
            model = new LHMainVRVViewModel(this,device, status);
            BindingContext = model;
            // InitView must follow InitializeComponent, because it uses the named elements that
            // call creates.
            InitView();
            model.InitStatus();
        }

        private void InitView()
        {
            TapGestureRecognizer tap = new TapGestureRecognizer();
            tap.Tapped += (sender, e) =>
            {
                OnClose?.Invoke(true);
            };
            close.GestureRecognizers.Add(tap);
            closeLayout.GestureRecognizers.Add(tap);

            TapGestureRecognizer tap2 = new TapGestureRecognizer();
            tap2.Tapped += (sender, e) =>
            {
                OnFullScreen?.Invoke(model.Device, model.States);
            };
            refresh.GestureRecognizers.Add(tap2);
            refreshLayout.GestureRecognizers.Add(tap2);
#pragma warning disable CS0618 // 類型或成員已經過時
            // OnArea and ModeArea share the IsVRVInfoVisible property, while AcIconClose follows
            // IsPowerAreaVisible instead.
            OnArea.SetBinding(VisualElement.IsVisibleProperty, "IsVRVInfoVisible");
            AcIconClose.SetBinding(VisualElement.IsVisibleProperty, "IsPowerAreaVisible");
            ModeArea.SetBinding(VisualElement.IsVisibleProperty, "IsVRVInfoVisible");
            AcTemp.SetBinding(Label.TextProperty, "Temp");
            AcModeMode.SetBinding(Label.TextProperty, "Mode");
            AcModeSpeed.SetBinding(Label.TextProperty, "WindSpeed");
#pragma warning restore CS0618 // 類型或成員已經過時
        }

        public void ChangePower(object sender, EventArgs args)
        {
            model.ChangePower();
        }

        /// <summary>
        /// The left icon lowers the temperature through CutDownTemp, and the right icon raises it
        /// through AddTemp.
        /// </summary>
        public void ClickIconLeft(object sender,EventArgs args)
        {
            model.CutDownTemp();
        }

        public void ClickIconRight(object sender, EventArgs args)
        {
            model.AddTemp();
        }


    }

}

using System;
using LHAbstractLogic;
using Xamarin.Forms;

namespace AlnoRio
{
    /// <summary>
    /// Air-conditioner companion tile on the main page; its view model fills the named elements.
    /// Close unsubscribes and closes, refresh opens the full control page, the off icon powers on.
    /// </summary>
    public partial class LHMainAcPartnerView : ContentView
    {
        public Action<bool> OnClose;
        public Action<LHDeviceBase, LHACState> OnFullScreen;
        public Action<LHACState> ACStateRefreshAction;
        private LHMainAcPartnerViewModel model;

        public LHMainAcPartnerView(LHDeviceBase device, LHACState acState, LHGridItemData data)
        {
            InitializeComponent();
            BindingContext = model = new LHMainAcPartnerViewModel(this, device, acState, data);
            model.SubscribeAttr();

            var closeTap = new TapGestureRecognizer();
            closeTap.Tapped += (sender, e) =>
            {
                model.UnSubscribeAttr();
                OnClose?.Invoke(true);
            };
            close.GestureRecognizers.Add(closeTap);

            var fullTap = new TapGestureRecognizer();
            fullTap.Tapped += (sender, e) => OnFullScreen?.Invoke(model.acDevice, model.currentState);
            refresh.GestureRecognizers.Add(fullTap);

            var powerTap = new TapGestureRecognizer();
            powerTap.Tapped += (sender, e) => model.ChangePower();
            AcIconClose.GestureRecognizers.Add(powerTap);
        }

        public void updateUI(LHACState state = null)
        {
            model.updateUI(state);
        }
    }
}

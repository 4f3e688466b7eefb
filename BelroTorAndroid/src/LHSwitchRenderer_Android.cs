/*
 * Extends the stock Switch renderer for LHSwitch. When an element is attached, the native switch's
 * Checked is set from LHSwitch.Checked. Every later native toggle reports its new state through
 * SwithedAction.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using BelroTor;
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms;
using Xamarin.Forms.Internals;


[assembly: Xamarin.Forms.ExportRenderer(typeof(BelroTor.LHSwitch), typeof(BelroTorAndroid.LHSwitchRenderer_Android))]
namespace BelroTorAndroid
{
    public class LHSwitchRenderer_Android:SwitchRenderer
    {

        private Android.Widget.Switch onOffSwitch;

        public LHSwitchRenderer_Android()
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.Switch> e)
        {
            base.OnElementChanged(e);

            if (Element != null)
            {
                onOffSwitch = Control;//Android原生自带的的Switch控件
                // Element must be an LHSwitch. Otherwise lhSwitch is null and the next line throws
                // NullReferenceException.
                var lhSwitch = Element as LHSwitch;//从Xamarin.Forms 中传入一个自定义的switch

                onOffSwitch.Checked = lhSwitch.Checked;//设置开关的状态值
                // Subscribing after the initial value is set means that value is not reported. The
                // callback passes the native state after the toggle, and a missing SwithedAction
                // is simply skipped.
                onOffSwitch.CheckedChange += (sender,eve) =>
                {
                    lhSwitch.SwithedAction?.Invoke(onOffSwitch.Checked);

                };//监听value change

            }

        }

        void CheckChanged(object sender, EventArgs e)
        {
        }
    }
}

/*
 * Page renderer built on LHAndroidPageRenderer that only declares protected view fields: a left
 * bar area with icon and text, a device title view, and device and scene buttons.
 */
#region

using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using LHAbstractLogic;
using LorlaRia;
using LorlaRia.Constant;
using CynoRen;
using WelveTro;
using BelroTor;
using AlnoRio;
using AlnoRio.Droid;
using LorlaRiaAndroid;
using GestureRecognizers;

#endregion

namespace AlnoRio.Droid
{
    public class LHDeviceListPageRenderer : LHAndroidPageRenderer
    {
        protected View _barLeftView,_deviceTitle;
        protected Button _deviceBtn, _sceneBtn;
        protected ImageView  _barLeftIcon;
        protected TextView  _barLeftText;
    }
}

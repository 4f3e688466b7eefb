using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using BelroTor;
using Android.Views.InputMethods;
using Android.Content;
using Android.App;
using BelroTorAndroid;
using LHFindPage;
using Android.Graphics.Drawables;
using Android.Graphics;
using LorlaRia;
using LHAbstractLogic;

namespace AlnoRio.Droid
{
    /// <summary>
    /// Adds nothing; all behaviour comes from LHBaseNavigationPageRenderer_Android.
    /// </summary>
    public class LHNavigationPageRenderer_Android: LHBaseNavigationPageRenderer_Android
	{


	}
}

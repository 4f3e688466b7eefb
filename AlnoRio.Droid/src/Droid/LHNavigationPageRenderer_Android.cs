/*
 * Registers LHNavigationPageRenderer_Android for every Xamarin.Forms NavigationPage; it adds
 * nothing, so all its behaviour comes from LHBaseNavigationPageRenderer_Android.
 */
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

[assembly: Xamarin.Forms.ExportRenderer(typeof(Xamarin.Forms.NavigationPage), typeof(AlnoRio.Droid.LHNavigationPageRenderer_Android))]
namespace AlnoRio.Droid
{
    public class LHNavigationPageRenderer_Android: LHBaseNavigationPageRenderer_Android
	{


	}
}

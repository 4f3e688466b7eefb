/*
 * Renders LHBoxView with the stock BoxRenderer. After each base property-change pass it reads the
 * element's CornerRadius through a cast to LHBoxView and takes its absolute value.
 */
using System;
using Android.Content;
using Android.Widget;
using BelroTor;
using BelroTorAndroid;
using Xamarin.Forms.Platform.Android;
using LorlaRia;
using System.ComponentModel;
using Xamarin.Forms;

[assembly: Xamarin.Forms.ExportRenderer(typeof(BelroTor.LHBoxView), typeof(BelroTorAndroid.LHBoxView_Android))]
namespace BelroTorAndroid
{
	public class LHBoxView_Android : BoxRenderer
	{
		public LHBoxView_Android()
		{
		}
		protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			base.OnElementPropertyChanged(sender, e);
			Math.Abs((this.Element as LHBoxView).CornerRadius);
		}

	}
}

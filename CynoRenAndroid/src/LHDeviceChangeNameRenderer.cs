/*
 * Sets up the custom navigation bar for the device rename page after the base binding runs, but
 * only when the page names a title icon and the icon view exists. It looks up the icon's drawable
 * by name through reflection and pads the title with spaces on one side, depending on the page's
 * current index.
 */
using System;
using Xamarin.Forms.Platform.Android;
using CynoRen;
using BelroTorAndroid;
using Resource = CynoRenAndroid.Resource;
using Android.Graphics;
using BelroTor;
using Android.Views;
using Android.Support.Design.Widget;
using Xamarin.Forms;
using Android.Widget;
using LHUtils;

[assembly: Xamarin.Forms.ExportRenderer(typeof(CynoRen.LHDeviceChangeName), typeof(CynoRenAndroid.LHDeviceChangeNameRenderer))]
namespace CynoRenAndroid
{
	class LHDeviceChangeNameRenderer:LHBasePageRenderer_Andoird
	{
		protected override void BindView(){
			base.BindView();
			var page = (Element as LHDeviceChangeName);
			if (!string.IsNullOrEmpty(page.currentTitleIcon) && _barTitleIcon != null) {
				// The drawable field name is the text before the first dot, so "foo.png" resolves
				// to the Resource.Drawable field "foo".
				var iconName = page.currentTitleIcon.Split('.')[0];
				var resId = (int)typeof(Resource.Drawable).GetField(iconName).GetValue(null);
				_barTitleIcon.SetImageResource(resId);
				// At index 0 the title comes first and is followed by 15 spaces. Any other index
				// gets the 15 spaces first, so the title is pushed to the other side of the icon.
				if (page.currentIdx == 0) {
					_barTitle.Text = page.currentTitle;
					for (int j = 0; j < 15; j++) {
						_barTitle.Text = _barTitle.Text + " ";
					}
				} else {
					_barTitle.Text = "";
					for (int j = 0; j < 15; j++) {
						_barTitle.Text = _barTitle.Text + " ";
					}
					_barTitle.Text = _barTitle.Text + page.currentTitle;
				}
				_barTitle.SetTextColor(Android.Graphics.Color.White);
				_barTitle.TextSize = 12;
			}
		}
	}
}

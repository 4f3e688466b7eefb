/*
 * Adds a clear button to Android EditText controls through the Effects.ClearEntryEffect effect.
 * Focus and text events show or hide a right-hand icon, and a touch listener wipes the text when
 * that icon is tapped.
 */
using System;
using Xamarin.Forms.Platform.Android;
using BelroTorAndroid;
using Xamarin.Forms;
using Android.Widget;
using Android.Views;

[assembly: ResolutionGroupName("Effects")]
[assembly: ExportEffect(typeof(ClearEntryEffect), "ClearEntryEffect")]
namespace BelroTorAndroid
{
	public class ClearEntryEffect : PlatformEffect
	{
		protected override void OnAttached()
		{
			ConfigureControl();
		}

		protected override void OnDetached()
		{
		}

		void ConfigureControl()
		{
			var editText = Control as EditText;
			editText.FocusChange += (sender, e) =>
			{
				if (e.HasFocus)
				{
					// The icon appears only on focused, non-empty fields, and losing focus removes
					// all compound drawables.
					if (!string.IsNullOrEmpty(editText.Text))
						editText.SetCompoundDrawablesRelativeWithIntrinsicBounds(0, 0, Resource.Drawable.login_8, 0);
					editText.SetOnTouchListener(new OnDrawableTouchListener());
				}
				else
					editText.SetCompoundDrawablesRelativeWithIntrinsicBounds(0, 0, 0, 0);
			};

			editText.TextChanged += (sender, e) =>
			{
				if (!string.IsNullOrEmpty(editText.Text) && editText.HasFocus)
					editText.SetCompoundDrawablesRelativeWithIntrinsicBounds(0, 0, Resource.Drawable.login_8, 0);
			};
		}
	}

	public class OnDrawableTouchListener : Java.Lang.Object, Android.Views.View.IOnTouchListener
	{
		public bool OnTouch(Android.Views.View v, MotionEvent e)
		{
			if (v is EditText)
			{
				var et = (EditText)v;
				if (e.Action == MotionEventActions.Up)
				{
					// Index 2 is the right drawable, so with width 400 and a 48-wide icon a
					// release at x ≥ 352 clears. With no icon the nullable difference is null and
					// the test fails. Returning false leaves the event to the EditText.
					if (e.GetX() >= (et.Width - et.GetCompoundDrawables()?[2]?.Bounds?.Width()))
					{
						((EditText)v).Text = string.Empty;
						return false;
					}
				}
			}
			return false;
		}
	}
}

/*
 * Renders LHEntryCell as an editable text row. When the convert view is a RelativeLayout it is
 * kept, and the soft keyboard is shown and then toggled for the EditText held in the edittext
 * field from the previous bind. The field is then replaced with this row's EditText, which
 * requests focus. OnCellPropertyChanged later uses that field to refocus and re-enable keyboard
 * input.
 */
using System;
using System.ComponentModel;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Graphics.Drawables.Shapes;
using Android.Views;
using Android.Widget;
using BelroTor;
using Xamarin.Forms.Platform.Android;

[assembly: Xamarin.Forms.ExportCell(typeof(BelroTor.LHEntryCell), typeof(BelroTorAndroid.LHEntryCellRenderer_Android))]
namespace BelroTorAndroid
{
	/// <summary>
	/// Text-entry row; a reused RelativeLayout requests the soft keyboard and is then bound
	/// like a fresh inflation, so every row gets its icon, hint and background set.
	/// </summary>
	public class LHEntryCellRenderer_Android : LHBaseCellRenderer_Android
	{
		EditText edittext;
		protected override Android.Views.View GetCellCore (Xamarin.Forms.Cell item, Android.Views.View convertView, ViewGroup parent, Android.Content.Context context)
		{
			var x = item as LHEntryCell;

			var view = convertView;
			if (view == null || !(view is RelativeLayout)) {
				view = ((Android.App.Activity)context).LayoutInflater.Inflate (Resource.Layout.LHEntryCellAndroid, null);
			} else {
				var inputMethodManager = (Android.Views.InputMethods.InputMethodManager)context.GetSystemService (Context.InputMethodService);
				// At this point edittext still refers to the EditText from the preceding
				// GetCellCore call, since it is reassigned only below.
				inputMethodManager.ShowSoftInput (edittext, Android.Views.InputMethods.ShowFlags.Implicit);
				inputMethodManager.ToggleSoftInput (0, Android.Views.InputMethods.HideSoftInputFlags.ImplicitOnly);
			}
		

			var icon = view.FindViewById<ImageView> (Resource.Id.icon);
			// The icon is shown only for names longer than one character, mapped by the part
			// before the first dot, e.g. "user.png" becomes drawable "user".
			if (x.Icon != null && x.Icon.Length > 1) {
				var iconName = x.Icon.Split('.') [0];
				icon.Visibility = ViewStates.Visible;
				icon.SetImageResource (ResourceManager.GetDrawableByName (iconName));
			} else {
				icon.Visibility = ViewStates.Gone;
			}
			 edittext = view.FindViewById<EditText> (Resource.Id.edit_text);
			edittext.RequestFocus ();

			// The default EditText background is replaced with a transparent rectangle with a
			// zero-width stroke, so no border is drawn.
			var editextBack = new ShapeDrawable (new RectShape ());
			editextBack.Paint.Color = Xamarin.Forms.Color.Transparent.ToAndroid ();
			editextBack.Paint.StrokeWidth = 0;
			editextBack.Paint.SetStyle (Paint.Style.Stroke);
			edittext.Background = editextBack;

			//设置提示文字样式和显示内容
			edittext.SetHintTextColor (Xamarin.Forms.Color.Silver.ToAndroid ());
			edittext.Hint = x.PlaceHolder;
			//监听键盘的输入事件
			edittext.KeyPress += (object sender, View.KeyEventArgs e) => {
				// Leaving Handled false lets every key press continue to the EditText's normal
				// input handling.
				e.Handled = false;
			};
			return view;
		}
		protected override void OnCellPropertyChanged (object sender, PropertyChangedEventArgs e)
		{
			base.OnCellPropertyChanged (sender, e);
			// Any cell property change makes the current EditText focusable again and asks for
			// focus with the soft keyboard.
			edittext.Focusable = true;
			edittext.ShowSoftInputOnFocus = true;
			edittext.FocusableInTouchMode = true;
			edittext.RequestFocus ();
		}
	}
}

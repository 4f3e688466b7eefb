/*
 * Renders the shared LHBaseCell row on Android. GetCellCore reuses the convert view or inflates
 * base_cell_android, then IniCommonView applies the background, title colour, icon, separator
 * lines, indicator and row height to whatever view it is given. The subclass renderers inflate
 * their own layouts and call IniCommonView for these common parts, so a layout only needs the ids
 * it wants styled, and absent ids are passed over. The public title field is reassigned on each
 * IniCommonView call and holds the title view of the last row bound.
 */
using System;
using Android.Content;
using Android.Views;
using Android.Widget;
using BelroTor;
using Xamarin.Forms.Platform.Android;

[assembly: Xamarin.Forms.ExportCell(typeof(BelroTor.LHBaseCell), typeof(BelroTorAndroid.LHBaseCellRenderer_Android))]
namespace BelroTorAndroid
{
	public class LHBaseCellRenderer_Android:ViewCellRenderer
	{
		public	TextView title;
		protected override Android.Views.View GetCellCore (Xamarin.Forms.Cell item, Android.Views.View convertView, ViewGroup parent, Android.Content.Context context)
		{
			var x = item as LHBaseCell;
			var view = convertView;
			if (view == null) {
				view = ((Android.App.Activity)context).LayoutInflater.Inflate (Resource.Layout.base_cell_android, null);
			}
			IniCommonView (view, x);
			return view;
		}

		public void IniCommonView(Android.Views.View view,LHBaseCell x){
			//Set Background

			view.SetBackgroundColor (x.BackColor.ToAndroid());

			title = view.FindViewById<TextView> (Resource.Id.title);

			//Set Title
			if (title != null) {
				title.Text = x.Title;
				// Any background other than white or transparent gets white text; white or
				// transparent backgrounds get black at 0.9 alpha.
				if (x.BackColor != Xamarin.Forms.Color.White && x.BackColor!= Xamarin.Forms.Color.Transparent ) {
					title.SetTextColor (Xamarin.Forms.Color.White.ToAndroid ());
				} else {
					title.SetTextColor (Xamarin.Forms.Color.FromRgba (0,0,0,0.9).ToAndroid ());

				}
			}
			//Set Icon
			var icon = view.FindViewById<ImageView> (Resource.Id.icon);
			if (icon != null) {
				// The tag records which icon string this view was last bound to, so a later
				// asynchronous download can tell whether a recycled view still shows the same
				// icon.
				icon.SetTag (Resource.Id.icon, new Java.Lang.String (x.Icon ?? ""));
				if (!string.IsNullOrWhiteSpace(x.Icon)) {
					
					// Any icon string containing "http" is treated as a URL: a synchronous cache
					// lookup is tried first, and only a null result starts the asynchronous
					// FromUrl download.
					if (x.Icon.Contains ("http")) {
						icon.Visibility = ViewStates.Visible;
						var iconUrl = x.Icon;
						try {
							using (var bitmap = LHImage_Android.GetFromUrlSync (x.Icon)) {
								if(bitmap==null){
													LHImage_Android.FromUrl(x.Icon,delegate(global::Android.Graphics.Bitmap obj) {
														// The captured URL is compared with the view's
														// current tag, so a bitmap arriving after the view
														// was rebound to another icon is not applied.
														if (iconUrl == icon.GetTag (Resource.Id.icon)?.ToString ()) {
															icon.SetImageBitmap(obj);
														}
														obj?.Dispose();
													});
								}else{
									icon.SetImageBitmap (bitmap);
								}
							}
		
						} catch (Exception ex) {
					
							ex.ToString ();
						}

					} else if (x.Icon.Contains (".")) {
						// A file-style name maps to a drawable by its part before the first dot,
						// e.g. "wifi.png" becomes "wifi".
						var iconName = x.Icon.Split('.') [0];
						icon.Visibility = ViewStates.Visible;
						icon.SetImageResource (ResourceManager.GetDrawableByName (iconName));
					} else {
						// A bare name is resolved to a file path; the icon becomes visible only if
						// a bitmap actually loads from that file.
						var fullIconName = LHAbstractLogic.LHServiceIconManager.GetFullPath (x.Icon);
						if (!string.IsNullOrWhiteSpace (fullIconName)) {
							using (var bitmap = LorlaRiaAndroid.LHCacheImageFile_Android.LoadImageFromFile (fullIconName)) {
								if (bitmap != null) {
									icon.Visibility = ViewStates.Visible;
									icon.SetImageBitmap (bitmap);
								} 
							}
						}
					}
					var layoutParams = icon.LayoutParameters;
					if (!x.HasBackground) {
						// Without a background the icon is square at Height / HeightScale dp, e.g.
						// Height 60, HeightScale 2, Density 3 gives 90 px.
						layoutParams.Width = layoutParams.Height = (int)(x.Height / x.HeightScale * BelroTorConstants.Density);
					}else{
						// With a background the icon is a third of the row height, e.g. Height 60
						// at Density 3 gives 60 px.
						layoutParams.Width = layoutParams.Height = (int)(x.Height / 3.0 * BelroTorConstants.Density);
					}
					if (x.HasBorder) {
						icon.SetBackgroundResource (Resource.Drawable.bg_border);
					}
					

				} else {
					icon.Visibility = ViewStates.Gone;
				}
			}


			//Seperator line
			var topLine = view.FindViewById<ImageView> (Resource.Id.top_line);
			var botLine = view.FindViewById (Resource.Id.bot_line);
			ImageView barLine = null;
			// If top_line or bot_line is missing while HasSeperator is false, the resulting
			// exception is swallowed here and separator setup stops.
			try{

				barLine = view.FindViewById<ImageView> (Resource.Id.bot_full_line);


				if (!x.HasSeperator) {
					topLine.Visibility = ViewStates.Gone;
					botLine.Visibility = ViewStates.Gone;
					if (barLine != null) {
						barLine.Visibility = ViewStates.Gone;
					}
				} else if (topLine != null && botLine != null && title != null) {
					botLine.SetBackgroundColor (Xamarin.Forms.Color.FromHex ("e5e8eb").ToAndroid ());
					// CellRank picks the lines: null shows only the bottom line, "1" top and
					// bottom, "2" bottom, "3" only the full-width bar, "13" top and bar, and any
					// other value only the top line.
					if (x.CellRank == null) {
						
						topLine.Visibility = ViewStates.Gone;
						botLine.Visibility = ViewStates.Visible;
						if (barLine != null) {
							barLine.Visibility = ViewStates.Gone;
						}
					} else if (x.CellRank.Equals ("1")) {
					
						topLine.Visibility = ViewStates.Visible;
						botLine.Visibility = ViewStates.Visible;
						if (barLine != null) {
							barLine.Visibility = ViewStates.Gone;
						}
					} else if (x.CellRank.Equals ("2")) {
					
						topLine.Visibility = ViewStates.Gone;
						botLine.Visibility = ViewStates.Visible;
						if (barLine != null) {
							barLine.Visibility = ViewStates.Gone;
						}
					} else if (x.CellRank.Equals ("3")) {
					
						topLine.Visibility = ViewStates.Gone;
						botLine.Visibility = ViewStates.Gone;
						if (barLine != null) {
							barLine.Visibility = ViewStates.Visible;
						}
					} else if (x.CellRank.Equals ("13")) {
					
						topLine.Visibility = ViewStates.Visible;
						botLine.Visibility = ViewStates.Gone;
						if (barLine != null) {
							barLine.Visibility = ViewStates.Visible;
						}
					} else {
						topLine.Visibility = ViewStates.Visible;
						botLine.Visibility = ViewStates.Gone;
						if (barLine != null) {
							barLine.Visibility = ViewStates.Gone;
						}
					}
				}
			}catch(Exception){
			}
			if (view.FindViewById (Resource.Id.indicator) != null) {
				if (x.Indicator) {
					view.FindViewById (Resource.Id.indicator).Visibility = ViewStates.Visible;
				} else {
					// Invisible still reserves the indicator's space in the layout, unlike Gone.
					view.FindViewById (Resource.Id.indicator).Visibility = ViewStates.Invisible;
				}
			}

			// Height is in dp and converted to pixels, e.g. 44 at Density 2 gives 88 px; the -1
			// width means match parent.
			if (view.LayoutParameters == null) {
				view.LayoutParameters = new ViewGroup.MarginLayoutParams (-1, (int)(x.Height * BelroTorConstants.Density));
			} else {
				view.LayoutParameters.Height = (int)(x.Height * BelroTorConstants.Density);
			}

		}

	}
}

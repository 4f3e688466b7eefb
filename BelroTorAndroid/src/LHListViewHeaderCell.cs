/*
 * Replaces the renderer for every Xamarin.Forms TextCell. The stock TextCellRenderer builds the
 * row, and a row whose Text is null or whitespace gets its height set to HeaderWithoutTextHeight
 * times Density, e.g. 10 at Density 3 gives 30 px.
 */
using Android.Content;

using BelroTor;
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms;
using Android.Views;

[assembly: Xamarin.Forms.ExportCell(typeof(Xamarin.Forms.TextCell), typeof(BelroTorAndroid.LHListViewHeaderCell))]
namespace BelroTorAndroid
{
	public class LHListViewHeaderCell:TextCellRenderer
	{
		public LHListViewHeaderCell ()
		{
		}

		protected override Android.Views.View GetCellCore (Xamarin.Forms.Cell item, Android.Views.View convertView, ViewGroup parent, Android.Content.Context context)
		{
			var view = base.GetCellCore (item, convertView, parent, context) as ViewGroup;

			if (item is TextCell && string.IsNullOrWhiteSpace (((TextCell)item).Text) && view != null) {
				view.LayoutParameters.Height = (int)(BelroTorConstants.HeaderWithoutTextHeight * BelroTorConstants.Density);
			}
			return view;
		}
	}
}

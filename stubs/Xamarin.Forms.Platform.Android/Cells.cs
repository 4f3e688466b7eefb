// Stands in for Xamarin.Forms.Platform.Android's cell renderers: GetCell makes (or refills) the
// Android row view of a Forms cell and follows the cell's property changes.
using System.ComponentModel;
using Android.Content;
using Android.Views;
using Android.Widget;
using AView = Android.Views.View;

namespace Xamarin.Forms.Platform.Android
{
	public class CellRenderer : IRegisterable
	{
		Cell _cell;

		public AView GetCell(Cell item, AView convertView, ViewGroup parent, Context context)
		{
			if (_cell != null)
				_cell.PropertyChanged -= OnCellPropertyChanged;
			_cell = item;
			item.PropertyChanged += OnCellPropertyChanged;
			return GetCellCore(item, convertView, parent, context);
		}

		protected virtual AView GetCellCore(Cell item, AView convertView, ViewGroup parent, Context context)
		{
			// As Forms' view cell renderer: the elements of a view cell's view get their renderers
			if (item is ViewCell cell && cell.View != null)
				Platform.RenderCellView(cell.View);
			return convertView ?? new FrameLayout(context) { LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent) };
		}

		protected virtual void OnCellPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}
	}

	public class ViewCellRenderer : CellRenderer
	{
	}

	/// <summary>A text cell's row, as Forms' cell view: its image, then its text over its detail.</summary>
	public class TextCellRenderer : CellRenderer
	{
		protected override AView GetCellCore(Cell item, AView convertView, ViewGroup parent, Context context)
		{
			var cell = (TextCell)item;
			var row = convertView as LinearLayout;
			if (row == null)
			{
				row = new LinearLayout(context) { LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent) };
				var texts = new LinearLayout(context) { Orientation = global::Android.Widget.Orientation.Vertical };
				texts.AddView(new TextView(context));
				texts.AddView(new TextView(context));
				row.AddView(new ImageView(context));
				row.AddView(texts);
			}
			var text = (ViewGroup)row.GetChildAt(1);
			((TextView)text.GetChildAt(0)).Text = cell.Text;
			((TextView)text.GetChildAt(1)).Text = cell.Detail;
			return row;
		}
	}
}

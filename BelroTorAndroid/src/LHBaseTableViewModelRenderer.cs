/*
 * Wraps the Forms TableView cell adapter so TextCell rows get black text and a transparent second
 * child, while other cell types pass through unchanged.
 */
using System;
using Xamarin.Forms.Platform.Android;
using Android.Widget;
using Xamarin.Forms;
using Android.Views;
using BelroTor;

namespace BelroTorAndroid
{
	internal class LHBaseTableViewModelRenderer : TableViewModelRenderer
	{
		private readonly LHBaseTableView _tableView;

		public LHBaseTableViewModelRenderer(Android.Content.Context context, Android.Widget.ListView listView, Xamarin.Forms.TableView view, LHBaseTableView tableView) : base(context, listView, view)
		{
			_tableView = tableView;
		}

		public override Android.Views.View GetView(int position, Android.Views.View convertView, Android.Views.ViewGroup parent)
		{
			Android.Views.View view = null;
			try
			{
				view = base.GetView(position, convertView, parent);
				if (GetCellForPosition(position).GetType() != typeof(Xamarin.Forms.TextCell))
					return view;
				var vg = ((ViewGroup)view);
				// Expects the TextCell label as the first child of the second child of the first
				// child. A different view tree throws, and the catch then returns the unstyled
				// view.
				var cellView = (TextView)((ViewGroup)((ViewGroup)vg.GetChildAt(0)).GetChildAt(1)).GetChildAt(0);
				cellView.SetTextColor(Xamarin.Forms.Color.Black.ToAndroid());
				vg.GetChildAt(1).SetBackgroundColor(Color.Transparent.ToAndroid());
				return view;
			}
			catch (Exception e)
			{
				// A failed restyle returns the unstyled view; a failed base view creation is rethrown.
				if (view == null)
					throw;
				return view;
			}
		}
	}
}

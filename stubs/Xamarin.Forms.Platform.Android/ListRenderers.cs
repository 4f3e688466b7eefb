// Stands in for Xamarin.Forms.Platform.Android's list-like renderers: ListView and TableView drawn
// by an Android ListView (a TableView's rows come from its TableViewModelRenderer: each section's
// title, then its cells), SearchBar by a SearchView, Switch by an Android Switch.
using System.Collections.Generic;
using Android.Content;
using Android.Views;
using AListView = Android.Widget.ListView;
using AView = Android.Views.View;

namespace Xamarin.Forms.Platform.Android
{
	public class ListViewRenderer : ViewRenderer<ListView, AListView>
	{
		protected override AListView CreateNativeControl() => new AListView(Context);
	}

	public class TableViewRenderer : ViewRenderer<TableView, AListView>
	{
		protected override AListView CreateNativeControl() => new AListView(Context);

		protected override void OnElementChanged(ElementChangedEventArgs<TableView> e)
		{
			base.OnElementChanged(e);
			if (e.NewElement != null)
				Control.Adapter = GetModelRenderer(Control, e.NewElement);
		}

		protected virtual TableViewModelRenderer GetModelRenderer(AListView listView, TableView view) => new TableViewModelRenderer(Context, listView, view);
	}

	public class TableViewModelRenderer : global::Android.Widget.BaseAdapter
	{
		readonly Context _context;
		readonly TableView _view;

		public TableViewModelRenderer(Context context, AListView listView, TableView view)
		{
			_context = context;
			_view = view;
		}

		List<Cell> Rows()
		{
			var rows = new List<Cell>();
			foreach (var section in _view.Root)
			{
				rows.Add(new TextCell { Text = section.Title });
				rows.AddRange(section);
			}
			return rows;
		}

		protected Cell GetCellForPosition(int position) => Rows()[position];

		public override int Count => Rows().Count;

		public override Java.Lang.Object GetItem(int position) => null;

		public override long GetItemId(int position) => position;

		public override AView GetView(int position, AView convertView, ViewGroup parent)
		{
			var cell = GetCellForPosition(position);
			var renderer = Internals.Registrar.Registered.GetHandlerForObject<CellRenderer>(cell) ?? (cell is TextCell ? new TextCellRenderer() : new CellRenderer());
			return renderer.GetCell(cell, convertView, parent, _context);
		}
	}

	public class SearchBarRenderer : ViewRenderer<SearchBar, global::Android.Widget.SearchView>
	{
		protected override global::Android.Widget.SearchView CreateNativeControl() => new global::Android.Widget.SearchView(Context);
	}

	public class SwitchRenderer : ViewRenderer<Switch, global::Android.Widget.Switch>
	{
		protected override global::Android.Widget.Switch CreateNativeControl() => new global::Android.Widget.Switch(Context);
	}
}

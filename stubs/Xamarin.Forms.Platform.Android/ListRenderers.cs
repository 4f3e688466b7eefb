// Stands in for Xamarin.Forms.Platform.Android's list-like renderers: ListView and TableView drawn
// by an Android ListView (a ListView's rows come from its adapter: the list's header, then each
// group's header cell and its cells, each drawn by its registered cell renderer; a TableView's from
// its TableViewModelRenderer: each section's title, then its cells), SearchBar by a SearchView,
// Switch by an Android Switch. A row's tap reaches whoever listens to the Android list's ItemClick
// (a table's: its model renderer, which taps the cell).
using System.Collections.Generic;
using System.Linq;
using System.Collections.Specialized;
using System.Runtime.CompilerServices;
using Android.Content;
using Android.Views;
using AListView = Android.Widget.ListView;
using AView = Android.Views.View;

namespace Xamarin.Forms.Platform.Android
{
	public class ListViewRenderer : ViewRenderer<ListView, AListView>
	{
		protected override AListView CreateNativeControl() => new AListView(Context);

		protected override void OnElementChanged(ElementChangedEventArgs<ListView> e)
		{
			base.OnElementChanged(e);
			if (e.NewElement != null)
				Control.Adapter = new ListViewAdapter(Context, e.NewElement);
		}
	}

	class ListViewAdapter : global::Android.Widget.BaseAdapter
	{
		readonly Context _context;
		readonly ListView _list;
		readonly ConditionalWeakTable<Cell, CellRenderer> _renderers = new ConditionalWeakTable<Cell, CellRenderer>();

		public ListViewAdapter(Context context, ListView list)
		{
			_context = context;
			_list = list;
			var items = ((ITemplatedItemsView<Cell>)list).TemplatedItems;
			items.CollectionChanged += (s, e) => NotifyDataSetChanged();
			items.GroupedCollectionChanged += (s, e) => NotifyDataSetChanged();
		}

		/// <summary>Position 0 is the list's header (null here), as Forms adds a header view to the Android list.</summary>
		List<Cell> Rows()
		{
			var rows = new List<Cell> { null };
			var items = ((ITemplatedItemsView<Cell>)_list).TemplatedItems;
			if (!_list.IsGroupingEnabled)
				rows.AddRange(items);
			else
				for (int i = 0; i < items.Count; i++)
				{
					var group = items.GetGroup(i);
					rows.Add(group.HeaderContent);
					rows.AddRange(group);
				}
			return rows;
		}

		public override int Count => Rows().Count;

		public override Java.Lang.Object GetItem(int position) => null;

		public override long GetItemId(int position) => position;

		public override AView GetView(int position, AView convertView, ViewGroup parent)
		{
			var cell = Rows()[position];
			if (cell == null)
				return new global::Android.Widget.FrameLayout(_context);
			var renderer = _renderers.GetValue(cell, c => Internals.Registrar.Registered.GetHandlerForObject<CellRenderer>(c) ?? (c is TextCell ? new TextCellRenderer() : new CellRenderer()));
			return renderer.GetCell(cell, null, parent, _context);
		}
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
			// As Forms: the rows are made anew when the table's sections or cells change
			((ITableViewController)view).ModelChanged += (s, e) => NotifyDataSetChanged();
			// As Forms: a tap on a cell's row selects it in the table's model, which taps the cell (a section's title row does nothing)
			listView.ItemClick += (s, e) =>
			{
				var cell = GetCellForPosition(e.Position);
				if (_view.Root.Any(section => section.Contains(cell)))
					((ITableViewController)_view).Model.RowSelected(cell);
			};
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
			// As Forms: the cell's view, then the divider line under it
			var layout = new global::Android.Widget.LinearLayout(_context) { Orientation = global::Android.Widget.Orientation.Vertical };
			layout.AddView(renderer.GetCell(cell, null, layout, _context));
			layout.AddView(new AView(_context));
			return layout;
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

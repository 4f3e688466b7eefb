/*
 * Extends the Xamarin.Forms ListView with bindable styling values, an empty-list flag,
 * pull-to-refresh and load-more hooks, and an Android-only group header template. The constructor
 * applies the background, blank tip text and row settings, then calls SetGroupHeader.
 * OnPropertyChanged ties these together: a CellHeight string becomes RowHeight, and each
 * ItemsSource change or end of a refresh recomputes IsEmptyList. Pages supply behaviour through
 * Action properties. RefreshAction becomes the RefreshCommand when CanPullToRefresh is set,
 * StopRefresh runs NoDataMessageAction, and LoadMoreAction fires from the ItemAppearing handler
 * that CanLoadMoreData attaches.
 */
using System;
using Xamarin.Forms;
using System.Collections.Generic;
using System.Collections;
using System.Linq;

namespace BelroTor
{
	public class LHBaseListView : ListView
	{
        public bool isSetContentEdgesets = false;//是否设置edgesets

        public bool isOpenEditMode = false;

        public string deleteTitle;

        public string renameTitle;

        public bool NoShowEmptyList;

        public bool IsDragEditMode = false;

        public bool IsOnlyDelete = false;//自启动时不可以重命名

        public bool IsAllSection = false;

        public bool IsLinkageRingTonParamPage = false;//是否处于联动铃声参数设置界面

        public Action<int, int> callBackToDelete;

        public Action<int, int> callBackToRename;

        public Action<int, int> LongClickAction;

        public Action ReloadTable;

        /// <summary>Rows come in sections, each with a header title (set by pages' XAML).</summary>
        public bool HasSectionHeaderTitle { get { return IsGroupingEnabled; } set { IsGroupingEnabled = value; } }

        /// <summary>The name of the item property that heads a section (set by pages' XAML).</summary>
        public string SectionHeaderName { get; set; }

        /// <summary>Pull-to-refresh on or off (set by pages' XAML).</summary>
        public bool EnableRefresh { get { return IsPullToRefreshEnabled; } set { IsPullToRefreshEnabled = value; } }

        /// <summary>
        /// Each bindable property here is read and written through its matching CLR wrapper below
        /// via GetValue/SetValue, so XAML bindings and code share one stored value; the last
        /// argument is the default, e.g. a new list reports ScrollAble true and SectionHeaderHeight
        /// 35.
        /// </summary>
        public static readonly BindableProperty BlankTipsProperty = BindableProperty.Create("BlankTips", typeof(string), typeof(LHBaseListView), "");

        public static readonly BindableProperty AutoDeseletedProperty = BindableProperty.Create("AutoDeseleted", typeof(bool), typeof(LHBaseListView), true);

        public static readonly BindableProperty IsEmptyListProperty = BindableProperty.Create("IsEmptyList", typeof(bool), typeof(LHBaseListView), false);

		public static readonly BindableProperty ScrollAbleProperty = BindableProperty.Create("ScrollAble", typeof(bool), typeof(LHBaseListView), true);

		public static readonly BindableProperty SectionHeaderHeightProperty = BindableProperty.Create ("SectionHeaderHeight", typeof(double), typeof(LHBaseListView), 35.0);

		public static readonly BindableProperty SectionFooterHeightProperty = BindableProperty.Create ("SectionFooterHeight", typeof(double), typeof(LHBaseListView), 1.0);

        /// <summary>
        /// CellHeight is stored as a string, and OnPropertyChanged converts it with Convert.ToInt32
        /// into RowHeight, so it must hold a whole number such as "44".
        /// </summary>
        public static readonly BindableProperty CellHeightProperty = BindableProperty.Create ("CellHeight", typeof(String), typeof(LHBaseListView), "60");

		public string BlankTips {
			get{ return (string)GetValue (LHBaseListView.BlankTipsProperty); }
			set{ SetValue (LHBaseListView.BlankTipsProperty, value);}
		}

		public bool AutoDeseleted {
			get{ return (bool)GetValue (LHBaseListView.AutoDeseletedProperty); }
			set{ SetValue (LHBaseListView.AutoDeseletedProperty, value);}
		}

		public bool IsEmptyList {
			get{ return (bool)GetValue (LHBaseListView.IsEmptyListProperty); }
			set{ SetValue (LHBaseListView.IsEmptyListProperty, value);}
		}

		public bool ScrollAble {
			get{ return (bool)GetValue (LHBaseListView.ScrollAbleProperty); }
			set{ SetValue (LHBaseListView.ScrollAbleProperty, value);}
		}

		public double SectionHeaderHeight {
			get{ return (double)GetValue (LHBaseListView.SectionHeaderHeightProperty); }
			set{ SetValue (LHBaseListView.SectionHeaderHeightProperty, value);}
		}

		public double SectionFooterHeight {
			get{ return (double)GetValue (LHBaseListView.SectionFooterHeightProperty); }
			set{ SetValue (LHBaseListView.SectionFooterHeightProperty, value);}
		}

		public String CellHeight {
			get{ return (string)GetValue (LHBaseListView.CellHeightProperty); }
			set{ SetValue (LHBaseListView.CellHeightProperty, value);}
		}

        /// <summary>
        /// 列表显示的items
        /// </summary>
        /// <value>The items.</value>
        public IEnumerable<object> Items {
			get{ return (IEnumerable<object>)GetValue (LHBaseListView.ItemsProperty); }
			set{ SetValue (LHBaseListView.ItemsProperty, value);}
		}

        /// <summary>
        /// Declared with the same name as ListView.ItemSelected, so it hides the base event:
        /// handlers attached through an LHBaseListView reference run when NotifyItemSelected raises
        /// it, not when the base list raises its own event.
        /// </summary>
        public event EventHandler<SelectedItemChangedEventArgs> ItemSelected;

        /// <summary>
        /// Raises the hiding ItemSelected event with the given item; with no subscribers it does
        /// nothing.
        /// </summary>
        public void NotifyItemSelected(object item)
        {
            if (ItemSelected != null)
            {
                ItemSelected(this, new SelectedItemChangedEventArgs(item));
            }
        }

        public static readonly BindableProperty ItemsProperty = BindableProperty.Create ("Items", typeof (IEnumerable<Object>), typeof (LHBaseListView), new List<Object> (), BindingMode.OneWay);

        /// <summary>
        /// Android gets the bare file name, other platforms the path under Images/.
        /// </summary>
        public string DefaultBlankImg = Device.RuntimePlatform == Device.Android ? "empty_listview.png" : "Images/empty_listview.png";

        public LHBaseListView()
		{
			// buildAppearence runs first, so its transparent background is replaced by the page
			// colour two lines below, while its RowHeight of 60 stays.
			buildAppearence ();

			BackgroundColor = BelroTorConstants.PageBackgroundColor;

			this.BlankTips = BelroTorResources.list_blank;

			this.SeparatorVisibility = SeparatorVisibility.None;
			this.SeparatorColor = Color.Transparent;
			this.HasUnevenRows = true;

			// IsGroupingEnabled is still at its default false here, so this call returns early; a
			// page that turns grouping on must call SetGroupHeader again for the template to
			// apply.
			this.SetGroupHeader ();
		}

		//在ListView若分组，是否设置ListView Header
		public void SetGroupHeader()
		{
			// Builds the header template only on Android with grouping on; elsewhere the default
			// group header is kept.
			if (Device.RuntimePlatform != Device.Android || !IsGroupingEnabled) {
				return;
			}

			// The template builds a new ViewCell for each group header, and its
			// height is read from SectionHeaderHeight at the moment this runs.
			var headerHeight = SectionHeaderHeight;

			this.HasUnevenRows = true;
			// Every group header gets a fresh view from GetContentView, so headers share no
			// controls.
			this.GroupHeaderTemplate = new DataTemplate (()=> new ViewCell{ Height = headerHeight, View = GetContentView() });
		}

		public ContentView GetContentView()
		{
			var label = new Label { 
				BackgroundColor = Color.Transparent,
				FontSize = 14,
				Text = " ",
				VerticalOptions = LayoutOptions.Center };

			// The binding resolves against the header cell's BindingContext, which in a grouped
			// list is the group object, so each group needs a Title property.
			label.SetBinding (Label.TextProperty, "Title");

			var content = new ContentView {
				HeightRequest = 36,
				Margin = new Thickness(15,0,0,0),
				Content = label,
				VerticalOptions = LayoutOptions.End };

			return content;
		}

		private void buildAppearence()
		{
			this.BackgroundColor = Color.Transparent;

			this.RowHeight = 60;
		}

		protected override void OnPropertyChanged (string propertyName = null)
		{
			base.OnPropertyChanged (propertyName);

			// Example: CellHeight "44" sets RowHeight 44; a null or empty string is skipped, but
			// text such as "44.5" or "abc" makes Convert.ToInt32 throw FormatException.
			if (propertyName == "CellHeight" && !string.IsNullOrEmpty (CellHeight)) {

				this.RowHeight = Convert.ToInt32(CellHeight);
			}

			// Runs when a new ItemsSource is assigned and when IsRefreshing turns false, such as
			// through StopRefresh, so a list emptied by a refresh is caught.
			if (propertyName == "ItemsSource" || (propertyName == "IsRefreshing" && !IsRefreshing)) {
				//是否展示空列表
				if (NoShowEmptyList) {
					// NoShowEmptyList forces the flag off whatever the item count.
					this.IsEmptyList = false;
					return;
				}
					
				this.IsEmptyList = !IsEmptyList;

				// Only an IList source is counted: an empty List gives true, while a null source
				// or a plain IEnumerable falls through to false even with no items.
				if (this.ItemsSource is IList && ((IList)this.ItemsSource).Count < 1) {
					this.IsEmptyList = true;
					return;
				}
					
				this.IsEmptyList = false;
			}		
		}

		Action noDataMessageAction;
		public Action NoDataMessageAction {
			get { return noDataMessageAction; }
			set { noDataMessageAction = value; }
		}

		Action refreshAction;
		public Action RefreshAction {
			get { return refreshAction; }
			set { refreshAction = value; }
		}

		bool canPullToRefresh;
		/// <summary>
		/// Turns the built-in pull gesture on or off and, if RefreshAction is already set, wraps it
		/// in a new RefreshCommand; RefreshAction must be assigned before this property or no
		/// command is created from it here.
		/// </summary>
		public bool CanPullToRefresh {
			get { return canPullToRefresh; }
			set {

				canPullToRefresh = value;
				IsPullToRefreshEnabled = value;

				if (refreshAction != null)
					RefreshCommand = new Command (refreshAction);
			}
		}



		/// <summary>
		/// Ends a refresh: NoDataMessageAction runs first, then setting IsRefreshing false makes
		/// OnPropertyChanged recompute IsEmptyList.
		/// </summary>
		public void StopRefresh()
		{
			if (noDataMessageAction != null)
				noDataMessageAction ();

			IsRefreshing = false;
			EndRefresh();
		}

		public Action LoadMoreAction;

		bool canLoadMoreData = false;

		public bool CanLoadMoreData{
			get{ return canLoadMoreData; }
			set
			{
				canLoadMoreData = value;

				if (canLoadMoreData) {
					// Removing before adding keeps the handler attached once, so setting true
					// twice still gives one LoadMoreAction call per appearance of the last item.
					this.ItemAppearing -= LHBaseListView_ItemAppearing;
					this.ItemAppearing += LHBaseListView_ItemAppearing;
				} else
					this.ItemAppearing -= LHBaseListView_ItemAppearing;

			}
		}

		/// <summary>
		/// Counts every ItemAppearing call while load-more is attached; nothing in this class
		/// resets it.
		/// </summary>
		public int AppearItemCount = 0;

		public void LHBaseListView_ItemAppearing (object sender, ItemVisibilityEventArgs e)
		{

			var items = ItemsSource as IList;
			AppearItemCount++;

			// Loads more only when the appearing item is the last element of an IList source and
			// at least 20 appearances were counted; e.g. with 15 rows the last row appears at
			// count 15, so nothing loads, while scrolling 30 rows to the end calls LoadMoreAction.
			if (items != null && e.Item == items [items.Count - 1] && AppearItemCount >= 20) {

				if (LoadMoreAction != null)LoadMoreAction();

			}
		}

	}
}

/*
 * Shows a bottom popup with one or more scrolling wheel columns built from lists of strings, and
 * reports when the user confirms. Show builds the layout through InitData and then pushes the
 * page. Each column is a PickerListView whose items come from CreateTimeData, padded with blank
 * rows so the first and last real items can reach the centre row. A PickerListView keeps its
 * chosen row in PickIndex and recolors its items when a scroll ends; in linked-column mode the
 * first column's scroll callback swaps the data of the other columns. The confirm button can total
 * the picks as a duration and check it before closing and calling ConfirmAction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Rg.Plugins.Popup.Pages;
using MvvmHelpers;
using Rg.Plugins.Popup.Extensions;

namespace BelroTor
{
	/// <summary>
	/// Popup page holding the wheel columns, the optional title and the confirm button; the layout
	/// is built only when Show runs, so settings must be changed before that.
	/// </summary>
	public class LHTimePicker : PopupPage
    {


        /// <summary>
        /// These static styles are shared by every picker instance, so changing one affects all
        /// pickers built afterwards.
        /// </summary>
        public static Color NormalTextColor = BelroTorConstants.LHMiddleDownBlackColor;
        public static Color PickerTextColor = BelroTorConstants.LHHardBlackColor;
        public static double FontSize = 13;
        public static double PickFontSize = 16;
		public static double TipsFontSize = 12;
		public static Color TipsColor = Color.FromHex("#17B56C");

        /// <summary>
        /// RowHeight and RowsShow are read in InitData and CreateTimeData, so they must be set
        /// before Show; with the defaults the wheel area is 44 * 5 = 220 high.
        /// </summary>
        public int RowHeight = 44;
        public int RowsShow = 5;

		protected PickerListView FirstListView;
		protected PickerListView SecondListView;
		protected List<PickerListView> SourceListView;

		public List<LHTimeSourceData> SourceItems;
        public List<List<LHTimeSourceData>> RelativeSourceItems;
		/// <summary>
		/// Horizontal proportional positions for the tip labels; AddTipsLabel reads from offset
		/// n(n-1)/2 for n columns, so one column uses 0.56, two use 0.29 and 0.81, and three use
		/// 0.20, 0.55 and 0.90.
		/// </summary>
		public double[] TipsLabelPosFactor = { 0.56, 0.29, 0.81, 0.20, 0.55, 0.90 };

        public bool CloseAnimation = true;

        public String ConfirmString = BelroTorResources.Confirm;

		/// <summary>
		/// The has minimum value, 是否验证最小分钟数
		/// </summary>
		public bool HasMinValue;
		/// <summary>
		/// The minimum value.  最小限制
		/// </summary>
		public int minValue;
		public Action AllZeroAction;
		public Action ValueTooSmallAction;
		public Action ConfirmAction;
		/// <summary>
		/// Last pick index of the first linked column, used to skip rebuilding the other columns
		/// when a scroll ends on the same row.
		/// </summary>
		public int preSelectIndex;

		public LHTimePicker(Action confirmAction)
        {
			ConfirmAction = confirmAction;
        }

		public LHTimePicker(List<LHTimeSourceData> items, String title = "", Action confirmAction = null, bool hasMainValue = false)
		{
			this.SourceItems = items;
			this.ConfirmAction = confirmAction;
			this.Animation = new LHBottomPopAnimation();
			this.Title = title;
			this.HasMinValue = hasMainValue;
			this.HasSystemPadding = true;
			this.CloseWhenBackgroundIsClicked = true;
			this.BackgroundColor = BelroTorConstants.PopupViewBackColor;
		}

        /// <summary>
        /// 使用多个关联列表，选择到的值依次后移一行
        /// </summary>
        public LHTimePicker(List<List<LHTimeSourceData>> items, String title = "", Action confirmAction = null, bool hasMainValue = false)
        {

            this.RelativeSourceItems = items;
            this.ConfirmAction = confirmAction;
            this.Animation = new LHBottomPopAnimation();
            this.Title = title;
            this.HasMinValue = hasMainValue;
            this.HasSystemPadding = true;
            this.CloseWhenBackgroundIsClicked = true;
            this.BackgroundColor = BelroTorConstants.PopupViewBackColor;
        }


		/// <summary>
		/// Returns the chosen item index of a column, or 0 when InitData has not built the columns
		/// yet or the index is past the last column.
		/// </summary>
		public int GetSelectIndex(int index)
		{
            if (SourceListView != null && index < SourceListView.Count)
				return SourceListView[index].PickIndex;
            return 0;
		}

		public async Task Close()
		{
            await Application.Current.MainPage.Navigation.PopPopupAsync(CloseAnimation);
		}

		public void Show()
		{
            InitData();
            Application.Current.MainPage.Navigation.PushPopupAsync(this, animate: true);
		}

		public void InitData()
		{
			StackLayout content = new StackLayout() { Orientation = StackOrientation.Vertical, VerticalOptions = LayoutOptions.EndAndExpand };
			this.Content = content;

			TapGestureRecognizer tapGesture = new TapGestureRecognizer();
			tapGesture.Tapped += async (sender, e) => 
			{
				await Close();
			};
			content.GestureRecognizers.Add(tapGesture);

			LHSeperateLine line = new LHSeperateLine();
			LHSeperateLine line2 = new LHSeperateLine();

			var confirmlayout = new AbsoluteLayout();
			confirmlayout.HeightRequest = RowHeight * RowsShow;
			confirmlayout.Padding = new Thickness(0, 0);

			this.SourceListView = new List<PickerListView>();
            // Linked mode: column 0 always uses RelativeSourceItems[0][0], and each later column
            // uses the entry matching column 0's default pick, falling back to entry 0 when its
            // list is shorter. Example: column 0 has default 2, so column 1 uses
            // RelativeSourceItems[1][2].
            if (this.RelativeSourceItems != null)
            {
                var index = 0;
                for(int i = 0; i < this.RelativeSourceItems.Count;i++)
                {
                    LHTimeSourceData data;
                    if (this.RelativeSourceItems[i].Count > index)
                        data = this.RelativeSourceItems[i][index];
                    else
                        data = this.RelativeSourceItems[i][0];
                    var lv = new PickerListView(CreateTimeData(data.Items), data.DefalultIndex, RowsShow) { RowHeight = RowHeight };
                    
                    if(i == 0)
                    {
                        lv.ScrollEndCallBack = (int pickIndex) => 
                        {
                            // Rebuild only when the first column actually moved to a different
                            // row.
                            if (pickIndex == this.preSelectIndex)
                                return;
                            else
                                preSelectIndex = pickIndex;

                            for(int k = 1;k < RelativeSourceItems.Count;k++)
                            {

                                // Columns whose list has no entry for this pick keep their current
                                // data.
                                if (RelativeSourceItems[k].Count > lv.PickIndex)
                                {

                                    var relativeData = RelativeSourceItems?[k][lv.PickIndex];
                                    //prevent index cross the border
                                    if (relativeData.DefalultIndex < relativeData.Items.Count)
                                        SourceListView[k].PickIndex = relativeData.DefalultIndex;
                                    else
                                        SourceListView[k].PickIndex = 0;
                                    SourceListView[k].UpdateTimeData(CreateTimeData(relativeData.Items));
                                }
                            }
                        };
                        // Later columns read this value through index when they choose their data
                        // entry.
                        index = data.DefalultIndex;
                        preSelectIndex = index;
                    }
                        SourceListView.Add(lv);
                }
            }
            else
            {
                foreach (var item in this.SourceItems)
                {
                    var lv = new PickerListView(CreateTimeData(item.Items), item.DefalultIndex, RowsShow) { RowHeight = RowHeight };
                    SourceListView.Add(lv);
                }
            }

			StackLayout pickcontent = new StackLayout()
			{
				Orientation = StackOrientation.Horizontal,
				HorizontalOptions = LayoutOptions.FillAndExpand,
			};
			foreach (var sl in SourceListView)
			{
				pickcontent.Children.Add(sl);
			}
			AbsoluteLayout.SetLayoutBounds(pickcontent, new Rectangle(0, 1, 1f, 1f));
			AbsoluteLayout.SetLayoutFlags(pickcontent, AbsoluteLayoutFlags.All);
			confirmlayout.Children.Add(pickcontent);

			AddTipsLabel(confirmlayout);

			// Separator lines bracket the centre row: with 44-pixel rows and 5 rows they sit at 44
			// * (5/2) = 88 and 44 * 6 / 2 = 132. Integer division keeps this correct for odd
			// RowsShow.
			AbsoluteLayout.SetLayoutBounds(line, new Rectangle(0, RowHeight * (RowsShow/2), BelroTorConstants.ScreenWidth, 1));
			AbsoluteLayout.SetLayoutBounds(line2, new Rectangle(0, RowHeight * (RowsShow+1) / 2, BelroTorConstants.ScreenWidth, 1));
			confirmlayout.Children.Add(line);
			confirmlayout.Children.Add(line2);

			var titleLabel = new Label()
			{
				Text = this.Title,
				FontSize = PickFontSize,
				HorizontalOptions = LayoutOptions.CenterAndExpand,
			};

			var titlestack = new StackLayout() {
                Padding = new Thickness(0, 0, 0, 20),
			};
			titlestack.Children.Add(titleLabel);

			var cancelButton = new LHButton()
            {
                
                Text = this.ConfirmString,
                BackgroundColor = BelroTorConstants.BackgroundBlueColor,
                TextColor = Color.White,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				HeightRequest = BelroTorConstants.BottomRoundBtnHeight,
                BorderRadius = BelroTorConstants.BottomButtonRedious,
				FontSize = 18,
			};
			cancelButton.Clicked += OkBtn_Clicked;

			var bottomStackLayout = new StackLayout() {
				
				Padding = new Thickness(32, 0),
			};
			bottomStackLayout.Children.Add(cancelButton);

			var pickStackLayout = new StackLayout()
			{
				Orientation = StackOrientation.Vertical,
				VerticalOptions = LayoutOptions.End,
			};

			pickStackLayout.Children.Add(titlestack);
			pickStackLayout.Children.Add(confirmlayout);
			pickStackLayout.Children.Add(bottomStackLayout);

            pickStackLayout.Spacing = 10;

            pickStackLayout.Padding = new Thickness(0,15);
			pickStackLayout.BackgroundColor = Color.White;

            // With no title, the title block is removed so that no empty padding is left above the
            // wheels.
            if(string.IsNullOrEmpty(Title))
            {
                pickStackLayout.Children.Remove(titlestack);


            }
			content.Children.Add(pickStackLayout);
		}

		async void OkBtn_Clicked(object sender, EventArgs e)
		{
			if (this.HasMinValue)
			{
				// allZero is set when the total is positive, so AllZeroAction fires only for a
				// zero total.
				bool allZero = false;
				int value = 0;
				for (int i = 0; i < SourceListView.Count; i++)
				{
					// Columns are weighted from the right: the last one counts 1, the one before
					// it 60, and the third from the end 60 * 24. Any further columns add nothing.
					// Example: picks 1, 2, 30 give 1440 + 120 + 30 = 1590.
					var index = SourceListView.Count - i - 1;
					if (index == 0)
						value += GetSelectIndex(i);
					else if (index == 1)
						value += GetSelectIndex(i) * 60;
					else if (index == 2)
						value += GetSelectIndex(i) * 60 * 24;
				}
				if (value > 0)
					allZero = true;
				// 时间小于VIP的最低限制
				if (value < minValue)
				{
					ValueTooSmallAction?.Invoke();
					return;
				}
				if (!allZero)
				{
					AllZeroAction?.Invoke();
					return;
				}
			}
			// The popup is closed before ConfirmAction runs, and the columns stay in
			// SourceListView so the callback can still read them through GetSelectIndex.
			await Close();
			ConfirmAction?.Invoke();
		}

        protected Label CreateTipsLabel(String text)
        {
            Label tipsLabel = new Label()
            {
                Text = text,
                TextColor = LHTimePicker.TipsColor,
                FontSize = TipsFontSize,
                HorizontalOptions = LayoutOptions.StartAndExpand,
            };
            return tipsLabel;
        }



        /// <summary>
        /// Adds one tip label per column, placed just below the centre row's top; it does nothing
        /// in linked mode, where SourceItems is null.
        /// </summary>
        protected void AddTipsLabel(AbsoluteLayout sl)
        {
            if (SourceItems == null)
                return;
            int allRange = 0;
            // Sums 1 to Count-1 to find where this column count's positions start in
            // TipsLabelPosFactor.
            for (int i = SourceItems.Count-1; i > 0; i--)
            {
                allRange += i;
            }
            for (int i = 0; i < SourceItems.Count; i++)
            {
                var tipsLabel = CreateTipsLabel(SourceItems[i].StrTips);
                AbsoluteLayout.SetLayoutBounds(tipsLabel, new Rectangle(TipsLabelPosFactor[i+allRange], RowHeight * (RowsShow / 2 + 0.1), tipsLabel.Width, tipsLabel.Height));
                AbsoluteLayout.SetLayoutFlags(tipsLabel, AbsoluteLayoutFlags.PositionProportional);
                sl.Children.Add(tipsLabel);
            }
        }

        private TimePickerData GetTimePicker(String item)
        {
			return new TimePickerData(item, NormalTextColor, FontSize);
		}

		private String GetEmptyString(int num)
		{
			var str = "";
			while (num-- > 0)
				str += " ";
			return str;
		}

		/// <summary>
		/// Adds RowsShow/2 blank entries on each side of the real items so that the first and last
		/// real items can sit in the centre row. Example: RowsShow 5 and 60 items give 2 + 60 + 2 =
		/// 64 entries, with item k at position k + 2. The leading blanks hold 0 and 1 spaces and
		/// the trailing blanks hold 3 and 4 spaces.
		/// </summary>
		public ObservableRangeCollection<TimePickerData> CreateTimeData(IList<String> item)
		{
			int num = this.RowsShow / 2;
			ObservableRangeCollection<TimePickerData> timeData = new ObservableRangeCollection<TimePickerData>();

			for (int i = 0; i < num; i++)
			{
				timeData.Add(GetTimePicker(GetEmptyString(i)));
			}
			foreach (var s in item)
			{
				timeData.Add(GetTimePicker(s));
			}
			for (int i = 0; i < num; i++)
			{
				timeData.Add(GetTimePicker(GetEmptyString(i + 3)));
			}

			return timeData;
		}

        /// <summary>
        /// One column's input: the strings to show, the index picked at start, and the text of its
        /// tip label.
        /// </summary>
        public class LHTimeSourceData
        {
            public List<String> Items;
            public String StrTips;
            public int DefalultIndex;
            public LHTimeSourceData() { }
            public LHTimeSourceData(List<String> items, int defaultIndex = 0, string strTips = "")
            {
                this.Items = items;
                this.DefalultIndex = defaultIndex;
                this.StrTips = strTips;
            }
        }
    }



    /// <summary>
    /// Row model bound by PickerListView cells. Its setters raise no change notification, so the
    /// list pushes changed items back through ReplaceRange to make the cells rebind.
    /// </summary>
    public class TimePickerData : BaseViewModel
    {
        public String ItemName { get; set; }
        public static Color NormalTextColor = Color.Transparent;
        public static Color PickTextColor = BelroTorConstants.LHHardBlackColor;
        public static double NormalFontSize;
        public static int PickFontSize;
        public double FontSize { get; set; }

        /// <summary>
        /// Each construction overwrites the shared statics: the normal font size and color become
        /// this item's, and the pick font size is reset to 0, so the most recently built item
        /// decides the normal style used in every list's recoloring.
        /// </summary>
        public TimePickerData(String item, Color textColor, double fontSize = 18)
        {
            ItemName = item;
			FontSize = NormalFontSize = fontSize;
			TextColor = NormalTextColor = textColor;
            PickFontSize = 0;
            PickTextColor = BelroTorConstants.LHHardBlackColor;
        }

        public Color TextColor { get; set; }
    }


    /// <summary>
    /// Wheel column that tracks its chosen item in PickIndex, highlights that row and reports
    /// scroll ends caused by touch.
    /// </summary>
    public class PickerListView : MR.Gestures.ListView
    {
        private static double NormalFontSize = 13;
        private static Color NormalTextColor = BelroTorConstants.LHMiddleDownBlackColor;
        /// <summary>
        /// Pick font size used while TimePickerData.PickFontSize is 0, the value each
        /// TimePickerData constructor resets it to.
        /// </summary>
        private static double PickFontSize = 16;

        public bool isParentDisAllowTouchEvent = false;
        public int PickIndex { get; set; }
        public String StrTips { get; set; }
        public Color ColorTips { get; set; }
        public Action<int> ScrollEndAction { get; set; }
        public Action<int> ScrollEndCallBack;
		public Action ScrollBeginCallBack;
        /// <summary>
        /// Count of blank padding rows before the real items; the row for PickIndex in the list is
        /// PickIndex + _nEmptyRow.
        /// </summary>
        private int _nEmptyRow { get; set; }
        private ObservableRangeCollection<TimePickerData> _timeData;
        /// <summary>
        /// Scratch copy used for recoloring, because ReplaceRange clears _timeData before adding,
        /// so the items cannot be replaced from the list itself.
        /// </summary>
        private ObservableRangeCollection<TimePickerData> _updateTimeData = new ObservableRangeCollection<TimePickerData>();
		/// <summary>
		/// Stays true until the first touch, so scroll ends from the initial positioning do not
		/// change PickIndex.
		/// </summary>
		private bool _isFirst = true;
        private String _fontName;

        public bool isNeedTappingCallBack = true;
        private bool _isTap = false;

        public PickerListView(ObservableRangeCollection<TimePickerData> source, int defaultIndex = 0, int rows = 5, String fontName = "")
        {
            _fontName = fontName;
            SeparatorColor = Color.Transparent;
            _nEmptyRow = rows / 2;
            // The clamp compares against the padded count, so indices out of range of the real
            // items can still pass.
            PickIndex = defaultIndex < 0 || defaultIndex > source.Count ? 0 : defaultIndex;
            ItemsSource = _timeData = source;
            ItemTapped += PickerListView_ItemTapped;
            _timeData[PickIndex + _nEmptyRow].FontSize = TimePickerData.PickFontSize == 0 ? PickFontSize : TimePickerData.PickFontSize;
            _timeData[PickIndex + _nEmptyRow].TextColor = TimePickerData.PickTextColor;
            ItemTemplate = new DataTemplate(() => {

                Label label = new LHLabel()
                {
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.Center,
					VerticalTextAlignment = TextAlignment.Start,
					HorizontalTextAlignment = TextAlignment.Center,
                    FontNameStr = _fontName,
                };
                label.SetBinding(Label.TextColorProperty, "TextColor", BindingMode.OneWay, null, null);
                label.SetBinding(Label.TextProperty, "ItemName", BindingMode.OneWay, null, null);
                label.SetBinding(Label.FontSizeProperty, "FontSize");
                return new ViewCell { View = label };
            });
            _isFirst = true;
            ScrollTo(_timeData[PickIndex], ScrollToPosition.Center, true);
            this.Down += (sender, args) =>
            {
                _isTap = true;
                if (_isFirst == true)
                    _isFirst = false;
            };
            // Scroll ends reach ScrollEndMethed through this action.
            ScrollEndAction = new Action<int>(ScrollEndMethed);

			Panning += (sender, e) => {
				_isTap = true;
				ScrollBeginCallBack?.Invoke();
			};
			Tapping += (sender, e) => {
				_isTap = true;
				if(this.isNeedTappingCallBack)
					ScrollBeginCallBack?.Invoke();
			};
        }

        /// <summary>
        /// Replaces the items in place so the bound ItemsSource is kept; PickIndex must already be
        /// valid for the new data.
        /// </summary>
        public void UpdateTimeData(ObservableRangeCollection<TimePickerData> newData)
        {
            _timeData.ReplaceRange(newData);
            UpdateViewColors();
        }

        public void UpdateViewColors()
         {
			_updateTimeData?.Clear();
			_updateTimeData.AddRange(_timeData);
            foreach (var d in _updateTimeData)
			{
                d.TextColor = TimePickerData.NormalTextColor;
			}
            _updateTimeData[PickIndex + _nEmptyRow].TextColor = TimePickerData.PickTextColor;
			_timeData.ReplaceRange(_updateTimeData);
		}

        /// <summary>
        /// The reported index is stored as PickIndex, and the highlighted row is that index plus
        /// _nEmptyRow, the same offset that CreateTimeData's padding adds. Indexing past the end is
        /// caught and logged, so the list is still refreshed and re-scrolled.
        /// </summary>
        private void ScrollEndMethed(int firstIndex)
        {
            // 首次加载禁止触发
            if (_isFirst)
                return;
            // 返回的index可能为负数
            if (firstIndex < 0 || firstIndex > _timeData.Count)
                return;

            PickIndex = firstIndex;
			_updateTimeData?.Clear();
			_updateTimeData.AddRange(_timeData);

			foreach (var d in _updateTimeData)
			{
                d.TextColor = TimePickerData.NormalTextColor;
				d.FontSize = TimePickerData.NormalFontSize;
			}
			try
			{
                _updateTimeData[PickIndex + _nEmptyRow].TextColor = TimePickerData.PickTextColor;
                _updateTimeData[PickIndex + _nEmptyRow].FontSize = TimePickerData.PickFontSize == 0 ? PickFontSize : TimePickerData.PickFontSize;
			}
			catch(Exception e)
			{
				LorlaRia.LHLog.Log(LorlaRia.LHLog.Error, "PickerListView ScrollEndMethed " + e.Message);
			}
			_timeData.ReplaceRange(_updateTimeData);
			try
			{
				ScrollTo(_timeData[PickIndex], ScrollToPosition.Center, true);
			}
			catch(Exception e)
			{
				LorlaRia.LHLog.Log(LorlaRia.LHLog.Error, "PickerListView ScrollEndMethed " + e.Message);
			}
            // Only a scroll end that follows a touch reaches ScrollEndCallBack, and the flag is
            // cleared so that later scroll ends need a new touch.
            if (_isTap == true)
            {
                ScrollEndCallBack?.Invoke(PickIndex);
                _isTap = false;
            }          
        }

        private void PickerListView_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            // Clears the selection so that a tapped row does not stay highlighted as selected.
            SelectedItem = null;
        }

        /// <summary>
        /// Linear search by item text that returns the first match, or -1 when none matches.
        /// </summary>
        public int FindIndex(ObservableRangeCollection<TimePickerData> list, TimePickerData item)
        {
            for (int i = 0; i < list.Count; i++)
            {
                if (item.ItemName.Equals(list[i].ItemName))
                    return i;
            }
            return -1;
        }

		/// <summary>
		/// Builds the same bound label cell as the ItemTemplate in the constructor.
		/// </summary>
		private Object CreateDataTemplateObject()
		{
			
                Label label = new LHLabel()
                {
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.Center,
                    VerticalTextAlignment = TextAlignment.Start,
                    HorizontalTextAlignment = TextAlignment.Center,
                    FontNameStr = _fontName,
                };
                label.SetBinding(Label.TextColorProperty, "TextColor", BindingMode.OneWay, null, null);
                label.SetBinding(Label.TextProperty, "ItemName", BindingMode.OneWay, null, null);
                label.SetBinding(Label.FontSizeProperty, "FontSize");
                return new ViewCell { View = label };
            
		}
        /// <summary>
        /// Same handling as the Down handler in the constructor: it marks a touch and ends the
        /// first-load state.
        /// </summary>
        private void ListView_Down(object sender, MR.Gestures.DownUpEventArgs args)
        {
            _isTap = true;
            if (_isFirst == true)
                _isFirst = false;
        }
        private void ListView_Panning(object sender, MR.Gestures.PanEventArgs e)
        {
            _isTap = true;
            ScrollBeginCallBack?.Invoke();
        }
        private void ListView_Tapping(object sender, MR.Gestures.TapEventArgs e)
        {
            _isTap = true;
            if (this.isNeedTappingCallBack)
                ScrollBeginCallBack?.Invoke();
        }
	}
}

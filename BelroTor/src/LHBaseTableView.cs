/*
 * Extends the Xamarin.Forms TableView for settings screens with bindable scroll, bounce,
 * section-height and cell-height values. The constructor sets the Settings intent, page background
 * and a RowHeight taken from CellHeight, and OnPropertyChanged afterwards keeps RowHeight equal to
 * CellHeight. Assigning Section replaces the whole table root with that one section.
 */
using System;
using Xamarin.Forms;

namespace BelroTor
{
	public class LHBaseTableView : TableView
	{
		public static readonly BindableProperty ScrollAbleProperty = BindableProperty.Create("ScrollAble", typeof(bool), typeof(LHBaseTableView), true);
        public static readonly BindableProperty BouncesAbleProperty = BindableProperty.Create("BouncesAble", typeof(bool), typeof(LHBaseTableView), true);

		public static readonly BindableProperty SectionHeaderHeightProperty = BindableProperty.Create ("SectionHeaderHeight", typeof(double), typeof(LHBaseTableView), 35.0);

		public static readonly BindableProperty SectionFooterHeightProperty = BindableProperty.Create ("SectionFooterHeight", typeof(double), typeof(LHBaseTableView), 1.0);

        public static readonly BindableProperty CellHeightProperty = BindableProperty.Create ("CellHeight", typeof(String), typeof(LHBaseTableView), "60");

        public Action ReloadTable;

		private TableSection section;

		public bool ScrollAble {
			get{ return (bool)GetValue (LHBaseTableView.ScrollAbleProperty); }
			set{ SetValue (LHBaseTableView.ScrollAbleProperty, value);}
		}

        public bool BouncesAble {
            get { return (bool)GetValue (LHBaseTableView.BouncesAbleProperty); }
            set { SetValue (LHBaseTableView.BouncesAbleProperty, value); }
        }

		public double SectionHeaderHeight {
			get{ return (double)GetValue (LHBaseTableView.SectionHeaderHeightProperty); }
			set{ SetValue (LHBaseTableView.SectionHeaderHeightProperty, value);}
		}

		public double SectionFooterHeight {
			get{ return (double)GetValue (LHBaseTableView.SectionFooterHeightProperty); }
			set{ SetValue (LHBaseTableView.SectionFooterHeightProperty, value);}
		}
        public String CellHeight {
            get { return (string)GetValue(LHBaseTableView.CellHeightProperty); }
            set { SetValue(LHBaseTableView.CellHeightProperty, value); }
        }

        public bool IsLayoutChange {
            get;
            set;
        }

	    /// <summary>
	    /// Write-only: true adds a 25-point top margin on iOS only; false leaves the current margin
	    /// unchanged.
	    /// </summary>
	    public bool ShowTopMargin{
	        set{
				if (value && Device.RuntimePlatform == Device.iOS)
	                Margin = new Thickness (0, 25, 0, 0);
	        }
	    }

        public LHBaseTableView()
        {
            this.Intent = TableIntent.Settings;
            this.BackgroundColor= BelroTorConstants.PageBackgroundColor;
            Margin = new Thickness(0,0,0,0);
            // At construction CellHeight still holds its default "60", giving RowHeight 60.
            this.RowHeight = Convert.ToInt32(CellHeight) == 0 ? 60 : Convert.ToInt32(CellHeight);
            // Replaces the 35 default with the shared header height constant.
            SectionHeaderHeight = BelroTorConstants.HeaderHeight;

        }

		protected override void OnPropertyChanged (string propertyName = null)
		{
			base.OnPropertyChanged (propertyName);

			// Any RowHeight change is pulled back to CellHeight: setting RowHeight to 44 while
			// CellHeight is "60" resets it to 60, and the nested set to the same 60 raises no
			// further change; a non-integer CellHeight throws FormatException.
			if ((propertyName == "RowHeight" || propertyName == "CellHeight") && !string.IsNullOrEmpty (CellHeight)) {

				this.RowHeight = Convert.ToInt32(CellHeight);
			}

		}

		protected override void OnBindingContextChanged ()
		{
			base.OnBindingContextChanged ();
		}

		public TableSection Section
		{
			get{
				return section;
			}
			// Discards any existing root and shows a new TableRoot holding just this one section.
			set
			{
				section = value;
				this.Root = new TableRoot{section};
			}
		}
	}
}

/*
 * Defines a list cell base that holds display settings as bindable properties and sets no View of
 * its own. Each setting pairs a static BindableProperty field with a property that reads and
 * writes through GetValue/SetValue, so a value can come from a data binding or from direct
 * assignment. Every property defaults to TwoWay mode, so a binding that names no mode also writes
 * changes back to its source. The nested CellIndexPath struct carries a section and row position,
 * and the shown subclasses add their own properties on the same pattern.
 */
using Xamarin.Forms;
namespace BelroTor
{
	public class LHBaseCell : ViewCell
    {
		/// <summary>
		/// BindableProperty.Create needs the default to match the declared type, so the default is
		/// a Color value (Transparent), not null.
		/// </summary>
		public static readonly BindableProperty BackColorProperty = BindableProperty.Create(nameof(BackColor), typeof(Color), typeof(LHBaseCell), Color.Transparent, BindingMode.TwoWay, propertyChanged: null);

        /// <summary>
        /// The default is a CellIndexPath with Section 0 and Row 0, so a cell whose index was never
        /// set reads back (0, 0), the same as the first row of the first section.
        /// </summary>
        public static readonly BindableProperty IndexPathProperty = BindableProperty.Create(nameof(IndexPath), typeof(LHBaseCell.CellIndexPath), typeof(LHBaseCell), new LHBaseCell.CellIndexPath(), BindingMode.TwoWay, propertyChanged: null);

        public static readonly BindableProperty IdentifyProperty = BindableProperty.Create(nameof(Identify), typeof(string), typeof(LHBaseCell), "", BindingMode.TwoWay, propertyChanged: null);

        public static readonly BindableProperty TitleProperty = BindableProperty.Create(nameof(Title), typeof(string), typeof(LHBaseCell), "", BindingMode.TwoWay, propertyChanged: null);

        public static readonly BindableProperty IconProperty = BindableProperty.Create(nameof(Icon), typeof(string), typeof(LHBaseCell), "", BindingMode.TwoWay, propertyChanged: null);

        public static readonly BindableProperty WebImageSourceProperty = BindableProperty.Create(nameof(WebImageSource), typeof(string), typeof(LHBaseCell), "", BindingMode.TwoWay, propertyChanged: null);

        public static readonly BindableProperty IndicatorProperty = BindableProperty.Create(nameof(Indicator), typeof(bool), typeof(LHBaseCell), false, BindingMode.TwoWay, propertyChanged: null);

        /// <summary>
        /// CellRank is a string, so code comparing it must use "0", "1" and "2" rather than
        /// numbers.
        /// </summary>
        public static readonly BindableProperty CellRankProperty = BindableProperty.Create(nameof(CellRank), typeof(string), typeof(LHBaseCell), "2", BindingMode.TwoWay, propertyChanged: null);

        public static readonly BindableProperty SelectableProperty = BindableProperty.Create(nameof(Selectable), typeof(bool), typeof(LHBaseCell), true, BindingMode.TwoWay, propertyChanged: null);

        public static readonly BindableProperty HasSeperatorProperty = BindableProperty.Create(nameof(HasSeperator), typeof(bool), typeof(LHBaseCell), true, BindingMode.TwoWay, propertyChanged: null);

        public static readonly BindableProperty HasBackgroundProperty = BindableProperty.Create(nameof(HasBackground), typeof(bool), typeof(LHBaseCell), false, BindingMode.TwoWay, propertyChanged: null);

        public static readonly BindableProperty HasBorderProperty = BindableProperty.Create(nameof(HasBorder), typeof(bool), typeof(LHBaseCell), false, BindingMode.TwoWay, propertyChanged: null);

        /// <summary>
        /// Nothing shown here reads HeightScale, and its default of 2.5 is only what GetValue
        /// returns until something sets it.
        /// </summary>
        public static readonly BindableProperty HeightScaleProperty = BindableProperty.Create(nameof(HeightScale), typeof(double), typeof(LHBaseCell), 2.5, BindingMode.TwoWay, propertyChanged: null);

		/// <summary>
		/// Subclass constructors run after this one, so every shown cell type starts with Height 55
		/// unless it, a binding or a caller sets another value.
		/// </summary>
		public LHBaseCell()
		{
			this.Height = 55;
		}

		public Color BackColor
		{
			get { return (Color)GetValue(BackColorProperty); }
			set { SetValue(BackColorProperty, value); }
		}

		public LHBaseCell.CellIndexPath IndexPath
		{
			// CellIndexPath is a struct, so this getter returns a copy. To change Row or Section,
			// build a new CellIndexPath and assign it, because IndexPath.Row = 1 does not compile.
			get { return (CellIndexPath)GetValue(IndexPathProperty); ;}
			set { SetValue(IndexPathProperty, value); }
		}

		public string Identify
		{
			get { return (string)GetValue(IdentifyProperty); ;}
			set { SetValue(IdentifyProperty, value); }
		}

		public string Title
		{
			get { return (string)GetValue(TitleProperty); ;}
			set { SetValue(TitleProperty, value); }
		}

		public string Icon
		{
			get { return (string)GetValue(IconProperty); ;}
			set { SetValue(IconProperty, value); }
		}

		public string WebImageSource
		{
			get { return (string)GetValue(WebImageSourceProperty); ;}
			set { SetValue(WebImageSourceProperty, value); }
		}

		public bool Indicator
		{
			get { return (bool)GetValue(IndicatorProperty); ;}
			set { SetValue(IndicatorProperty, value); }
		}

        ///2為正常，１為最上，０為最下
        public string CellRank
		{
			get { return (string)GetValue(CellRankProperty); ;}
			set { SetValue(CellRankProperty, value); }
		}

		public bool Selectable
		{
			get { return (bool)GetValue(SelectableProperty); ;}
			set { SetValue(SelectableProperty, value); }
		}

		public bool HasSeperator
		{
			get { return (bool)GetValue(HasSeperatorProperty); ;}
			set { SetValue(HasSeperatorProperty, value); }
		}

		public bool HasBorder
		{
			get { return (bool)GetValue(HasBorderProperty); ;}
			set { SetValue(HasBorderProperty, value); }
		}

		public bool HasBackground
		{
			get { return (bool)GetValue(HasBackgroundProperty); ;}
			set { SetValue(HasBackgroundProperty, value); }
		}

		public double HeightScale
		{
			get { return (double)GetValue(HeightScaleProperty); ;}
			set { SetValue(HeightScaleProperty, value); }
		}

		public override string ToString()
		{
			// The class name is a literal, so subclasses print it too: an LHSwitchCell titled
			// Wi-Fi prints [LHBaseCell: Title=Wi-Fi], and a null Title formats as an empty string.
			return string.Format("[LHBaseCell: Title={0}]", Title);
		}

        /// <summary>
        /// Value type that pairs a section number with a row inside it. There is no range check, so
        /// negative numbers are stored as given.
        /// </summary>
        public struct CellIndexPath
        {
            private int section;

            private int row;

            public int Section
            {
                get
                {
                    return section;
                }
                set
                {
                    section = value;
                }
            }

            public int Row
            {
                get
                {
                    return row;
                }
                set
                {
                    row = value;
                }
            }


            /// <summary>
            /// new CellIndexPath(2, 5) gives Section 2 and Row 5, while the parameterless new
            /// CellIndexPath() used as the IndexPath default leaves both at 0.
            /// </summary>
            public CellIndexPath(int sect, int rw)
            {
                section = sect;
                row = rw;
            }
        }
    }
}

using Xamarin.Forms;

namespace BelroTor
{
	/// <summary>
	/// Plain text row with optional badge, message count, detail and subtitle.
	/// </summary>
	public class LHTextCell : LHBaseCell
    {

		/// <summary>
		/// The badge property.
		/// </summary>
		public static readonly BindableProperty BadgeProperty = BindableProperty.Create(nameof(Badge), typeof(bool), typeof(LHTextCell), false, BindingMode.TwoWay,
		   propertyChanged: null
		  );
		/// <summary>
		/// The show message count property.
		/// </summary>
		public static readonly BindableProperty ShowMessageCountProperty = BindableProperty.Create(nameof(ShowMessageCount), typeof(int), typeof(LHTextCell), 0, BindingMode.TwoWay,
		  propertyChanged: null
		 );
		/// <summary>
		/// The detail property.
		/// </summary>
		public static readonly BindableProperty DetailProperty = BindableProperty.Create(nameof(Detail), typeof(string), typeof(LHTextCell), "", BindingMode.TwoWay,
		  propertyChanged: null
		 );

		/// <summary>
		/// The sub title property.
		/// </summary>
		public static readonly BindableProperty SubTitleProperty = BindableProperty.Create(nameof(SubTitle), typeof(string), typeof(LHTextCell), "", BindingMode.TwoWay,
			 propertyChanged: null
			);

		/// <summary>
		/// Shared static property object, like the others, with a default of true.
		/// </summary>
		public static readonly BindableProperty isSubTitleSingleLineProperty = BindableProperty.Create(nameof(isSubTitleSingleLine), typeof(bool), typeof(LHTextCell), true, BindingMode.TwoWay,
			 propertyChanged: null);

		public LHTextCell()
		{
		}
		/// <summary>
		/// Gets or sets a value indicating whether the badge will display on the cell.
		/// </summary>
		/// <value><c>true</c> if badge; otherwise, <c>false</c>.</value>
		public bool Badge
		{
			get { return (bool)GetValue(BadgeProperty); ;}
			set { SetValue(BadgeProperty, value); }
		}
		/// <summary>
		/// Gets or sets the show message count.
		/// </summary>
		/// <value>The show message count.</value>
		public int ShowMessageCount
		{
			get { return (int)GetValue(ShowMessageCountProperty); ;}
			set { SetValue(ShowMessageCountProperty, value); }
		}
		/// <summary>
		/// Gets or sets the detail.
		/// </summary>
		/// <value>The detail.</value>
		public string Detail
		{
			get { return (string)GetValue(DetailProperty); ;}
			set { SetValue(DetailProperty, value); }
		}

		public string SubTitle
		{
			get { return (string)GetValue(SubTitleProperty); ;}
			set { SetValue(SubTitleProperty, value); }
		}
		/// <summary>
		/// Reads and writes through the shared static property object declared above.
		/// </summary>
		public bool isSubTitleSingleLine
		{
			get
			{
				return (bool)GetValue(isSubTitleSingleLineProperty);
			}
			set
			{
				SetValue(isSubTitleSingleLineProperty, value);

			}
		}
	}
}

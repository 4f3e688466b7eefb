/*
 * Adds an on/off state and a subtitle to the base cell. NotifySwitched forwards a change to
 * Switched handlers when called.
 */
using System;
using Xamarin.Forms;
namespace BelroTor
{
	public class LHSwitchCell : LHBaseCell
    {

		public static readonly BindableProperty SwitchOnProperty = BindableProperty.Create(nameof(SwitchOn), typeof(bool), typeof(LHSwitchCell), false, BindingMode.TwoWay,
		  propertyChanged: null
		 );

		public static readonly BindableProperty SubTitleProperty = BindableProperty.Create(nameof(SubTitle), typeof(string), typeof(LHSwitchCell), "", BindingMode.TwoWay,
			 propertyChanged: null
			);

		public LHSwitchCell()
		{
		}
		/// <summary>
		/// Gets or sets the switch state.
		/// </summary>
		/// <value>The checked.</value>
		public bool SwitchOn
		{
			get { return (bool)GetValue(SwitchOnProperty); ;}
			set { SetValue(SwitchOnProperty, value); }
		}

		/// <summary>
		/// Occurs when switched.
		/// </summary>
		public event EventHandler<SelectedItemChangedEventArgs> Switched;

		/// <summary>
		/// Wraps item as SelectedItem with this cell as sender. SwitchOn is not changed here, so a
		/// caller sets it separately if it should match.
		/// </summary>
		public void NotifySwitched(object item)
		{
			if (Switched != null)
			{
				Switched(this, new SelectedItemChangedEventArgs(item));
			}
		}

		public string SubTitle
		{
			get { return (string)GetValue(SubTitleProperty); ;}
			set { SetValue(SubTitleProperty, value); }
		}
	}
}

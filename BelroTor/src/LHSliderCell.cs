/*
 * Adds a float value with minimum and maximum bounds to the base cell, plus a SliderValueChange
 * event that NotifySliderValueChange raises whenever it is called.
 */
using System;
using Xamarin.Forms;
namespace BelroTor
{
	public class LHSliderCell : LHBaseCell
    {
		public static readonly BindableProperty SliderValueProperty = BindableProperty.Create(nameof(SliderValue), typeof(float), typeof(LHSliderCell), 0f, BindingMode.TwoWay, propertyChanged: null);

		/// <summary>
		/// The getters unbox with a (float) cast, so the defaults must be floats. (float)0 and
		/// (float)100 keep them so, where an int default would not match the declared float type.
		/// </summary>
		public static readonly BindableProperty MinimumValueProperty = BindableProperty.Create(nameof(MinimumValue), typeof(float), typeof(LHSliderCell), (float)0, BindingMode.TwoWay, propertyChanged: null);

		public static readonly BindableProperty MaximumValueProperty = BindableProperty.Create(nameof(MaximumValue), typeof(float), typeof(LHSliderCell), (float)100, BindingMode.TwoWay, propertyChanged: null);

		public LHSliderCell()
		{
		}

		/// <summary>
		/// The setters store values as given: nothing here clamps SliderValue to the bounds or
		/// checks that MinimumValue is below MaximumValue.
		/// </summary>
		public float SliderValue
		{
			get { return (float)GetValue(SliderValueProperty); ;}
			set { SetValue(SliderValueProperty, value); }
		}

		public float MinimumValue
		{
			get { return (float)GetValue(MinimumValueProperty); ;}

			set { SetValue(MinimumValueProperty, value); }
		}

		public float MaximumValue
		{
			get { return (float)GetValue(MaximumValueProperty); ;}
			set { SetValue(MaximumValueProperty, value); }
		}


		/// <summary>
		/// Occurs when the slider value changes.
		/// </summary>
		public event EventHandler<SelectedItemChangedEventArgs> SliderValueChange;

		/// <summary>
		/// Raises SliderValueChange with this cell as sender and item as the args' SelectedItem;
		/// with no subscribers it does nothing.
		/// </summary>
		public void NotifySliderValueChange(object item)
		{
			if (SliderValueChange != null)
			{
				SliderValueChange(this, new SelectedItemChangedEventArgs(item));
			}
		}
	}
}

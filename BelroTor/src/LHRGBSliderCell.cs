/*
 * Declares a cell with two bindable properties: an int DefaultColor that defaults to 0 and a
 * string SubTitle that defaults to empty. It also has a ValueChangedAction callback field for
 * callers to assign.
 */
using System;
using Xamarin.Forms;

namespace BelroTor
{
    public class LHRGBSliderCell : LHBaseCell
    {

        public static readonly BindableProperty DefaultColorProperty =
          BindableProperty.Create("DefaultColor", typeof(int), typeof(LHRGBSliderCell), default(int));

        /// <summary>
        /// Reads and writes go through the bindable store, so a binding or style that sets
        /// DefaultColorProperty also shows up here.
        /// </summary>
        public int DefaultColor
        {
            get { return (int)GetValue(DefaultColorProperty); }
            set { SetValue(DefaultColorProperty, value); }
        }


        public static readonly BindableProperty SubTitleProperty =
          BindableProperty.Create("SubTitle", typeof(string), typeof(LHSwitchCell), "");

        public string SubTitle
        {
            get { return (string)GetValue(SubTitleProperty); }
            set { SetValue(SubTitleProperty, value); }
        }

        public Action<int> ValueChangedAction;

       public LHRGBSliderCell() { }

        public void NotifySliderChanged(object item)
        {

        }
    }
}

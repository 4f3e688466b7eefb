/*
 * Adds text-entry state to the base cell: the current Text, a PlaceHolder, an ActionImage name and
 * a TextChanged delegate. All four are TwoWay bindable properties, and nothing is drawn or raised
 * here.
 */
using System;
using Xamarin.Forms;
namespace BelroTor
{
	public class LHEntryCell : LHBaseCell
    {

		public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(LHEntryCell), "", BindingMode.TwoWay, propertyChanged: null);

		public static readonly BindableProperty PlaceHolderProperty = BindableProperty.Create(nameof(PlaceHolder), typeof(string), typeof(LHEntryCell), "", BindingMode.TwoWay, propertyChanged: null);

		public static readonly BindableProperty ActionImageProperty = BindableProperty.Create(nameof(ActionImage), typeof(string), typeof(LHEntryCell), "", BindingMode.TwoWay, propertyChanged: null);

		/// <summary>
		/// This holds a plain delegate rather than an event. It defaults to null, so any caller
		/// must check for null before invoking it, and setting it replaces an earlier handler
		/// instead of adding to it.
		/// </summary>
		public static readonly BindableProperty TextChangedProperty = BindableProperty.Create(nameof(TextChanged), typeof(Action<string>), typeof(LHEntryCell), null, BindingMode.TwoWay, propertyChanged: null);

		public LHEntryCell()
		{
		}

		public string Text
		{
			get { return (string)GetValue(TextProperty); ;}
			set { SetValue(TextProperty, value); }
		}

		public string PlaceHolder
		{
			get { return (string)GetValue(PlaceHolderProperty); ;}
			set { SetValue(PlaceHolderProperty, value); }
		}

		public string ActionImage
		{
			get { return (string)GetValue(ActionImageProperty); ;}
			set { SetValue(ActionImageProperty, value); }
		}
		public Action<string> TextChanged
		{
			get { return (Action<string>)GetValue(TextChangedProperty); ;}
			set { SetValue(TextChangedProperty, value); }
		}
	}
}

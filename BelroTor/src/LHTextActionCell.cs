/*
 * Extends the base cell with a subtitle, a text colour, an action icon and several display flags,
 * all as TwoWay bindable properties, plus a Clicked event. NotifyClicked raises that event on
 * request. isClickedNull lets a caller check beforehand whether any handler is attached.
 */
using System;
using Xamarin.Forms;

namespace BelroTor
{
    public class LHTextActionCell : LHBaseCell
    {
        /// <summary>
        /// The sub title property.
        /// </summary>
        public static readonly BindableProperty SubTitleProperty = BindableProperty.Create(nameof(SubTitle), typeof(string), typeof(LHTextActionCell), "", BindingMode.TwoWay,
            propertyChanged: null
        );

        /// <summary>
        /// Shared static property object, like the others, with a default of true.
        /// </summary>
        public static readonly BindableProperty isSubTitleSingleLineProperty = BindableProperty.Create(nameof(isSubTitleSingleLine), typeof(bool), typeof(LHTextActionCell), true, BindingMode.TwoWay,
            propertyChanged: null);
        /// <summary>
        /// The is iam property.
        /// </summary>
        public static readonly BindableProperty IsIamProperty = BindableProperty.Create(nameof(IsIam), typeof(bool), typeof(LHTextActionCell), false, BindingMode.TwoWay,
        propertyChanged: null);

        /// <summary>
        /// The IsNoReuseInAndroidProperty property.
        /// 不重用,因为每次update會收到cellview這個事件,
        /// 若cell重用,就會不斷的update
        /// 設為true的話只有bindingcontext改變時才會update點即cell update
        /// </summary>
        public static readonly BindableProperty IsNoReuseInAndroidProperty = BindableProperty.Create(nameof(IsNoReuseInAndroid), typeof(bool), typeof(LHTextActionCell), false, BindingMode.TwoWay,
            propertyChanged: null);

        /// <summary>
        /// The text color property.
        /// </summary>
        public static readonly BindableProperty TextColorProperty = BindableProperty.Create(nameof(TextColor), typeof(Color), typeof(LHBaseCell), Color.FromRgba(0, 0, 0, 0.9f), BindingMode.TwoWay,
                propertyChanged: null);

        /// <summary>
        /// ActionIcon defaults to an empty string rather than null, so a check for "no icon" should
        /// test for empty.
        /// </summary>
        public static readonly BindableProperty ActionIconProperty = BindableProperty.Create(nameof(ActionIcon), typeof(string), typeof(LHTextActionCell), "", BindingMode.TwoWay,
            propertyChanged: null
        );

        /// <summary>
        /// Runs after the base constructor, so this cell type starts with Height 55 and a White
        /// BackColor instead of Transparent. This is a local value, so a binding or a later
        /// assignment replaces it.
        /// </summary>
        public LHTextActionCell()
        {
            this.BackColor = Color.White;
        }

        public string SubTitle
        {
            get { return (string)GetValue(SubTitleProperty); ;}
            set { SetValue(SubTitleProperty, value); }
        }

        /// <summary>
        /// Occurs when clicked.
        /// </summary>
        public event EventHandler<SelectedItemChangedEventArgs> Clicked;

        /// <summary>
        /// The sender is this cell, and item travels as SelectedItemChangedEventArgs.SelectedItem;
        /// with no subscribers nothing happens.
        /// </summary>
        public void NotifyClicked(object item)
        {
            if (Clicked != null)
            {
                Clicked(this, new SelectedItemChangedEventArgs(item));
            }
        }
        /// <summary>
        /// Returns true when no handler is attached, including after every added handler has been
        /// removed again, since the event field then returns to null.
        /// </summary>
        public bool isClickedNull()
        {
            return Clicked == null;
        }

        /// <summary>
        /// Defaults to false; nothing in this class reads it.
        /// </summary>
        public bool IsIam
        {
            get { return (bool)GetValue(IsIamProperty); ;}
            set { SetValue(IsIamProperty, value); }
        }


        public bool IsNoReuseInAndroid
        {
            get { return (bool)GetValue(IsNoReuseInAndroidProperty); ;}
            set { SetValue(IsNoReuseInAndroidProperty, value); }
        }


        /// <summary>
        /// The default is black at 0.9 alpha. With a float argument, FromRgba resolves to its
        /// double overload here, so each channel runs from 0 to 1.
        /// </summary>
        public Color TextColor
        {
            get { return (Color)GetValue(TextColorProperty); ;}
            set { SetValue(TextColorProperty, value); }
        }

        public string ActionIcon
        {
            get { return (string)GetValue(ActionIconProperty); ;}
            set { SetValue(ActionIconProperty, value); }
        }

        public bool isSubTitleSingleLine
        {
            get { return (bool)GetValue(isSubTitleSingleLineProperty); ;}
            set { SetValue(isSubTitleSingleLineProperty, value); }
        }
    }
}

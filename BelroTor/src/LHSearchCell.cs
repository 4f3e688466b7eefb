/*
 * Declares a cell whose display settings are bindable properties; the string ones default to empty
 * and the bool ones to false. Two events, Switched and BtnClicked, are raised only by calling
 * NotifySwitched and NotifyBtnClicked. Those methods wrap the passed item in
 * SelectedItemChangedEventArgs for subscribers.
 */
using System;
using Xamarin.Forms;

namespace BelroTor
{
    public class LHSearchCell : LHBaseCell
    {
        public LHSearchCell()
        {
        }

        /// <summary>
        /// Every property here follows one pattern. A static BindableProperty is registered under
        /// the property's own name with LHSearchCell as owner. A wrapper's getter casts GetValue
        /// and its setter calls SetValue, so bindings and direct assignment share one stored value.
        /// Each wrapper's cast must match the type it was registered with, or reads will fail.
        /// </summary>
        public static readonly BindableProperty IconPathProperty =
                  BindableProperty.Create("IconPath", typeof(string), typeof(LHSearchCell), "");
        public string IconPath
        {
            get { return (string)GetValue(IconPathProperty); }
            set { SetValue(IconPathProperty, value); }
        }

        public static readonly BindableProperty HasSwitchProperty =
            BindableProperty.Create("HasSwitch", typeof(bool), typeof(LHSearchCell), false);
        public bool HasSwitch
        {
            get { return (bool)GetValue(HasSwitchProperty); }
            set { SetValue(HasSwitchProperty, value); }
        }

        public static readonly BindableProperty HasExceuteBtnProperty =
            BindableProperty.Create("HasExceuteBtn", typeof(bool), typeof(LHSearchCell), false);
        public bool HasExceuteBtn
        {
            get { return (bool)GetValue(HasExceuteBtnProperty); }
            set { SetValue(HasExceuteBtnProperty, value); }
        }

        public static readonly BindableProperty ExceuteTitleProperty = 
            BindableProperty.Create("ExceuteTitle", typeof(string), typeof(LHSearchCell), "");
        public string ExceuteTitle
        {
            get { return (string)GetValue(ExceuteTitleProperty); }
            set { SetValue(ExceuteTitleProperty, value); }
        }

        public static readonly BindableProperty SwitchOnProperty = 
            BindableProperty.Create("SwitchOn", typeof(bool), typeof(LHSearchCell), false);
        public bool SwitchOn
        {
            get { return (bool)GetValue(SwitchOnProperty); }
            set { SetValue(SwitchOnProperty, value); }
        }

        public static readonly BindableProperty IsEnableProperty = 
            BindableProperty.Create("IsEnable", typeof(bool), typeof(LHSearchCell), false);
        public bool IsEnable
        {
            get { return (bool)GetValue(IsEnableProperty); }
            set { SetValue(IsEnableProperty, value); }
        }

        public static readonly BindableProperty IsOnlineProperty =
            BindableProperty.Create("IsOnline", typeof(bool), typeof(LHSearchCell), false);
        public bool IsOnline
        {
            get { return (bool)GetValue(IsOnlineProperty); }
            set { SetValue(IsOnlineProperty, value); }
        }

        public static readonly BindableProperty DetailTitleProperty = 
            BindableProperty.Create("DetailTitle", typeof(string), typeof(LHSearchCell), "");
        public string DetailTitle
        {
            get { return (string)GetValue(DetailTitleProperty); }
            set { SetValue(DetailTitleProperty, value); }
        }

        public event EventHandler<SelectedItemChangedEventArgs> Switched;  // event declaration
        /// <summary>
        /// Raises Switched with this cell as the sender. With no subscribers the null-conditional
        /// call does nothing, so calling it before anyone subscribes is harmless.
        /// </summary>
        public void NotifySwitched(object item)
        {
            Switched?.Invoke(this, new SelectedItemChangedEventArgs(item));
        }

        public event EventHandler<SelectedItemChangedEventArgs> BtnClicked;  // event declaration
        /// <summary>
        /// Works like NotifySwitched but for BtnClicked. The item reaches handlers as the event
        /// args' SelectedItem.
        /// </summary>
        public void NotifyBtnClicked(object item)
        {
            BtnClicked?.Invoke(this, new SelectedItemChangedEventArgs(item));
        }

    }
}

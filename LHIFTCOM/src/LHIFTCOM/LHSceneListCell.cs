/*
 * Defines a list cell with six one-way bindable properties and a ButtonClicked event. All the
 * flags default to false except IsFullImage, which defaults to true, and EditBtnIconType defaults
 * to 0. Each CLR property only reads or writes its BindableProperty, so bindings and code see the
 * same value. NotifyButtonClicked is how code holding the cell raises the button event with an
 * item.
 */
using System;
using LorlaRia;
using BelroTor;
using Xamarin.Forms;

namespace LHIFTCOM
{
    public class LHSceneListCell : LHBaseCell
    {
        /// <summary>
        /// Subscribers receive the cell as sender and the clicked item as SelectedItem.
        /// </summary>
        public event EventHandler<SelectedItemChangedEventArgs> ButtonClicked;

        /// <summary>
        /// The getter casts the stored object to int, so bound values must already be ints.
        /// </summary>
        public static readonly BindableProperty EditBtnIconTypeProperty = BindableProperty.Create(
                propertyName: "EditBtnIconType",
                returnType: typeof(int),
                declaringType: typeof(LHSceneListCell),
                defaultValue: 0,
                defaultBindingMode: BindingMode.OneWay
            );

        /// <summary>
        /// This is the only flag that defaults to true, so a cell with no binding counts as
        /// full-image.
        /// </summary>
        public static readonly BindableProperty IsFullImageProperty = BindableProperty.Create(
            propertyName: "IsFullImage",
            returnType: typeof(bool),
            declaringType: typeof(LHSceneListCell),
            defaultValue: true,
            defaultBindingMode: BindingMode.OneWay
        );

        public static readonly BindableProperty IsNewDeviceProperty = BindableProperty.Create(
         propertyName: "IsNewDevice",
         returnType: typeof(bool),
         declaringType: typeof(LHSceneListCell),
         defaultValue: false,
         defaultBindingMode: BindingMode.OneWay
        );

        public static readonly BindableProperty IsIamProperty = BindableProperty.Create(
            propertyName: "IsIam",
            returnType: typeof(bool),
            declaringType: typeof(LHSceneListCell),
            defaultValue: false,
            defaultBindingMode: BindingMode.OneWay
        );

        public static readonly BindableProperty IsOnlineProperty = BindableProperty.Create(
         propertyName: "IsOnline",
         returnType: typeof(bool),
         declaringType: typeof(LHSceneListCell),
         defaultValue: false,
         defaultBindingMode: BindingMode.OneWay
        );

        public static readonly BindableProperty IsShowOfflineProperty = BindableProperty.Create(
            propertyName: "IsShowOffline",
            returnType: typeof(bool),
            declaringType: typeof(LHSceneListCell),
            defaultValue: false,
            defaultBindingMode: BindingMode.OneWay
        );

        public LHSceneListCell()
        {
        }

        public int EditBtnIconType
        {
            set { SetValue(EditBtnIconTypeProperty, value); }
            get { return (int)GetValue(EditBtnIconTypeProperty); }
        }

        /// <summary>
        /// With no subscribers this does nothing; the item is passed along as given, including
        /// null.
        /// </summary>
        public void NotifyButtonClicked(object item)
        {
            if (ButtonClicked != null)
                ButtonClicked(this, new SelectedItemChangedEventArgs(item));
        }

        /// <summary>
        /// The getters below unbox to bool, so values bound to these properties must be real
        /// booleans.
        /// </summary>
        public bool IsFullImage { 
            set { SetValue(IsFullImageProperty, value); } 
            get { return (bool)GetValue(IsFullImageProperty); }
        }

        public bool IsNewDevice
        {
            set { SetValue(IsNewDeviceProperty, value); }
            get { return (bool)GetValue(IsNewDeviceProperty); }
        }

        public bool IsIam
        {
            set { SetValue(IsIamProperty, value); }
            get { return (bool)GetValue(IsIamProperty); }
        }

        public bool IsOnline
        {
            set { SetValue(IsOnlineProperty, value); }
            get { return (bool)GetValue(IsOnlineProperty); }
        }

        public bool IsShowOffline
        {
            set { SetValue(IsShowOfflineProperty, value); }
            get { return (bool)GetValue(IsShowOfflineProperty); }
        }
    }
}

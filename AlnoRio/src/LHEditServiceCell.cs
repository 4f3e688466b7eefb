/*
 * A list cell derived from LHBaseCell that holds an icon path and an edit-button icon type as
 * two-way bindable properties. It raises two item events, GoDetailSelected and ButtonClicked, but
 * only when its Notify methods are called. RefreshAction and isLimit are plain fields for callers
 * to set.
 */
using System;
using Xamarin.Forms;
using BelroTor;

namespace AlnoRio
{
	public class LHEditServiceCell :LHBaseCell
	{
		public static readonly BindableProperty IconFilePathProperty = 
			BindableProperty.Create ("IconFilePath", typeof(string), typeof(LHEditServiceCell), "",BindingMode.TwoWay);


		public static readonly BindableProperty EditBtnIconTypeProperty = 
			BindableProperty.Create ("EditBtnIconType", typeof(int), typeof(LHBaseCell), 0,BindingMode.TwoWay);

        //Action
		public System.Action RefreshAction;

		//save need data
        public bool isLimit;

		public LHEditServiceCell ()
		{

		}


		public string IconFilePath {
			get { return (string)GetValue (IconFilePathProperty); }
			set { SetValue(IconFilePathProperty, value); }
		}

		/// event and method
		public event EventHandler<SelectedItemChangedEventArgs> GoDetailSelected;
		/// <summary>
		/// Wraps the item in SelectedItemChangedEventArgs, so handlers read it as e.SelectedItem.
		/// If no handler is attached it does nothing.
		/// </summary>
		public void NotifyGoDetailSelected (Object item)
		{
			if (GoDetailSelected != null) {
				GoDetailSelected (this, new SelectedItemChangedEventArgs (item));
			}
		}

		/// event and method
		public event EventHandler<SelectedItemChangedEventArgs> ButtonClicked;
		public void NotifyButtonClicked (Object item)
		{
			if (ButtonClicked != null) {
				ButtonClicked (this, new SelectedItemChangedEventArgs (item));
			}
		}


        public int EditBtnIconType {
            get { return (int)GetValue (EditBtnIconTypeProperty); }
            set { SetValue(EditBtnIconTypeProperty, value); }
        }
      

	}

}

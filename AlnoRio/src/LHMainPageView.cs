/*
 * Holds the data and layout settings of a main-page view with an info grid and a control grid:
 * item lists, the InfoData collection, edit and done flags, sizes, margins, titles and callback
 * slots. Nothing here draws or acts. The Action fields are only declared, so whatever assigns them
 * decides what a click, long click, refresh or reload does.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using LorlaRia;
using MvvmHelpers;

namespace AlnoRio
{
	public class LHMainPageView : ContentView
	{
        /// <summary>
        /// Registered under the name "IsDone", which bindings must use, not the field name.
        /// </summary>
        public static readonly BindableProperty isDoneProperty =
        	BindableProperty.Create ("IsDone", typeof(bool), typeof(LHMainPageView), false,BindingMode.TwoWay);
        /// <summary>
        /// Defaults to null, so InfoDataList and CtrlDataList read null until assigned, unlike
        /// InfoData.
        /// </summary>
        public static readonly BindableProperty InfoDataListProperty =
        	BindableProperty.Create ("InfoDataList", typeof(List<LHGridItemData>), typeof(LHMainPageView), null,BindingMode.TwoWay);
        public static readonly BindableProperty CtrlDataListProperty =
        	BindableProperty.Create ("CtrlDataList", typeof(List<LHGridItemData>), typeof(LHMainPageView), null,BindingMode.TwoWay);

        /// <summary>
        /// The default collection is created per view, so every view that never assigns InfoData
        /// reads and changes its own instance.
        /// </summary>
        public static readonly BindableProperty InfoDataProperty =
			BindableProperty.Create ("InfoData", typeof(ObservableRangeCollection<LHGridItemData>), typeof(LHMainPageView),null,BindingMode.TwoWay, defaultValueCreator: bindable => new ObservableRangeCollection<LHGridItemData>());
        public static readonly BindableProperty IsRespondEditProperty =
       		BindableProperty.Create ("IsRespondEdit", typeof(bool), typeof(LHMainPageView), false,BindingMode.TwoWay);
		
		/// <summary>
		/// These are plain fields, not bindable properties: setting them raises no property-change
		/// notification.
		/// </summary>
		public LHMainPage MainPage;
		
		public float MinInteritemSpacing;
		public float MinLineSpacing;
		public float ItemWidth;
		public float InfoItemWidth;
		public float ItemHeight;

		public int marginTop;
		public int marginBottom;
		public int marginLeft;
		public int marginRight;
		public string InfoTitle;
		public string CtrlTitle;
		public float TitleHeight;
		public float infoGridHeight;

		/// <summary>
		/// Each item is paired with an int chosen by the caller; nothing here fixes what it
		/// indexes.
		/// </summary>
		public System.Action<LHGridItemData,int> LongClickAction;
		public System.Action<LHGridItemData,int> ClickAction;
		public System.Action FormsBeginRefreshAction;

		public System.Action RenderBeginRefreshAction;
		public System.Action RenderEndRefreshAction;
		
		//更新功能设备item数据
		public System.Action<LHGridItemData,int> ReloadItemAction;
		//刷新功能区数据
		public System.Action<LHGridItemDataType> ReloadGridAction;
		//刷新Grid item 数据
		public System.Action<LHGridItemDataType,bool> ReloadDataAction;
		

        public bool IsDone {
            get { return (bool)GetValue (isDoneProperty); }
            set { SetValue(isDoneProperty, value); }
        }

		/// <summary>
		///设备管理数据列表
        /// </summary>
		public List<LHGridItemData> InfoDataList {
			get { return (List<LHGridItemData>)GetValue (InfoDataListProperty); }
			set { SetValue(InfoDataListProperty, value); }
		}

		public List<LHGridItemData> CtrlDataList {
			get { return (List<LHGridItemData>)GetValue (CtrlDataListProperty); }
			set { SetValue(CtrlDataListProperty, value); }
		}

		/// <summary>
		///设备管理数据
		/// </summary>
		public ObservableRangeCollection<LHGridItemData> InfoData {
			get { return (ObservableRangeCollection<LHGridItemData>)GetValue (InfoDataProperty); }
			set { SetValue(InfoDataProperty, value); }
		}

        /// <summary>
        /// Two-way with a false default, so a bound source is updated when the view changes it.
        /// </summary>
        public bool IsRespondEdit {
            get { return (bool)GetValue (IsRespondEditProperty); }
            set { SetValue(IsRespondEditProperty, value); }
        }
	}
}

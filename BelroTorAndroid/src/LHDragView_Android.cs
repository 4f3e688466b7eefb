/*
 * Renders LHDragView as a native draggable list. For each new element, a fresh list view and
 * adapter are built over the element's objList, and the adapter's update and delete callbacks are
 * passed on to the element's actions. When an element is detached, its objList is set to null.
 */
using System;
using System.Collections.Generic;
using System.Runtime;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V7.Widget;
using Android.Util;
using Android.Views;
using Android.Widget;
using BelroTor;
using BelroTorAndroid;
using Xamarin.Forms;
using Xamarin.Forms.Platform;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(BelroTor.LHDragView), typeof(LHDragView_Android))]
namespace BelroTorAndroid
{
    public class LHDragView_Android : ViewRenderer
    {
        List<object> datas;
        public Action<List<object>> UpdateDatasAction;
        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.View> e)
        {
            base.OnElementChanged(e);
            if (e.OldElement != null)
            {
                var oldView = e.OldElement as LHDragView;
                oldView.objList = null;
            }
            if (e.NewElement != null)
            {
                var view = e.NewElement as LHDragView;
                datas = view.objList;

                var lv = new LHDraggableListView_Android(Context);

                // Each adapter keeps its own element's list.
                var adapter = new LHDraggableListViewAdapter(Context as Activity);
                adapter.Items = datas;


                // The element's action is read at call time, so reassigning it on the element
                // later still takes effect.
                adapter.UpdateDatasAction = obj =>
                {
                    view.UpdateDatasAction?.Invoke(obj);
                };
                adapter.DeleteDataAction = obj =>
                {
                    view.DeleteDataAction?.Invoke(obj);
                };
                lv.Adapter = adapter;

                
                SetNativeControl(lv);

            }
        }

        /// <summary>
        /// Only base handling runs, so later property changes do not rebuild the list or its
        /// adapter.
        /// </summary>
        protected override void OnElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
        }
    }

    
}

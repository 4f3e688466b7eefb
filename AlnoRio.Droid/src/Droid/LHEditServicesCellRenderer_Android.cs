/*
 * Builds the Android row for an LHEditServiceCell. It inflates a layout, shows the cell's icon
 * file if it has one, and sets a right-hand image that is either a detail arrow or an add/remove
 * button. A click on the row goes to RefreshIcon. RefreshIcon either requests the detail page or
 * raises the cell's button event and switches the image between the add and remove drawables. The
 * static map remembers the click handler attached to each view, so a view seen again gets its old
 * handler swapped out instead of stacked.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Views;
using Android.Widget;
using LorlaRiaAndroid;
using BelroTor;
using BelroTorAndroid;
using Xamarin.Forms;
using View = Android.Views.View;

[assembly: Xamarin.Forms.ExportCell(typeof(AlnoRio.LHEditServiceCell), typeof(AlnoRio.Droid.LHEditServicesCellRenderer_Android))]
namespace AlnoRio.Droid
{
    public class LHEditServicesCellRenderer_Android : LHBaseCellRenderer_Android
    {
        /// <summary>
        /// Keyed by Android view; entries are replaced here but never removed.
        /// </summary>
        static Dictionary<View, EventHandler> map = new Dictionary<View, EventHandler>();
        public LHEditServicesCellRenderer_Android()
        {

        }
        ImageView icon;
        ImageView iconHide;

        /// <summary>
        /// Holds the cell from the latest GetCellCore call. RefreshIcon and the RefreshAction
        /// lambda read this field, not a per-row copy.
        /// </summary>
        LHEditServiceCell x;

        protected override View GetCellCore(Cell item, View convertView, ViewGroup parent, Context context)
        {
            x = (LHEditServiceCell)item;
            View view = convertView;
            // Inflates a new view on every call; convertView is not reused.
            view = (context as Android.App.Activity).LayoutInflater.Inflate(Resource.Layout.LHEditServiceCellAndroid, null);
            icon = view.FindViewById<ImageView>(Resource.Id.icon);
            iconHide = view.FindViewById<ImageView>(Resource.Id.indicator);


            IniCommonView(view, x);

            //图片赋值
            if (!string.IsNullOrEmpty(x.IconFilePath))
            {
                icon.Visibility = ViewStates.Visible;
                using (var bitmap = LHCacheImageFile_Android.LoadImageFromFile(x.IconFilePath))
                {
                    icon.SetImageBitmap(bitmap);
                }
            }

            //图标赋值
            iconHide.Visibility = ViewStates.Visible;
            if (x.Indicator)
            {
                iconHide.SetImageResource(Resource.Drawable.common_right);
            }
            else
            {
                // If the cell has no indicator and no known button type, the image stays as the
                // layout left it.
                if (x.EditBtnIconType == (int)LHBtnIconType.EditAdd)
                {
                    iconHide.SetImageResource(Resource.Drawable.bz_4);
                }
                else if (x.EditBtnIconType == (int)LHBtnIconType.EditSub)
                {
                    iconHide.SetImageResource(Resource.Drawable.bz_5);
                }
            }

            // Lets shared code reset the button to the add image, or open details for indicator
            // cells, without a click.
            x.RefreshAction = () =>
            {
                if (x.Indicator)
                {
                    x.NotifyGoDetailSelected(x);
                }
                else
                {
                    iconHide.SetImageResource(Resource.Drawable.bz_4);
                }
            };

            EventHandler eventHandler = (object sender, EventArgs e) =>
            {
                RefreshIcon(iconHide);
            };

            if (map.ContainsKey(view))
            {
                view.Click -= map[view];
                view.Click += eventHandler;
                map[view] = eventHandler;
            }
            else
            {
                view.Click += eventHandler;
                map.Add(view, eventHandler);
            }

            return view;
        }

        void RefreshIcon(ImageView actionicon)
        {
            if (x.Indicator)
            {
                x.NotifyGoDetailSelected(x);
            }
            else
            {
                if (x.EditBtnIconType == (int)LHBtnIconType.EditSub)
                {
                    x.NotifyButtonClicked(x);
                    actionicon.SetImageResource(Resource.Drawable.bz_4);
                }
                else if(x.EditBtnIconType == (int)LHBtnIconType.EditAdd)
                {
                    x.NotifyButtonClicked(x);
                    // isLimit is checked after the click event is raised, so the handler can
                    // refuse the add and leave the add image in place.
                    if (x.isLimit)
                    {
                        return;
                    }
                    actionicon.SetImageResource(Resource.Drawable.bz_5);
                }
            }

        }
    }
}

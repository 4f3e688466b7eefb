/*
 * Builds the native row for an LHSearchCell from the LHSearchCellLayout resource. Shared parts are
 * set by IniCommonView, and then the icon and title. The right-hand area holds one of three
 * things: an execute button, a switch, or detail text with an indicator. Offline cells get light
 * text and a disabled switch. Switch and button events go back to the Forms cell through its
 * notify methods.
 */
using System;
using BelroTor;
using Android.Widget;
using Android.Views;
using Android.Content;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Android.Graphics;

[assembly: Xamarin.Forms.ExportCell(typeof(BelroTor.LHSearchCell), typeof(BelroTorAndroid.LHSearchCellRenderer_Android))]
namespace BelroTorAndroid
{
    public class LHSearchCellRenderer_Android:LHBaseCellRenderer_Android
    {
        /// <summary>
        /// SwitchChange and BtnClicked read this field, so they act on the cell most recently
        /// passed to GetCellCore.
        /// </summary>
        LHSearchCell xCell;

        public LHSearchCellRenderer_Android()
        {

        }

        protected override Android.Views.View GetCellCore(Cell item, Android.Views.View convertView, ViewGroup parent, Context context)
        {
            xCell = (LHSearchCell)item;

            var cellView = convertView;
            // A fresh layout is inflated on every call, which replaces convertView, so recycled
            // rows are not reused.
            cellView = ((Android.App.Activity)context).LayoutInflater.Inflate(Resource.Layout.LHSearchCellLayout, null);
            // HasBackground is set before IniCommonView, which receives this cell.
            xCell.HasBackground = true;

            IniCommonView(cellView, xCell);

            ImageView icon = cellView.FindViewById<ImageView>(Resource.Id.icon);

                // The icon shows only when IconPath is set. If it is empty, the icon keeps
                // whatever visibility the layout gives it. A non-empty Icon URL takes priority
                // over the file path.
                if (!string.IsNullOrEmpty(xCell.IconPath))//图标不为空的情况
                {
                    icon.Visibility = ViewStates.Visible;

                    if (!string.IsNullOrEmpty(xCell.Icon))//传的是Uri
                    {

                        using (Bitmap bm = global::BelroTorAndroid.LHImage_Android.GetFromUrlSync(xCell.Icon))//先从内存中搜索
                        {

                            if (bm != null)//如果内存中存在
                            {
                                icon.SetImageBitmap(bm);
                            }
                            else //下载
                            {
                              
                                // The image is not in memory, so it is fetched asynchronously. The
                                // callback sets it on this row's ImageView when it arrives, and a
                                // null result clears the image.
                                global::BelroTorAndroid.LHImage_Android.FromUrl(xCell.Icon, (Bitmap obj) =>//如果内存中不存在
                                {
                                    icon.SetImageBitmap(obj);
                                    obj?.Dispose();
                                });
                            }

                        }


                    }
                    else//传的是Bitmap
                    {
                        // With no URL, IconPath is read as an image file on disk.
                        using (Bitmap bm = LorlaRiaAndroid.LHCacheImageFile_Android.LoadImageFromFile(xCell.IconPath))
                        {
                            icon.SetImageBitmap(bm);
                        }                
                    }
                }

            var title = cellView.FindViewById<TextView>(Resource.Id.title);
            title.Text = xCell.Title;

            var subTitle = cellView.FindViewById<TextView>(Resource.Id.subTitle);
            subTitle.SetTextColor(BelroTorConstants.LHMiddleDownBlackColor.ToAndroid());

            var switchButton = cellView.FindViewById<Android.Widget.Switch>(Resource.Id.switch_button);

            var indicator = cellView.FindViewById<ImageView>(Resource.Id.indicator);

            var rightBtn = cellView.FindViewById<Android.Widget.Button>(Resource.Id.right_btn);

            // The order of priority is execute button, then switch, then detail text. Each branch
            // hides the right-hand widgets it does not use.
            if (xCell.HasExceuteBtn)//执行按钮
            {
                var linear = cellView.FindViewById<LinearLayout>(Resource.Id.linear);
                linear.Visibility = ViewStates.Gone;
                switchButton.Visibility = ViewStates.Gone;
                rightBtn.Visibility = ViewStates.Visible;//执行按钮
                rightBtn.SetBackgroundResource(Resource.Drawable.label_bg);
                rightBtn.Text = xCell.ExceuteTitle;
                // Removing the handler before adding it keeps a single BtnClicked subscription,
                // even if the same widget is set up more than once.
                rightBtn.Click -= BtnClicked;
                rightBtn.Click += BtnClicked;
            }
            else if (xCell.HasSwitch)
            {
                var linear = cellView.FindViewById<LinearLayout>(Resource.Id.linear);
                linear.Visibility = ViewStates.Gone;
                rightBtn.Visibility = ViewStates.Gone;
                switchButton.Visibility = ViewStates.Visible;
                // The handler is detached while Checked is set from SwitchOn, so restoring the
                // saved state does not fire SwitchChange and flip the model back.
                switchButton.CheckedChange -= SwitchChange;
                switchButton.Checked = xCell.SwitchOn;
                switchButton.CheckedChange += SwitchChange;
            }
           
            else
            {
                var linear = cellView.FindViewById<LinearLayout>(Resource.Id.linear);
                linear.Visibility = ViewStates.Visible;
                indicator.Visibility = ViewStates.Visible;
                subTitle.Text = xCell.DetailTitle;
                subTitle.Visibility = ViewStates.Visible;
                switchButton.Visibility = ViewStates.Gone;
                rightBtn.Visibility = ViewStates.Gone;
            }

            // This runs last, so it overrides the title and subtitle colors set above, including
            // the subtitle color set earlier in this method.
            if (!xCell.IsOnline)//不在线，设置字体颜色
            {
                title.SetTextColor(BelroTorConstants.LHLightBlackColor.ToAndroid());
                subTitle.SetTextColor(BelroTorConstants.LHLightBlackColor.ToAndroid());
                switchButton.Enabled = false;
            }

            return cellView;
        }

        /// <summary>
        /// Flips SwitchOn instead of reading the widget's Checked value. It relies on the widget
        /// having started from SwitchOn. For a cell with an empty Title, both the model update and
        /// the notification are skipped.
        /// </summary>
        void SwitchChange(object sender, System.EventArgs e)
        {
            if (string.IsNullOrEmpty(xCell.Title)) return;
            xCell.SwitchOn = ! xCell.SwitchOn;

            xCell.NotifySwitched(xCell);      
        }

        void BtnClicked(object sender, System.EventArgs e)
        {
            xCell.NotifyBtnClicked(xCell);                                
        }
    }
}

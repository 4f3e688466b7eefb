/*
 * Restyles the platform search view behind LHSearchBar by reaching into its internal child views.
 * It clears the search plate background through reflection on a private field. It finds the
 * magnifier icon, edit frame, close button and text field by their framework id names, resolved at
 * runtime. isCircleBound picks the frame's background. isFullEdit_Android chooses between two
 * modes: a compact one, where the text field is sized to its text and the close button collapses,
 * and a full one, where the field stretches. GetTextWidth supplies the compact width.
 */
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using BelroTor;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using static Android.Views.ViewGroup;
using AColor = Android.Graphics.Color;
using Color = Xamarin.Forms.Color;
using View = Android.Views.View;

[assembly: Xamarin.Forms.ExportRenderer(typeof(BelroTor.LHSearchBar), typeof(BelroTorAndroid.Component.LHSearchBar_Andoird))]
namespace BelroTorAndroid.Component
{
    public class LHSearchBar_Andoird : SearchBarRenderer
    {
        protected override void OnElementChanged(ElementChangedEventArgs<SearchBar> e)
        {
            base.OnElementChanged(e);

            // Styling runs only when a new element is attached, not when one is detached.
            if (e.NewElement != null)
            {
                BelroTor.LHSearchBar qVSearchBar = Element as BelroTor.LHSearchBar;

                // 去除下划线
                var field = Control.Class.GetDeclaredField("mSearchPlate");
                // mSearchPlate is private, so Accessible must be set before Get can read it
                // through Java reflection.
                field.Accessible = true;
                var view = (View)field.Get(Control);
                view.SetBackgroundColor(Color.Transparent.ToAndroid());


                // 修改原生的searchbar的图标
                int searchIconId = Context.Resources.GetIdentifier("android:id/search_mag_icon", null, null);
                View searchIcon = Control.FindViewById(searchIconId);
                if (searchIcon != null)
                {
                    (searchIcon as ImageView).SetImageResource(ResourceManager.GetDrawableByName("fm_search2.png"));
                    View searchIconLayout = (searchIcon as ImageView);
                    // The icon becomes 10 dp square. For example, at density 3 it is 30 pixels
                    // wide and high.
                    searchIconLayout.LayoutParameters.Width = (int)(10 * BelroTorConstants.Density);
                    searchIconLayout.LayoutParameters.Height = (int)(10 * BelroTorConstants.Density);
                }


                // 设置结构布局里的背景
                int sourceTextFrameId = Context.Resources.GetIdentifier("android:id/search_edit_frame", null, null);
                View sourceTextFrame = Control.FindViewById(sourceTextFrameId);
                // vgParms starts as the frame's layout params and is read again after restyling.
                // It is copied into the text field's params further down.
                LayoutParams vgParms = sourceTextFrame.LayoutParameters;
                if (sourceTextFrame != null)
                {
                    var frameGroup = (sourceTextFrame as ViewGroup);
                    if (qVSearchBar != null)
                    {
                        // A rectangular bound uses radius_border. A circular one uses
                        // circle_border and, in compact mode, also gets 30 dp of start padding
                        // with centred children.
                        if (!qVSearchBar.isCircleBound)
                        {
                            frameGroup.SetBackgroundResource(Resource.Drawable.radius_border);
                        }
                        else
                        {
                            if (!qVSearchBar.isFullEdit_Android && frameGroup is LinearLayout)
                            {
                                var linearLayout = (sourceTextFrame as LinearLayout);

                                linearLayout.SetPaddingRelative((int)(30 * BelroTorConstants.Density), 0, 0, 0);
                                linearLayout.SetGravity(GravityFlags.Center);
                            }
                            frameGroup.SetBackgroundResource(Resource.Drawable.circle_border);
                        }
                    }
                    // 整个输入框左边对齐
                    if (frameGroup.GetChildAt(1) is LinearLayout)
                    {
                        var layout = (LinearLayout)frameGroup.GetChildAt(1);
                        var param = (LinearLayout.LayoutParams)layout.LayoutParameters;
                        param.LeftMargin = (int)(-6 * BelroTorConstants.Density);

                        if (!qVSearchBar.isFullEdit_Android)
                        {
                            param.Width = LinearLayout.LayoutParams.WrapContent;
                            param.Weight = 0;
                        }
                        else
                        {
                            param.Width = LinearLayout.LayoutParams.MatchParent;
                        }
                    }

                    vgParms = frameGroup.LayoutParameters;
                }

                // 关闭按钮变小以至隐藏
                int closeBtnId = Context.Resources.GetIdentifier("android:id/search_close_btn", null, null);
                View closeBtn = Control.FindViewById(closeBtnId);
                if (closeBtn != null)
                {
                    // Compact mode shrinks the close button to zero width. Full mode leaves it as
                    // it is.
                    if (!qVSearchBar.isFullEdit_Android)
                    {
                        closeBtn.LayoutParameters.Width = 0;
                    }
                }

                // 修改输入字体颜色
                int inputTextId = Context.Resources.GetIdentifier("android:id/search_src_text", null, null);
                View inputText = Control.FindViewById(inputTextId);
                if (inputText != null)
                {
                    var editText = (inputText as EditText);
                    editText.SetTextColor(BelroTorConstants.LHHardBlackColor.ToAndroid());
                    editText.SetTextSize(ComplexUnitType.Sp, 13);
                    editText.SetHintTextColor(Color.FromHex("D3D3D3").ToAndroid());
                    editText.Gravity = GravityFlags.CenterVertical | GravityFlags.Left;
                    // The text field gets fresh LinearLayout params copied from the frame's
                    // params, and the width set below overrides the copied width.
                    editText.LayoutParameters = new LinearLayout.LayoutParams(vgParms);


                    Paint paint = new Paint();
                    paint.TextSize = editText.TextSize;
                    // This is 13 dp of padding on each side. For example, at density 2 it is 13 *
                    // 2 * 2 = 52 pixels.
                    var padding = (int)(13 * BelroTorConstants.Density * 2);

                    if (!qVSearchBar.isFullEdit_Android)
                    {
                        // Text shorter than two characters, including empty text, sizes the field
                        // to the placeholder; otherwise the field is sized to the typed text. For
                        // example, a placeholder measuring 120 px plus 52 px of padding gives 172.
                        var updatWidth = editText.Text == null || editText.Text.Length < 2
                                ? GetTextWidth(paint, qVSearchBar.Placeholder) + padding
                                : GetTextWidth(paint, editText.Text) + padding;
                        editText.LayoutParameters.Width = updatWidth;
                        // In compact mode the typed text takes the hint colors.
                        editText.SetTextColor(editText.HintTextColors);
                    }
                    else
                    {
                        // Full mode uses WrapContent with weight 1, so the field takes the space
                        // left in its LinearLayout. The cast holds because the params were built
                        // as LinearLayout params above.
                        editText.LayoutParameters.Width = LayoutParams.WrapContent;
                        (editText.LayoutParameters as LinearLayout.LayoutParams).Weight = 1;
                    }
                }
            }
        }

        /// <summary>
        /// 获取文本宽
        /// </summary>
        public static int GetTextWidth(Paint paint, string str)
        {
            // Each character's width is rounded up before summing, so widths of 7.2 and 6.1 give 8
            // + 7 = 15. Null or empty text returns 0. The caller copies the field's pixel text
            // size into the Paint so the measurement matches what is drawn.
            int iRet = 0;
            if (str != null && str.Length > 0)
            {
                int len = str.Length;
                float[] widths = new float[len];
                paint.GetTextWidths(str, widths);
                for (int j = 0; j < len; j++)
                {
                    iRet += (int)System.Math.Ceiling(widths[j]);
                }
            }
            return iRet;
        }
    }
}

/*
 * Static helpers used to draw main-page grid tiles. BuildHTStyledText turns a reading such as a
 * temperature, humidity, pressure or light value into a SpannableString. Its digits use a large
 * text style and its unit symbols a middle style, chosen by online state and background.
 * SetIconImage shows a cached icon file or hides the image view. SetViewBackground picks a tile
 * background by item kind and level and may whiten the label and tint themed backgrounds.
 * GetAlphaBitmap returns a copy of a bitmap with one alpha value on every pixel. None of these
 * methods stores anything between calls.
 */
using System;

using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using AlnoRio;
using LorlaRia;
using LorlaRia.Constant;
using BelroTor;
using AlnoRio.Droid;
using LorlaRiaAndroid;
using CynoRenAndroid;
using FFImageLoading.Views;

namespace AlnoRio.Droid
{
    public class LHMainPageViewManager
    {
        public static int InfoCnt = 4;

        /// <summary>
        /// Only the first occurrence of each unit symbol is looked up, with ordinal comparison, and
        /// branches are tried from most to least specific, so the first match decides every span. A
        /// null or blank reading becomes an empty string, matches nothing and yields null, as does
        /// any text without a known unit.
        /// </summary>
        public static Android.Text.SpannableString BuildHTStyledText (Android.Content.Context mContext, string s, bool isOnline, bool hasBg = false)
        {
            if (String.IsNullOrWhiteSpace(s)) {
                s = "";
            }
            Android.Text.SpannableString result = null;

            // hasBg selects the _HasBg style pair and isOnline the Online or Offline variant
            // within it, giving four possible pairs; styleFigure styles number runs and styleUnit
            // styles unit symbols.
            int styleFigure = 0;
            int styleUnit = 0;
            if (hasBg) {
                if (isOnline) {
                    styleFigure = Resource.Style.LHNormalFigureLargeOnline_HasBg;
                    styleUnit = Resource.Style.LHNormalFigureMiddleOnline_HasBg;
                } else {
                    styleFigure = Resource.Style.LHNormalFigureLargeOffline_HasBg;
                    styleUnit = Resource.Style.LHNormalFigureMiddleOffline_HasBg;
                }

            } else if (isOnline) {
                styleFigure = Resource.Style.LHNormalFigureLargeOnline;
                styleUnit = Resource.Style.LHNormalFigureMiddleOnline;
            } else {
                styleFigure = Resource.Style.LHNormalFigureLargeOffline;
                styleUnit = Resource.Style.LHNormalFigureMiddleOffline;
            }

            // Temperature, humidity and pressure together; ℃ is used over ℉ if both appear. The
            // spans assume the order unit, %, kPa: for "23℃45%101kPa" uFIndex is 2, pIndex 5 and
            // kpIndex 9, giving figure spans 0–2, 3–5 and 6–9 and unit spans 2–3, 5–6 and 9–12.
            // Any text after kPa gets no span.
            if ((s.Contains("℃") && s.Contains("%") && s.Contains("kPa")) || (s.Contains("℉") && s.Contains("%") && s.Contains("kPa"))) {
                int uFIndex = s.Contains("℃") ? s.IndexOf("℃", StringComparison.Ordinal) : s.IndexOf("℉", StringComparison.Ordinal);
                int pIndex = s.IndexOf("%", StringComparison.Ordinal);
                int kpIndex = s.IndexOf("kPa", StringComparison.Ordinal);

                result = new Android.Text.SpannableString(s);
                result.SetSpan(new Android.Text.Style.TextAppearanceSpan(mContext, styleFigure), 0, uFIndex, Android.Text.SpanTypes.ExclusiveInclusive);
                // Degree symbols are a single character, so each unit span is one character long.
                result.SetSpan(new Android.Text.Style.TextAppearanceSpan(mContext, styleUnit), uFIndex, uFIndex + 1, Android.Text.SpanTypes.ExclusiveInclusive); 
                result.SetSpan(new Android.Text.Style.TextAppearanceSpan(mContext, styleFigure), uFIndex + 1, pIndex, Android.Text.SpanTypes.ExclusiveInclusive);
                result.SetSpan(new Android.Text.Style.TextAppearanceSpan(mContext, styleUnit), pIndex, pIndex + 1, Android.Text.SpanTypes.ExclusiveInclusive); 
                result.SetSpan(new Android.Text.Style.TextAppearanceSpan(mContext, styleFigure), pIndex + 1, kpIndex, Android.Text.SpanTypes.ExclusiveInclusive);
                // kPa is three characters long, hence kpIndex + 3.
                result.SetSpan(new Android.Text.Style.TextAppearanceSpan(mContext, styleUnit), kpIndex, kpIndex + 3, Android.Text.SpanTypes.ExclusiveInclusive); 
            } else if (s.Contains("℃") && s.Contains("%")) {
                int cIndex = s.IndexOf("℃", StringComparison.Ordinal);
                int pIndex = s.IndexOf("%", StringComparison.Ordinal);

                result = new Android.Text.SpannableString(s);
                result.SetSpan(new Android.Text.Style.TextAppearanceSpan(mContext, styleFigure), 0, cIndex, Android.Text.SpanTypes.ExclusiveInclusive);
                result.SetSpan(new Android.Text.Style.TextAppearanceSpan(mContext, styleUnit), cIndex, cIndex + 1, Android.Text.SpanTypes.ExclusiveInclusive); 
                result.SetSpan(new Android.Text.Style.TextAppearanceSpan(mContext, styleFigure), cIndex + 1, pIndex, Android.Text.SpanTypes.ExclusiveInclusive);
                result.SetSpan(new Android.Text.Style.TextAppearanceSpan(mContext, styleUnit), pIndex, pIndex + 1, Android.Text.SpanTypes.ExclusiveInclusive); 
            } else if (s.Contains("℉") && s.Contains("%")){
                int cFIndex = s.IndexOf("℉", StringComparison.Ordinal);
                int pIndex = s.IndexOf("%", StringComparison.Ordinal);

                result = new Android.Text.SpannableString(s);
                result.SetSpan(new Android.Text.Style.TextAppearanceSpan(mContext, styleFigure), 0, cFIndex, Android.Text.SpanTypes.ExclusiveInclusive);
                result.SetSpan(new Android.Text.Style.TextAppearanceSpan(mContext, styleUnit), cFIndex, cFIndex + 1, Android.Text.SpanTypes.ExclusiveInclusive); 
                result.SetSpan(new Android.Text.Style.TextAppearanceSpan(mContext, styleFigure), cFIndex + 1, pIndex, Android.Text.SpanTypes.ExclusiveInclusive);
                result.SetSpan(new Android.Text.Style.TextAppearanceSpan(mContext, styleUnit), pIndex, pIndex + 1, Android.Text.SpanTypes.ExclusiveInclusive); 
            } else if (s.Contains("℉")) {
                int cFIndex = s.IndexOf("℉", StringComparison.Ordinal);

                result = new Android.Text.SpannableString(s);
                result.SetSpan(new Android.Text.Style.TextAppearanceSpan(mContext, styleFigure), 0, cFIndex, Android.Text.SpanTypes.ExclusiveInclusive);
                result.SetSpan(new Android.Text.Style.TextAppearanceSpan(mContext, styleUnit), cFIndex, cFIndex + 1, Android.Text.SpanTypes.ExclusiveInclusive); 
                result.SetSpan(new Android.Text.Style.TextAppearanceSpan(mContext, styleFigure), cFIndex + 1, s.Length, Android.Text.SpanTypes.ExclusiveInclusive);
            } else if (s.Contains("℃")) {
                int cIndex = s.IndexOf("℃", StringComparison.Ordinal);

                result = new Android.Text.SpannableString(s);
                result.SetSpan(new Android.Text.Style.TextAppearanceSpan(mContext, styleFigure), 0, cIndex, Android.Text.SpanTypes.ExclusiveInclusive);
                result.SetSpan(new Android.Text.Style.TextAppearanceSpan(mContext, styleUnit), cIndex, cIndex + 1, Android.Text.SpanTypes.ExclusiveInclusive); 
                result.SetSpan(new Android.Text.Style.TextAppearanceSpan(mContext, styleFigure), cIndex + 1, s.Length, Android.Text.SpanTypes.ExclusiveInclusive);
            } else if (s.Contains("%")) {
                int pIndex = s.IndexOf("%", StringComparison.Ordinal);

                result = new Android.Text.SpannableString(s);
                result.SetSpan(new Android.Text.Style.TextAppearanceSpan(mContext, styleFigure), 0, pIndex, Android.Text.SpanTypes.ExclusiveInclusive);
                result.SetSpan(new Android.Text.Style.TextAppearanceSpan(mContext, styleUnit), pIndex, pIndex + 1, Android.Text.SpanTypes.ExclusiveInclusive); 
            } else if (s.Contains("kPa")) {
                int kpIndex = s.IndexOf("kPa", StringComparison.Ordinal);

                result = new Android.Text.SpannableString(s);
                result.SetSpan(new Android.Text.Style.TextAppearanceSpan(mContext, styleFigure), 0, kpIndex, Android.Text.SpanTypes.ExclusiveInclusive);
                result.SetSpan(new Android.Text.Style.TextAppearanceSpan(mContext, styleUnit), kpIndex, kpIndex + 3, Android.Text.SpanTypes.ExclusiveInclusive); 
            } else if (s.Contains("Lx")) {
                int lxIndex = s.IndexOf("Lx", StringComparison.Ordinal);

                result = new Android.Text.SpannableString(s);
                result.SetSpan(new Android.Text.Style.TextAppearanceSpan(mContext, styleFigure), 0, lxIndex, Android.Text.SpanTypes.ExclusiveInclusive);
                result.SetSpan(new Android.Text.Style.TextAppearanceSpan(mContext, styleUnit), lxIndex, lxIndex + 2, Android.Text.SpanTypes.ExclusiveInclusive); 
            }

            // Callers get null when no branch matched.
            return result;
        }

        /// <summary>
        /// A blank path makes the image Invisible, which keeps its layout space, rather than Gone.
        /// When the loader returns null the view is left visible with whatever image it already
        /// showed. The loaded bitmap is released at the end of the using block after being set.
        /// </summary>
        public static void SetIconImage(ImageViewAsync ivIcon, string iconStr)
        {
            if (String.IsNullOrWhiteSpace(iconStr)) {
                ivIcon.Visibility = ViewStates.Invisible;
                return;
            } else {
                ivIcon.Visibility = ViewStates.Visible;

                using (var iconBitmap = LHCacheImageFile_Android.LoadImageFromFile(iconStr)) {
                    if (iconBitmap != null) {
                        ivIcon.SetImageBitmap(iconBitmap);
                        iconBitmap.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Info tiles and every other kind use separate drawable families with the same
        /// level-to-color mapping: Alarming orange, On red, Warning yellow, otherwise the themed
        /// background when hasTheme is set or the plain one. Text is only ever set to white, for
        /// non-info tiles at any colored level and for either kind under a theme, and never set
        /// back, so a reused view keeps white text unless the caller resets it; a null tv skips all
        /// text changes.
        /// </summary>
        public static void SetViewBackground(View view, LHGridItemDataType dataType, LHGridItemDataInfoLevel level, 
            TextView tv = null, Context context = null, bool hasTheme = false)
        {
            int bgId = 0;
            if (dataType == LHGridItemDataType.LHGridItemDataType_Info) {
                if (level == LHGridItemDataInfoLevel.LHGridItemDataInfoLevel_Alarming) {
                    bgId = Resource.Drawable.LHInfoIconBgOrange512;
                } else if (level == LHGridItemDataInfoLevel.LHGridItemDataInfoLevel_On) {
                    bgId = Resource.Drawable.LHInfoIconBgRed512;
                } else if (level == LHGridItemDataInfoLevel.LHGridItemDataInfoLevel_Warning) {
                    bgId = Resource.Drawable.LHInfoIconBgYellow512;
                } else if (hasTheme) {
                    bgId = Resource.Drawable.LHMainPageInfoBackground512;
                    if (tv != null) {
                        tv.SetTextColor(Color.White);
                    }
                } else {
                    bgId = Resource.Drawable.LHInfoIconBg512;
                }
            } else {
                if (level == LHGridItemDataInfoLevel.LHGridItemDataInfoLevel_Alarming) {
                    bgId = Resource.Drawable.LHCtrlIconBgOrange512;
                    if (tv != null) {
                        tv.SetTextColor(Color.White);
                    }
                } else if (level == LHGridItemDataInfoLevel.LHGridItemDataInfoLevel_Warning) {
                    bgId = Resource.Drawable.LHCtrlIconBgYellow512;
                    if (tv != null) {
                        tv.SetTextColor(Color.White);
                    }
                } else if (level == LHGridItemDataInfoLevel.LHGridItemDataInfoLevel_On) {
                    bgId = Resource.Drawable.LHCtrlIconBgRed512;
                    if (tv != null) {
                        tv.SetTextColor(Color.White);
                    }
                } else if (hasTheme) {
                    bgId = Resource.Drawable.LHMainPageCtrlBackground512;
                    if (tv != null) {
                        tv.SetTextColor(Color.White);
                    }
                } else {
                    bgId = Resource.Drawable.LHCtrlIconBg512;
                }
            }

            // Themed backgrounds are tinted with the cached main-page primary color using SrcIn,
            // which keeps the drawable's shape and replaces its color; a result of -1 skips
            // tinting and leaves the drawable's own color.
            if (bgId == Resource.Drawable.LHMainPageInfoBackground512 || bgId == Resource.Drawable.LHMainPageCtrlBackground512 || bgId == Resource.Drawable.LHBottommActiveItemBgOpacity_50) {
                view.SetBackgroundResource(bgId);
                if (LHCacheImageFile_Android.GetMainPageBgPrimaryColor() != -1) {
                    view.Background.SetTintMode(PorterDuff.Mode.SrcIn);
                    view.Background.SetTint(LHCacheImageFile_Android.GetMainPageBgPrimaryColor());
                }
            } else {
                // Level colors and plain backgrounds are used as drawn, with no tint.
                view.SetBackgroundResource(bgId);
            }
        }

        /// <summary>
        /// Returns a new ARGB_8888 bitmap of the same size and leaves bmp untouched. Each pixel
        /// keeps its red, green and blue and has its alpha replaced, not scaled: with alpha 128,
        /// 0xFF336699 becomes 0x80336699 and a fully transparent 0x00000000 becomes 0x80000000,
        /// half-visible black. Two int arrays of Width × Height are allocated, so eight bytes per
        /// pixel are needed on top of both bitmaps.
        /// </summary>
        public static Bitmap GetAlphaBitmap(Bitmap bmp, int alpha)
        {
            Bitmap bitmap = Bitmap.CreateBitmap(bmp.Width, bmp.Height, Bitmap.Config.Argb8888);
            int[] colorsOrigin = new int[bmp.Width * bmp.Height];
            int[] colorsDistinct = new int[bmp.Width * bmp.Height];
            bmp.GetPixels(colorsOrigin, 0, bmp.Width, 0, 0, bmp.Width, bmp.Height);
            int colorOri;
            for (int i =  0; i < colorsOrigin.Length;i++) {
                colorOri = colorsOrigin[i];
                colorsDistinct[i] = (int)global::Android.Graphics.Color.Argb(alpha,  global::Android.Graphics.Color.GetRedComponent(colorOri), global::Android.Graphics.Color.GetGreenComponent(colorOri), global::Android.Graphics.Color.GetBlueComponent(colorOri));
            }
            bitmap.SetPixels(colorsDistinct, 0, bitmap.Width, 0, 0, bitmap.Width, bitmap.Height);
            return bitmap;
        }
    }
}

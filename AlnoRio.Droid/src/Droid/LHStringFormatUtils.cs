/*
 * Shrinks and italicizes unit suffixes inside a display string by attaching spans to a
 * SpannableString.
 */
using System;
using Android.Text;
using Android.Text.Style;
using Java.Lang;
using Android.Graphics;
using Android.Webkit;

namespace AlnoRio.Droid
{
    public class LHStringFormatUtils
	{

        /// <summary>
        /// Default unit suffixes that callers can pass as targetStr.
        /// </summary>
        public static string[] TargetStr = new string[] { "℃", "Lx", "℉", "%", "kPa" };

        /// <summary>
        /// Returns null for null or empty input. Only the first ordinal match of each target is
        /// styled. Example: "25℃" with scale 0.5 styles index 2 to 3, so "℃" is half size and
        /// italic.
        /// </summary>
        public static SpannableString BuildStyledText(string originStr, string[] targetStr, float scaleSize)
        {
            if(TextUtils.IsEmpty(originStr))
            {
                return null;
            }
            SpannableString spanStr = new SpannableString(originStr);
            for (int i = 0; i < targetStr.Length; i++)
            {
                int index = originStr.IndexOf(targetStr[i],StringComparison.Ordinal);
                if (index >= 0)
                {
                    int length = targetStr[i].Length;
                    // ExclusiveInclusive also extends the style to text inserted right after the
                    // suffix.
                    spanStr.SetSpan(new RelativeSizeSpan(scaleSize), index, index + length, SpanTypes.ExclusiveInclusive);
                    spanStr.SetSpan(new StyleSpan(TypefaceStyle.Italic),index,index + length,SpanTypes.ExclusiveInclusive);
                }
            }
            return spanStr;
        }
	}
}

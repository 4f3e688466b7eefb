// Stands in for Android: Android.Text and Android.Text.Style (styled strings keep their spans).
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Text
{
	public class TextChangedEventArgs : EventArgs
	{
		public TextChangedEventArgs (Java.Lang.ICharSequence text, int start, int before, int after) { Text = text; Start = start; BeforeCount = before; AfterCount = after; }
		public Java.Lang.ICharSequence Text { get; }
		public int Start { get; }
		public int BeforeCount { get; }
		public int AfterCount { get; }
	}

	public class AfterTextChangedEventArgs : EventArgs
	{
		public AfterTextChangedEventArgs (Java.Lang.Object editable) { Editable = editable; }
		public Java.Lang.Object Editable { get; }
	}
}

namespace Android.Text
{
	[Flags] public enum InputTypes { Null = 0, ClassText = 1, ClassNumber = 2, ClassPhone = 3, ClassDatetime = 4, TextVariationPassword = 128, NumberVariationPassword = 16 }

	public static partial class TextUtils
	{
		public enum TruncateAt { Start = 0, Middle = 1, End = 2, Marquee = 3 }
		public static bool IsEmpty (string str) => string.IsNullOrEmpty (str);
	}

	[Flags] public enum SpanTypes { ExclusiveExclusive = 33, ExclusiveInclusive = 34, InclusiveExclusive = 17, InclusiveInclusive = 18 }

	[Register ("android/text/SpannableString", DoNotGenerateAcw = true)]
	public partial class SpannableString : Java.Lang.Object, Java.Lang.ICharSequence
	{
		readonly string text;
		readonly List<(Java.Lang.Object what, int start, int end, SpanTypes flags)> spans = new List<(Java.Lang.Object, int, int, SpanTypes)> ();
		/// <summary>
		/// A null source becomes empty text here, while Android's constructor throws on null.
		/// </summary>
		public SpannableString (string source) { text = source ?? ""; }
		public void SetSpan (Java.Lang.Object what, int start, int end, SpanTypes flags)
		{
			if (start < 0 || end > text.Length || start > end) throw new Java.Lang.IndexOutOfBoundsException ($"setSpan ({start} ... {end}) ends beyond length {text.Length}");
			spans.Add ((what, start, end, flags));
		}
		public int SpanCount => spans.Count;
		public char CharAt (int index) => text [index];
		public int Length () => text.Length;
		/// <summary>
		/// Returns plain text without spans, while Android's subSequence keeps the spans inside the
		/// range.
		/// </summary>
		public Java.Lang.ICharSequence SubSequenceFormatted (int start, int end) => new Java.Lang.String (text.Substring (start, end - start));
		public override string ToString () => text;
	}
}

namespace Android.Text.Style
{
	[Register ("android/text/style/RelativeSizeSpan", DoNotGenerateAcw = true)]
	public partial class RelativeSizeSpan : Java.Lang.Object
	{
		public RelativeSizeSpan (float proportion) { SizeChange = proportion; }
		public float SizeChange { get; }
	}

	[Register ("android/text/style/StyleSpan", DoNotGenerateAcw = true)]
	public partial class StyleSpan : Java.Lang.Object
	{
		public StyleSpan (Android.Graphics.TypefaceStyle style) { Style = style; }
		public Android.Graphics.TypefaceStyle Style { get; }
	}

	[Register ("android/text/style/TextAppearanceSpan", DoNotGenerateAcw = true)]
	public partial class TextAppearanceSpan : Java.Lang.Object
	{
		public TextAppearanceSpan (Android.Content.Context context, int appearance) { Appearance = appearance; }
		internal int Appearance { get; }
	}
}

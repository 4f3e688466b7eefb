// Stands in for Android: the Java.Util binding of Mono.Android.
using System;
using System.Globalization;
using Android.Runtime;

namespace Java.Util
{
	[Register ("java/util/Locale", DoNotGenerateAcw = true)]
	public sealed partial class Locale : Java.Lang.Object
	{
		readonly CultureInfo culture;
		public Locale (string language) : this (new CultureInfo (language)) { }
		/// <summary>
		/// A name that .NET has no culture for can throw CultureNotFoundException here, whereas
		/// Java's Locale accepts any language and country text.
		/// </summary>
		public Locale (string language, string country) : this (new CultureInfo (language + "-" + country)) { }
		Locale (CultureInfo c) { culture = c; }
		/// <summary>The device's locale: the machine's culture, or en_US (Android's own default) where the machine has none.</summary>
		public static Locale Default => CultureInfo.CurrentCulture.Name.Length > 0 ? new Locale (CultureInfo.CurrentCulture) : Us;
		public static Locale Us => new Locale ("en", "US");
		public static Locale China => new Locale ("zh", "CN");
		public static Locale SimplifiedChinese => new Locale ("zh", "CN");
		public static Locale English => new Locale ("en");
		public string Language => culture.TwoLetterISOLanguageName;
		public string Country => culture.Name.Contains ("-") ? culture.Name.Substring (culture.Name.IndexOf ('-') + 1) : "";
		public override string ToString () => culture.Name.Replace ('-', '_');
	}

	[Register ("java/util/Date", DoNotGenerateAcw = true)]
	public partial class Date : Java.Lang.Object
	{
		public Date () : this (Java.Lang.JavaSystem.CurrentTimeMillis ()) { }
		public Date (long date) { Time = date; }
		public long Time { get; set; }
		internal DateTime Local => DateTimeOffset.FromUnixTimeMilliseconds (Time).LocalDateTime;
		/// <summary>
		/// Java's Date.toString puts the time zone between the time and the year, but this one
		/// leaves it out.
		/// </summary>
		public override string ToString () => Local.ToString ("ddd MMM dd HH:mm:ss yyyy", CultureInfo.InvariantCulture);
	}
}

namespace Java.Text
{
	[Register ("java/text/SimpleDateFormat", DoNotGenerateAcw = true)]
	public partial class SimpleDateFormat : Java.Lang.Object
	{
		readonly string pattern;
		public SimpleDateFormat (string pattern) { this.pattern = pattern; }
		/// <summary>
		/// The locale is ignored, so month and day names always come out in the invariant culture's
		/// English.
		/// </summary>
		public SimpleDateFormat (string pattern, Java.Util.Locale locale) : this (pattern) { }
		/// <summary>Java's letters y M d H m s S a E map onto .NET's except for 'a' and 'E'.</summary>
		string NetPattern => pattern.Replace ("a", "tt").Replace ("E", "ddd").Replace ("S", "f");
		public string Format (Java.Util.Date date) => date.Local.ToString (NetPattern, CultureInfo.InvariantCulture);
		/// <summary>
		/// Text that cannot be parsed throws FormatException here, whereas Android throws
		/// Java.Text.ParseException.
		/// </summary>
		public Java.Util.Date Parse (string source) => new Java.Util.Date (new DateTimeOffset (DateTime.ParseExact (source, NetPattern, CultureInfo.InvariantCulture)).ToUnixTimeMilliseconds ());
	}
}

namespace Java.Util
{
	[Register ("java/util/BitSet", DoNotGenerateAcw = true)]
	public partial class BitSet : Java.Lang.Object
	{
		readonly System.Collections.Generic.HashSet<int> bits = new System.Collections.Generic.HashSet<int> ();
		/// <summary>
		/// A negative index is stored here, whereas Java's BitSet throws IndexOutOfBoundsException.
		/// </summary>
		public void Set (int bitIndex) { bits.Add (bitIndex); }
		public bool Get (int bitIndex) => bits.Contains (bitIndex);
		public void Clear () { bits.Clear (); }
		public void Clear (int bitIndex) { bits.Remove (bitIndex); }
		public int Cardinality () => bits.Count;
	}
}

namespace Java.Util.Concurrent
{
	[Register ("java/util/concurrent/LinkedBlockingQueue", DoNotGenerateAcw = true)]
	public partial class LinkedBlockingQueue : Java.Lang.Object
	{
		protected LinkedBlockingQueue (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Java.Util
{
	[Register ("java/util/Calendar", DoNotGenerateAcw = true)]
	public abstract partial class Calendar : Java.Lang.Object
	{
		protected Calendar (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Java.Nio
{
	[Register ("java/nio/Buffer", DoNotGenerateAcw = true)]
	public abstract partial class Buffer : Java.Lang.Object
	{
		protected Buffer (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

// Stands in for Android: Android.Net (Uri parsing).
using System;
using Android.Runtime;

namespace Android.Net
{
	[Register ("android/net/Uri", DoNotGenerateAcw = true)]
	public abstract partial class Uri : Java.Lang.Object
	{
		sealed class StringUri : Uri
		{
			readonly string text;
			public StringUri (string text) { this.text = text; }
			public override string ToString () => text;
		}

		public static Uri Parse (string uriString) => new StringUri (uriString);
		public static Uri FromFile (Java.IO.File file) => new StringUri ("file://" + file.AbsolutePath);
		System.Uri U => System.Uri.TryCreate (ToString (), UriKind.Absolute, out var u) ? u : null;
		public string Scheme => U?.Scheme;
		public string Host => U?.Host;
		public string Path => U != null ? U.AbsolutePath : ToString ();
		public string GetQueryParameter (string key)
		{
			var q = U?.Query?.TrimStart ('?');
			if (string.IsNullOrEmpty (q)) return null;
			foreach (var part in q.Split ('&')) {
				var kv = part.Split (new [] { '=' }, 2);
				if (System.Uri.UnescapeDataString (kv [0]) == key)
					return kv.Length > 1 ? System.Uri.UnescapeDataString (kv [1]) : "";
			}
			return null;
		}
		public override bool Equals (object obj) => obj is Uri u && u.ToString () == ToString ();
		public override int GetHashCode () => ToString ().GetHashCode ();
	}
}

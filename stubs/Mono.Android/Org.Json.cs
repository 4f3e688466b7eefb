// Stands in for Android: org.json as Mono.Android binds it. The parts name JSONObject only as a
// type that bindings pass to and from Java, so it holds nothing here.
using System;
using Android.Runtime;

namespace Org.Json
{
	[Register ("org/json/JSONObject", DoNotGenerateAcw = true)]
	public partial class JSONObject : Java.Lang.Object
	{
		public JSONObject () { }
		public JSONObject (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

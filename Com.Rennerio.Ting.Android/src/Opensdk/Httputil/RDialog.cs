/*
 * Holds one static integer property that any code can read or change.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Rennerio.Ting.Android.Opensdk.Httputil
{
	public class RDialog
	{
		public static int Opensdk_mask { get; set; }
	}
}

using Android.Runtime;
using Java.Interop;

namespace Com.Rennerio.Ting.Android.Opensdk.Httputil
{
	public partial class ResponseStringCallback
	{
	}
}

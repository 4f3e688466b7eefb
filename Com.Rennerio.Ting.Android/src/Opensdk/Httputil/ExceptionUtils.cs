using Java.Interop;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Opensdk.Httputil
{
	public partial class ExceptionUtils
	{
	}
}

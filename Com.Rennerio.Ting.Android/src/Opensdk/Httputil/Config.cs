using Android.Runtime;
using Java.Interop;
using System.Runtime.CompilerServices;

namespace Com.Rennerio.Ting.Android.Opensdk.Httputil
{
	public partial class Config
	{
	}
}

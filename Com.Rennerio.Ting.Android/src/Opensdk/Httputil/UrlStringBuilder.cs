using Android.Runtime;
using Com.Rennerio.Ting.Android.Opensdk.Model.Category;
using Java.Interop;

namespace Com.Rennerio.Ting.Android.Opensdk.Httputil
{
}

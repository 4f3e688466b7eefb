using Android.Runtime;
using Com.Rennerio.Ting.Android.Opensdk.Httputil;
using Com.Rennerio.Ting.Android.Opensdk.Model.Category;
using Java.Interop;

namespace JaltaNia.Httppapers.Categorys
{
	public partial class GetTestCategorys
	{
	}
}

using Android.Runtime;
using Java.Interop;
using Org.Json;

namespace Com.Rennerio.Ting.Android.Opensdk.Model.Category
{
	public partial class CategoryDetailList
	{
	}
}

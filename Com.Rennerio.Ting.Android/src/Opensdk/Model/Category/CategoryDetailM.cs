using Java.Interop;

namespace Com.Rennerio.Ting.Android.Opensdk.Model.Category
{
	public partial class CategoryDetailM
	{
	}
}

using Java.Interop;

namespace JaltaNia.Httppapers.Categorys
{
	public partial class GetCategoryList
	{
	}
}

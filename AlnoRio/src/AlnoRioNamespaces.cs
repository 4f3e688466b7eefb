// Namespaces that files of this part name in a using and take no type from. A namespace exists
// only through a type in it, so each holds one empty internal type.
namespace AlnoRio.LHViewModel.Extensions
{
    internal static class NamespaceMarker { }
}

namespace AlnoRio.LHViewModel.Connection
{
    internal static class NamespaceMarker { }
}

namespace AlnoRio.LHCommonUI.LHCommonPopView
{
    internal static class NamespaceMarker { }
}

namespace AlnoRio.LHCommonUI.MainPage
{
    internal static class NamespaceMarker { }
}

namespace LHGeneralSetting
{
    internal static class NamespaceMarker { }
}

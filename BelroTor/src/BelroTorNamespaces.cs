namespace BelroTor
{
    /// <summary>
    /// Named by LHLinkageListPage (LHIFTCOM) as the alias BaseModel, which it never uses; no members.
    /// </summary>
    public class FavoritesViewModelItem
    {
    }

    /// <summary>
    /// Named by "using static" in LHChartListViewModel and LHFavoriteManageViewModel (AlnoRio), which
    /// take nothing from it; no members.
    /// </summary>
    public static class LHTipsContent
    {
    }
}

// Namespaces that files of other parts name in a using and take no type from. A namespace is
// seen from another assembly only through a type in it, so each holds one empty internal type.
namespace BelroTor.Interfaces
{
    internal static class NamespaceMarker { }
}

namespace BelroTor.PopupView
{
    internal static class NamespaceMarker { }
}

namespace BelroTor.LHMiShopMall
{
    internal static class NamespaceMarker { }
}

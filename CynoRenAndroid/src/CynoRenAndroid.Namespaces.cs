// Namespaces that files of CynoRenAndroid name in a using directive but take no type from. A
// namespace only exists through a type declared in it, hence one internal marker each.
namespace LHUtils { internal static class NamespaceMarker { } }

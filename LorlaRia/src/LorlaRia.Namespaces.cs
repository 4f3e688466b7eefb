// Namespaces of LorlaRia that other parts name in a using directive but take no type from. A
// namespace only reaches other assemblies through a type declared in it, hence one internal
// marker each.
namespace LorlaRia.Common { internal static class NamespaceMarker { } }
namespace LorlaRia.Http { internal static class NamespaceMarker { } }
namespace LorlaRia.Utils { internal static class NamespaceMarker { } }
namespace LorlaRia.Constant { internal static class NamespaceMarker { } }
namespace LorlaRia.extensions { internal static class NamespaceMarker { } }
namespace LorlaRia.LHValueObject { internal static class NamespaceMarker { } }
namespace LorlaRia.Marketing.ServiceCall { internal static class NamespaceMarker { } }
namespace LorlaRia.Marketing.Entity { internal static class NamespaceMarker { } }
namespace LorlaRia.Marketing.Entity.JsonEntity { internal static class NamespaceMarker { } }

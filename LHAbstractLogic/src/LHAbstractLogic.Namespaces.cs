// Namespaces under LHAbstractLogic that other projects import (the names of an older layout of this
// library); the types those files use from here live in LHAbstractLogic itself. A namespace is
// seen by another assembly only through a type in it, hence the markers.
namespace LHAbstractLogic.LHDB { internal static class NamespaceMarker { } }
namespace LHAbstractLogic.LHDao { internal static class NamespaceMarker { } }
namespace LHAbstractLogic.Entities { internal static class NamespaceMarker { } }
namespace LHAbstractLogic.Constants { internal static class NamespaceMarker { } }
namespace LHAbstractLogic.DevInfo { internal static class NamespaceMarker { } }
namespace LHAbstractLogic.COM.SmartControlCOM { internal static class NamespaceMarker { } }
namespace LHAbstractLogic.COM.DataPointCOM { internal static class NamespaceMarker { } }

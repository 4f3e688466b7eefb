// Namespaces under CynoRen that other parts import (AlnoRio's LHStartupPage: CynoRen.LHDTLMsg) and take
// no type from. A namespace is seen by another assembly only through a type in it, hence the marker.
namespace CynoRen.LHDTLMsg { internal static class NamespaceMarker { } }

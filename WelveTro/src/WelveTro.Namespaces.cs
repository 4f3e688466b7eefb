// Namespaces under WelveTro that other parts import (AlnoRio's LHHomeTransferRecordPage: WelveTro.Model);
// the types those files use live elsewhere. A namespace is seen by another assembly only through a
// type in it, hence the marker.
namespace WelveTro.Model { internal static class NamespaceMarker { } }

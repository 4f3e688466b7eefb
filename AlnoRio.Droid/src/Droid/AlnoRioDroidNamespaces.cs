// Namespaces that files of this part name in a using and take no type from. A namespace exists
// only through a type in it, so each holds one empty internal type.
namespace AlnoRio.Droid.Core { internal static class NamespaceMarker { } }
namespace AlnoRio.Droid.WebViewPlugin { internal static class NamespaceMarker { } }
namespace LHFastLinkAndroid { internal static class NamespaceMarker { } }
namespace LHIFTCOMAndroid { internal static class NamespaceMarker { } }
namespace LHFindPage { internal static class NamespaceMarker { } }
namespace GestureRecognizers { internal static class NamespaceMarker { } }
namespace Mivaria.Galdato { internal static class NamespaceMarker { } }

// Namespaces that files here import and no part declares; nothing is used from them:
// Com.Prisalin.Security.Camera.Internal.Di (LHDraggableListViewAdapter.cs),
// Prisalin.Jos.Webview.View.Customview.PickerView (BelroTor/LHBrightPickerRenderer_Android.cs).
namespace Com.Prisalin.Security.Camera.Internal.Di { }
namespace Prisalin.Jos.Webview.View.Customview.PickerView { }

// Namespaces of older libraries (LHLib, LHSQLite, BratelixHomeApp_Cross) that LHPointDeviceBase and
// LHDeviceAdapter still import; the types those files use live in LHAbstractLogic and LorlaRia now.
namespace LHLib.callBack { }
namespace LHLib.Common { }
namespace LHLib.Http { }
namespace LHLib.Json { }
namespace LHLib.Device.Cmd { }
namespace LHSQLite { }
namespace BratelixHomeApp_Cross { }

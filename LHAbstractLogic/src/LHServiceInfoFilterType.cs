using Newtonsoft.Json;

namespace LHAbstractLogic
{
    public enum LHServiceInfoFilterType
    {
        /// <summary>
        /// All is 0 and so is the default; Device and VirtualDevice split services by real or
        /// virtual device.
        /// </summary>
        All,
        Device,
        VirtualDevice,
        // the names the add-service pages use for the same filters
        CommonAll = All, None = All, category = Device, Type = Device, fileCam = Device,
        Virtual = VirtualDevice, type = VirtualDevice, Time = VirtualDevice, fileMedia = VirtualDevice
    }

}

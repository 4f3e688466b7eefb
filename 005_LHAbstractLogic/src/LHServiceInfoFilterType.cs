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
        VirtualDevice
    }

}

namespace LHAbstractLogic
{
    /// <summary>
    /// Lh point device dongle.
    /// </summary>
    public class LHPointDeviceDongle : LHPointDeviceBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LHAbstractLogic.LHPointDeviceDongle"/> class.
        /// </summary>
        public LHPointDeviceDongle()
        {
        }
    }
}

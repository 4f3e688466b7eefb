using System;

namespace CynoRen
{
    /// <summary>
    /// Written for LHSmokeGasDeviceManager: number conversions for device values.
    /// </summary>
    public static class LHUtility
    {
        /// <summary>
        /// Decimal text to hex text without prefix, e.g. "67174400" gives "4010000".
        /// </summary>
        public static string Ten2Hex(string ten)
        {
            return Convert.ToInt64(ten).ToString("X");
        }
    }
}

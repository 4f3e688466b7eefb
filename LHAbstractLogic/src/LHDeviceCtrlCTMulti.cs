/*
 * Two subclasses of the colour-temperature controller. They only forward the default and raw-data
 * constructors, so they behave the same as their parent and differ only by type.
 */
using System.Collections.Generic;
using LorlaRia;

namespace LHAbstractLogic
{
    public class LHDeviceCtrlCTEs : LHDeviceCtrlCT
    {
        public LHDeviceCtrlCTEs() : base()
        {
        }
        public LHDeviceCtrlCTEs(Dictionary<string, object> rawData) : base(rawData) { }
    }

    public class LHDeviceCtrlCTAq : LHDeviceCtrlCT
    {
        public LHDeviceCtrlCTAq() : base()
        {
        }
        public LHDeviceCtrlCTAq(Dictionary<string, object> rawData) : base(rawData) { }
    }
}

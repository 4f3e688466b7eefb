/*
 * An AC-controller variant that adds nothing: both constructors forward to LHDeviceCtrlAc, so
 * state, triggers and pages are inherited.
 */
using System.Collections.Generic;
using LorlaRia;
using Xamarin.Forms;

namespace LHAbstractLogic
{
    public class LHDeviceCtrlAcAq : LHDeviceCtrlAc
    {
        public LHDeviceCtrlAcAq():base()
        { }

        public LHDeviceCtrlAcAq(Dictionary<string, object> rawData)
            : base(rawData)
		{
			
		}
    }
}

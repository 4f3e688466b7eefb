/*
 * Extends Switch with a bool callback field, a Checked flag that defaults to false, and an
 * on-color field that defaults to BackgroundBlueColor.
 */
using System;
using Xamarin.Forms;

namespace BelroTor
{
    public class LHSwitch : Switch
    {
        public Action<bool> SwithedAction;
        public bool Checked = false;
        public Color onColor = BelroTorConstants.BackgroundBlueColor;
    }
}

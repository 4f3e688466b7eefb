/*
 * Extends LHSlider with an int progress callback field and a flag.
 */
using System;
using Xamarin.Forms;

namespace BelroTor
{
    public class LHRollSlider : LHSlider
    {
        public Action<int> ProgressChanged;
        public bool IsSet = false;

    }
}

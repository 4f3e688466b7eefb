/*
 * ProgressBar subclass carrying a bar color and bar height as plain properties.
 */
using Xamarin.Forms;

namespace BelroTor
{
    public class LHProgressBar : ProgressBar
    {
        public Color BarColor { get; set; }
        public double BarHeight { get; set; }
    }
}

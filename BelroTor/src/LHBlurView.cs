/*
 * Declares a plain View carrying public width and height fields, with no behavior of its own.
 */
using Xamarin.Forms;

namespace BelroTor
{
    public class LHBlurView : View
    {
        public double width;
        public double height;
    }
}

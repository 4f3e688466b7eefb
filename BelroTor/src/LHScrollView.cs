/*
 * ScrollView subclass holding one private flag initialised to true, nothing else.
 */
using LorlaRia;
using Xamarin.Forms;

namespace BelroTor
{
    public class LHScrollView : ScrollView
    {
        bool isDisallowIntercept = true;

        public LHScrollView()
        {
        }
    }
}

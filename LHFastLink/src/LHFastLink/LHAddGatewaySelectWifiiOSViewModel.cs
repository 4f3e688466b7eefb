/*
 * Empty view model class that holds only a parameterless constructor.
 */
using Xamarin.Forms;
using BelroTor;

namespace LHFastLink
{
    public class LHAddGatewaySelectWifiiOSViewModel
    {
        public LHAddGatewaySelectWifiiOSViewModel()
        {}
    }
}

/*
 * View model for the add-gateway page; it hands the page to LHViewModelBase and adds nothing more.
 */
using LorlaRia;
using BelroTor;
using Xamarin.Forms;

namespace LHFastLink
{
    public class LHAddGatewayViewModel : LHViewModelBase
    {
        public LHAddGatewayViewModel(LHAddGatewayPage page)
            :base(page)
        {
            
        }
    }
}

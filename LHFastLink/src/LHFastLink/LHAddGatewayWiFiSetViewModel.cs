/*
 * View model for the gateway Wi-Fi setup page: it sets the title from localized resources and
 * keeps the page for later use.
 */
using BelroTor;

namespace LHFastLink
{
    public class LHAddGatewayWiFiSetViewModel : LHViewModelBase
    {
        LHAddGatewayWiFiSetPage currentPage;
        public LHAddGatewayWiFiSetViewModel(LHAddGatewayWiFiSetPage page)
            :base(page)
        {
            this.Title = LHFastLinkResources.Device_Add_Gateway_SelectWifi;

            currentPage = page;
        }
    }
}

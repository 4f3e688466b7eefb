/*
 * Stores the gateway page and its device for later use; the view model defines no behaviour of its
 * own.
 */
using LHAbstractLogic;
using BelroTor;

namespace CynoRen
{
	public class LHGatewayViewModel : LHViewModelBase
	{
		public LHDeviceBase currentDevice;
		private LHGatewayPage currentPage;

		public LHGatewayViewModel(LHGatewayPage page, LHDeviceBase device) : base(page)
		{
			this.currentPage = page;
			this.currentDevice = device;
		}
	}
}

/*
 * View model for a dock lock page that adds nothing to LHViewModelBase.
 */
using BelroTor;
using Xamarin.Forms;

namespace CynoRen
{
    public class LHDockLockViewModel : LHViewModelBase
    {
        public LHDockLockViewModel(Page page):base(page)
        {
            
        }
    }
}

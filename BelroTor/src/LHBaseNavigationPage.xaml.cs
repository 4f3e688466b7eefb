/*
 * Navigation page with a transparent bar and hard-black bar text. Its PopModalAsync runs
 * PopModalAction first, then pops the modal stack of the application's main page rather than this
 * page's own navigation.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BelroTor
{
    public partial class LHBaseNavigationRootPage : NavigationPage
    {
        public Action PopModalAction;
		public Action RefleshToolBarAction;

		public LHBaseNavigationRootPage(Page rootPage) : base(rootPage)
		{

			InitializeComponent();

            BarTextColor = BelroTorConstants.LHHardBlackColor;
            BarBackgroundColor = Color.Transparent;
		}

        public Task<Page> PopModalAsync(bool animated = false)
        {
            if (PopModalAction != null)
            {
                PopModalAction.Invoke();
            }
            if (Application.Current.MainPage.Navigation.ModalStack.Count > 0)
            {
                return Application.Current.MainPage.Navigation.PopModalAsync(animated);
            }
            // With no modal page open, the result is null rather than a completed task.
            return null;
        }
	}
}

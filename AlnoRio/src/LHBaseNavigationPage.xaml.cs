/*
 * Wraps a root page in the base navigation setup and loads this page's XAML layout.
 */
using BelroTor;
using Xamarin.Forms;

namespace AlnoRio
{
    public partial class LHBaseNavigationPage : LHBaseNavigationRootPage
    {
        public LHBaseNavigationPage(Page rootPage) : base(rootPage)
        {
            InitializeComponent();
        }
    }
}

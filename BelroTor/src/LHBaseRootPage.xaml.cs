/*
 * Base content page that ties page lifecycle to app sleep and resume and to back navigation. On
 * platforms other than Android it subscribes to the static BelroTor.OnAppSleep and OnAppResume
 * events, which forward to the virtual OnResign and OnResume hooks. OnAppearing refreshes that
 * subscription and OnDisappearing drops it, and the two also raise OnPageResume and
 * OnPageDisappear. Back handling shares the isPoped_Android guard and pops to the root when the
 * page below is a TabbedPage.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using LorlaRia;
using LHAbstractLogic;

namespace BelroTor
{
    public partial class LHBaseRootPage : ContentPage
    {
        public bool IsReloadTitle = false;

        public string TitleForAndroid;

        public Action BackButtonAction;

        public bool NoBackButton = false;

        public bool NoPageTopShadow;

        bool isNaviChange = false;

        public bool IsNaviChange
        {
            get
            {
                return isNaviChange;
            }
            set
            {
                isNaviChange = value;
                // Only Android reacts, and only to true: the bar is hidden at once and shown again
                // in OnAppearing; setting false leaves the bar as it is.
                if (Device.RuntimePlatform == Device.Android)
                {
                    if (isNaviChange)
                    {
                        NavigationPage.SetHasNavigationBar(this, false);
                    }
                }
            }
        }

        public LHBaseRootToolBarItem TitleItem
        {
            get;
            set;
        }

        public event EventHandler OnPageResume;

        public event EventHandler OnPageDisappear;

        public Action<StatusBarStyle> SetPageStatusBarStyleAction;


        public LHBaseRootPage()
        {
            InitializeComponent();
            IsTabItemPage = false;
            BackgroundColor = BelroTorConstants.PageBackgroundColor;
            PageStatusBarStyle = StatusBarStyle.Black;
            SetHasBackButton(false);

            if (Device.Android == Device.RuntimePlatform)
            {
                // Android pages never subscribe here or in OnAppearing, so on Android OnResign and
                // OnResume are not reached through these events.
                return;
            }

            // The handlers capture this page; they are removed in OnDisappearing and added again
            // in OnAppearing.
            BelroTor.OnAppSleep += HandleAppSleep;

			BelroTor.OnAppResume += HandleAppResume;
        }

        private void HandleAppSleep(object sender, EventArgs e)
        {
            OnResign();
        }

        private void HandleAppResume(object sender, EventArgs e)
        {
            OnResume();
        }

        /// <summary>
        /// Runs only ContentPage's OnAppearing, so the back guard is not reset, nothing is logged
        /// and OnPageResume is not raised.
        /// </summary>
        public void CallOnAppearingForAndroid()
        {
            base.OnAppearing();
        }

        public Action<bool> HideTabberBar;
        public bool IsTabItemPage = false;

        protected override void OnAppearing()
        {
            // Clears the back guard so back navigation works again each time the page becomes
            // visible.
            isPoped_Android = false;
            base.OnAppearing();
            LHLog.Log("Current page: ", GetType().Name);

            if (Device.RuntimePlatform != Device.Android)
            {
                // Removing before adding keeps one registration of each handler, because removing
                // an absent handler does nothing; repeated appearances would otherwise stack
                // duplicates.
                BelroTor.OnAppSleep -= HandleAppSleep;
                BelroTor.OnAppResume -= HandleAppResume;
                BelroTor.OnAppSleep += HandleAppSleep;
                BelroTor.OnAppResume += HandleAppResume;
            }

            if (Device.RuntimePlatform == Device.Android)
            {
				if (isNaviChange)
				{
					NavigationPage.SetHasNavigationBar(this, true);
				}
            }

            if (OnPageResume != null)
            {
                OnPageResume(this, null);
            }
        }

        protected override void OnDisappearing()
        {
            if (OnPageDisappear != null)
            {
                // Listeners are notified before the app handlers are removed; on Android the
                // removal finds nothing to remove.
                OnPageDisappear(this, null);
            }
            BelroTor.OnAppSleep -= HandleAppSleep;
            BelroTor.OnAppResume -= HandleAppResume;
            base.OnDisappearing();
        }

        public virtual void OnResume()
        {

        }

        public virtual void OnResign()
        {

        }


        public Action<LHBaseRootToolBarItem> ReloadTitleItem;

        public Action ReloadRightItem;

        public void RefreshBarItems(int index)
        {
            if (BarItemRefresh != null)
            {
                BarItemRefresh(index);
            }
        }

        public bool hasNaviBar = true;

        public List<LHBaseRootToolBarItem> BarItems = new List<LHBaseRootToolBarItem>();

        public bool IsUseOtherBar;

        string title;

        public Action<int> BarItemRefresh;

        public object lastPopPage;

        /// <summary>
        /// Set by a back press, and by OnBack on Android, and cleared only in OnAppearing.
        /// </summary>
        protected bool isPoped_Android;

        protected override bool OnBackButtonPressed()
        {
            // A second press before the page reappears is swallowed by returning true.
            if (isPoped_Android)
            {
                return true;
            }

            isPoped_Android = true;
            try
            {
                if (Navigation.NavigationStack.Count > 1)
                {
                    // When the page below is a TabbedPage, the whole stack is popped to the root
                    // without awaiting, and true marks the press as handled.
                    if (Navigation.NavigationStack[Navigation.NavigationStack.Count - 2] is TabbedPage)
                    {
                        Navigation.PopToRootAsync();
                        return true;
                    }
                }
            }
            catch (Exception e)
            {
                LHLog.Log(LHLog.Error, "LHPageBase OnBack " + e.Message);
            }
            // Any other case, including a caught exception, falls back to the default back
            // behaviour.
            return base.OnBackButtonPressed();
        }

        /// <summary>
        /// Callers cannot await this async void method; only the Android branch sets the guard, so
        /// elsewhere each call tries to pop.
        /// </summary>
        public async virtual void OnBack()
        {
            if (isPoped_Android)
            {
                return;
            }
            try
            {
                if (Device.RuntimePlatform == Device.Android)
                {
                    isPoped_Android = true;
                    if (Navigation.NavigationStack.Count > 1)
                    {
                        if (Navigation.NavigationStack[Navigation.NavigationStack.Count - 2] is TabbedPage)
                        {
                            await Navigation.PopToRootAsync();
                            return;
                        }
                    }

                    await Navigation.PopAsync();
                }
                else
                {
                    if (Navigation.NavigationStack.Count > 1)
                    {
                        await Navigation.PopAsync();
                    }
                }
            }
            catch (Exception e)
            {
                LHLog.Log(LHLog.Error, "LHPageBase OnBack " + e.Message);
            }
        }

        public enum StatusBarStyle
        {
            Black,
            White,
        }

        public StatusBarStyle PageStatusBarStyle;

        public virtual void SetHasBackButton(bool has)
        {
            NavigationPage.SetHasBackButton(this, has);
        }

        /// <summary>
        /// Gives every cell a separator and a position rank: "1" for the first, "3" for the last,
        /// "2" between, "13" for a lone cell; three cells get "1", "2", "3", two get "1", "3". Each
        /// row must be an LHBaseCell for the cast to succeed, and a null or empty section is left
        /// unchanged.
        /// </summary>
        public void SettingCellRankByTableSection(TableSection section)
        {
            if (section != null && section.Count > 0)
            {
                LHBaseCell c;
                for (int i = 0; i < section.Count; i++)
                {
                    c = (LHBaseCell)section[i];

                    c.HasSeperator = true;
                    c.CellRank = "2";
                    if (section.Count == 1)
                    {
                        c.CellRank = "13";
                        return;
                    }

                    if (i == 0)
                    {
                        c.CellRank = "1";
                    }

                    if (i == section.Count - 1)
                    {
                        c.CellRank = "3";
                    }
                }
            }
        }
    }
}

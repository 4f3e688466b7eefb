/*
 * Search page with a text search bar and, on iOS only, a microphone button for voice search. The
 * current query lives in currentRlt: OnRefresh replays it through the view model, and StopRefresh
 * sets the empty-list state from the view model's results. Speech_ClickedAsync checks recording
 * permission, wires the recognizer callbacks, shows LHRecordTipsPage and starts recognition. A
 * recognized result becomes the query and refreshes the list, while finishing or closing the popup
 * goes through SpeechFinishAsync. List cell events are forwarded to the view model, wrapped in
 * loading and failure tips.
 */
using System;
using Xamarin.Forms;
using BelroTor;
using System.Threading.Tasks;
using LorlaRia;
using System.Diagnostics.CodeAnalysis;

namespace AlnoRio
{
    [ExcludeFromCodeCoverage]
    public partial class LHSearchCenterPage : LHPageBase
    {
        private LHSearchCenterViewModel viewModel;
        private LHRecordTipsPage recorderTip;
        /// <summary>
        /// An empty value means there is nothing to replay, so OnRefresh only stops the refresh
        /// indicator.
        /// </summary>
        private string currentRlt = "";

        private StackLayout contentView;
        private Image speechIcon;

        /// <summary>
        /// False only until the first OnAppearing, so the search bar is focused automatically on
        /// the first appearance alone.
        /// </summary>
        private bool isFirstAppear;

        public LHSearchCenterPage()
        {
            InitializeComponent();
            BindingContext = viewModel = new LHSearchCenterViewModel(this);
            SearchResultList.IsEmptyList = false;
            BuildSubView();
            SearchResultList.SetGroupHeader();

            // The recorder is created only on iOS, the same platform for which BuildSubView adds
            // the microphone button.
            if (Device.RuntimePlatform == Device.iOS)
            {
                DependencyService.Get<ILHRecordManager>().CreateRecoder();
            }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

                // Each appearance starts from the empty state, and the refresh below decides the
                // real state.
                SearchResultList.IsEmptyList = true;

                if (Device.RuntimePlatform == Device.Android)
                {
                    App.TabMainPage.mainPage.StatusBarChanged?.Invoke(true);
                }

                // Focus is requested before the flag is set, which limits it to the first
                // appearance.
                if (!isFirstAppear)
                {
                    SearchBar?.Focus();
                }
                isFirstAppear = true;

                OnRefresh();

        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            // Leaving the page tears down any running recognition.
            LHSpeechRecognizer.instance?.DestoryRecognize();

            // Dropping the popup means the next microphone tap builds a fresh LHRecordTipsPage.
            recorderTip = null;
        }


        private void BuildSubView()
        {
            NavigationPage.SetHasNavigationBar(this, false);
            hasNaviBar = false;

            // Together with the 60-point cancel button, the search bar fills the screen width.
            SearchBar.WidthRequest = LHAppConstants.ScreenWidth - 60;
            CancelBtn.WidthRequest = 60;

            SearchResultList.RefreshAction = OnRefresh;
            SearchResultList.CanPullToRefresh = true;

            var BackIcon = new Image()
            {
                Aspect = Aspect.Fill,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            BackIcon.Source = LHImage.FetchImageFromFile("suolvepin");

            HeaderLayout.IsVisible = true;
            // Adds a full-width image band 20 high at y = 44.
            HeaderLayout.Children.Add(BackIcon, Constraint.RelativeToParent(parent => { return 0; }), Constraint.RelativeToParent(parent =>
{
                // Both branches give 44, so the offset is the same on every platform.
                return (Device.RuntimePlatform == Device.iOS ? 44 : 44);
}), Constraint.RelativeToParent(parent => { return parent.Width; }), Constraint.RelativeToParent(parent => { return 20; }));
                                     
            if (Device.RuntimePlatform == Device.iOS)
            {
                HeaderLayout.Margin = new Thickness(0, 20, 0, 0);

                contentView = new StackLayout();
                contentView.Orientation = StackOrientation.Horizontal;
                contentView.Spacing = 2;
                contentView.BackgroundColor = Color.Transparent;
                HeaderLayout.Children.Add(contentView, Constraint.RelativeToParent(parent =>
                {
                    // Places a 35×35 mic container 85 points left of the right edge at y = 5. For
                    // example, a 375-wide header puts it at x = 290.
                    return 1.0 * parent.Width - 55 - 30;
                }), Constraint.RelativeToParent(parent =>
                {
                    return 5;
                }), Constraint.Constant(35), Constraint.Constant(35));
                                          
                speechIcon = new Image();
                speechIcon.Margin = new Thickness(0, 0, 0, 0);
                speechIcon.Source = LHImage.FetchImageFromFile("dh_search_mic.png");
                speechIcon.HorizontalOptions = LayoutOptions.Center;
                contentView.Children.Add(speechIcon);
              

                var TapGesture = new TapGestureRecognizer();
                TapGesture.NumberOfTapsRequired = 1;
                TapGesture.Tapped += (sender, e) =>
                {
                    // The handler is async void, so this call is fire-and-forget.
                    Speech_ClickedAsync();
                };
                contentView.GestureRecognizers.Add(TapGesture);
            }
        }

        public void OnRefresh()
        {
            if (!string.IsNullOrEmpty(currentRlt))
            {
                SearchBar.Placeholder = currentRlt;
                // The second argument marks this search as a speech search, including replays of
                // typed queries.
                viewModel?.SearchResultProcessAsync(currentRlt, true);
                SearchResultList.IsRefreshing = true;
            }
            else
            {
                StopRefresh();
            }
        }

        public void StopRefresh()
        {
            SearchResultList?.StopRefresh();
            if (SearchResultList != null)
            {
                // Shows the empty background exactly when the view model holds no service results.
                SearchResultList.IsEmptyList = viewModel.serviceResults.Count > 0 ? false : true;
            }
        }

        private async void Speech_ClickedAsync()
        {
            // Without record permission nothing is wired or started; a one-button tip with a no-op
            // action is shown instead.
            if (DependencyService.Get<ILHRecordManager>().IsPermitToRecord())
            {
                // Callbacks are set on the shared recognizer before it is initialised and started,
                // so early volume or result events reach this page.
                LHSpeechRecognizer.instance.VolumChangeAction = VolumChange;
                LHSpeechRecognizer.instance.RecognizedResultAction = (string rlt) =>
                {
                    // The spoken result replaces any typed text and becomes the query that
                    // OnRefresh replays.
                    SearchBar.Text = null;
                    currentRlt = rlt;
                    OnRefresh();
                };
                LHSpeechRecognizer.instance.RecognizedFinishedAction = async (flag) =>
                {
                    await SpeechFinishAsync(flag);
                };
                LHSpeechRecognizer.instance.InitRecognizer();


                // An existing popup is reused; otherwise a new one is made, because OnDisappearing
                // and SpeechFinishAsync set the field to null.
                if (recorderTip == null)
                {
                    recorderTip = new LHRecordTipsPage();
                }
                await recorderTip.ShowRecording();
                // Closing the popup by back press or background tap ends recognition with true, so
                // no permission tip follows.
                recorderTip.OnCloseClicked = async () =>
                {
                    await SpeechFinishAsync(true);
                };
                // Removing focus hides the keyboard while recording.
                SearchBar.Unfocus();
                LHSpeechRecognizer.instance.StartRecognize();
            }
            else
            {
                var tips = PrisalinResources.Linkage_Record_TipsForNoAuthorization;
                await LHTipsWithAction.instance.ShowTipsWithOneButton(tips, () => { }, BelroTorLangCode.Instance.Ok);
            }
        }

        private void VolumChange(int volum)
        {
            recorderTip?.RecordVolumChange(volum);
        }

        private async Task SpeechFinishAsync(bool flag)
        {
            // Recognition is cancelled and stopped before the popup is closed.
            LHSpeechRecognizer.instance?.CancelRecognize();

            LHSpeechRecognizer.instance?.StopRecognize();

            if (recorderTip != null)
            {
                await recorderTip.OnClose();
            }
            // Cleared so that later volume updates are ignored and the next tap builds a new
            // popup.
            recorderTip = null;

            // Only a false result from the recognizer's finish callback shows the no-authorization
            // tip; a close from the popup always passes true.
            if (!flag)
            {
                await LHTipsWithAction.instance.ShowTipsWithClose(PrisalinResources.Linkage_Record_TipsForNoAuthorization);
            }
        }


        private void Handle_Clicked(object sender, System.EventArgs e)
        {
            OnBack();
        }

        /// <summary>
        /// 根据searchbar是否有文字，显示/隐藏 语音按钮
        /// </summary>
        void Handle_TextChanged(object sender, TextChangedEventArgs e)
        {
            // The null checks are needed because the mic container and icon exist only on iOS.
            if (!String.IsNullOrEmpty(SearchBar.Text))
            {
                if (contentView != null)
                {
                    contentView.IsVisible = false;
                }

                if (speechIcon != null)
                {
                    speechIcon.IsVisible = false;
                }
            }
            else
            {
                if (contentView != null)
                {
                    contentView.IsVisible = true;
                }

                if (speechIcon != null)
                {
                    speechIcon.IsVisible = true;
                }
            }
        }


        void Handle_SearchButtonPressed(object sender, System.EventArgs e)
        {

            // Typed text takes priority; an empty bar falls back to the placeholder, which holds
            // the last confirmed or replayed query.
            if (SearchBar.Text?.Length > 0)
            {
                currentRlt = SearchBar.Text;
                //键盘事件  搜索操作
                SearchConfirmed(SearchBar.Text,false);
            }
            else if (SearchBar.Placeholder?.Length > 0)
            {
                // At this point Text is null or empty, so currentRlt is cleared and a later
                // OnRefresh will not replay the placeholder query.
                currentRlt = SearchBar.Text;
                //键盘事件
                SearchConfirmed(SearchBar.Placeholder);
            }
        }

        private async void Handle_Switched(object sender, SelectedItemChangedEventArgs e)
        {
            // A loading tip covers the request; the first callback closes it and shows a failure
            // tip when the state is false.
            await LHTips.instance.ShowLoading(null);

            // A hard cast, so a selected item that is not an LHSearchCell throws here.
            LHSearchCell cell = (LHSearchCell)e.SelectedItem;
            var identify = cell.Identify;
            var value = cell.SwitchOn;
            viewModel?.SwitchItem(identify, value, async state =>
            {
                await LHTips.instance.OnClose();
                if (!state)
                {
                    await LHTips.instance.ShowFailed(PrisalinResources.setting_failed, 2, true);
                }
            }, async tips =>
            {
                // The second callback shows a closable message only when the view model supplies
                // non-empty text.
                if (!string.IsNullOrEmpty(tips))
                {
                    await LHTipsWithAction.instance.ShowTipsWithClose(tips);
                }
            });
           
        }

        private async void Handle_BtnClicked(object sender, SelectedItemChangedEventArgs e)
        {
            await LHTips.instance.ShowLoading(null);

            var cell = (LHSearchCell)e.SelectedItem;
            var identify = cell.Identify;

            // Same flow as switching: loading, then close, then a failure tip on false, plus an
            // optional message callback.
            viewModel?.ServiceExcute(identify, async ret =>
            {
                await LHTips.instance.OnClose();
                if (!ret)
                {
                    await LHTips.instance.ShowFailed(PrisalinResources.setting_failed, 2, true);
                }
            }, async tips =>
            {
                if (!string.IsNullOrEmpty(tips))
                {
                    await LHTipsWithAction.instance.ShowTipsWithClose(tips);
                }
            });
        }

        private void Handle_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            var data = e.SelectedItem;
            // The selected item is cast to LHSearchService before the view model handles it.
            viewModel?.ItemDetailSelected((LHSearchService)data);
        }

        private void SearchConfirmed(string rltString,bool isSpeech = false)
        {
            if (SearchBar != null)
            {
                // The placeholder is set before the length check, so it always shows the confirmed
                // string.
                SearchBar.Placeholder = rltString;
            }

            // Both callers pass non-empty strings, so the search always runs from them.
            if (rltString.Length > 0)
            {
               viewModel?.SearchResultProcessAsync(rltString,isSpeech);
            }
        }

        public void SetEmptyBackground()
        {
            // Sets the empty flag, then asks the list to reload if a reload action is assigned.
            SearchResultList.IsEmptyList = true;
            SearchResultList.ReloadTable?.Invoke();
        }

        public void SetHasDataBackground()
        {
            SearchResultList.IsEmptyList = false;
            SearchResultList.ReloadTable?.Invoke();
        }

    }
}

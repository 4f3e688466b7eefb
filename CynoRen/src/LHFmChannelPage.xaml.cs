/*
 * Shows the device's collected FM radios as a grouped, editable list where each row can be
 * deleted, or tapped to play or to add a station. The page, its view model and the add page all
 * share the FmStatus object passed to the constructor. Selecting a radio copies its fields into
 * that status and then asks the base page to play it. A delete removes the entry remotely, then
 * from CollRadioDatas and the local cache on the UI thread, and then refreshes through the view
 * model. On Android, a long press opens a bottom menu that goes through the same delete callback.
 */
using System;
using System.Collections.Generic;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using BelroTor;
using LorlaRia;
using LHAbstractLogic;

namespace CynoRen
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LHFmChannelPage : LHBaseFmPage
    {
        LHFmChannelPageViewModel viewModel;

        LHBaseListView ColListView;

        LHBottomPopMenu popMenu;

        public LHFmChannelPage(LHDeviceBase device, LHFmStaus status) : base(device, status)
        {
            this.InitializeComponent();

            this.PageStatusBarStyle = StatusBarStyle.Black;
            this.Title = LHDeviceResources.Fm_Collection_Radio;

            // The list built next has no BindingContext of its own, so its ItemsSource binding to
            // "DataSource" resolves against this view model once the list is placed in the page.
            this.BindingContext = this.viewModel = new LHFmChannelPageViewModel(this, device, this.FmStatus);

            this.BuildSubView();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // Each time the page appears, the view model reloads the collection with true; updates
            // from the base page reload it with false.
            this.viewModel.GetCollData(true);
        }

        private void BuildSubView()
        {
            this.ColListView = new LHBaseListView()
            {
                IsGroupingEnabled = true,
                NoShowEmptyList = true,
                CellHeight = "85",
                GroupDisplayBinding = new Binding("Title"),
                isOpenEditMode = true,
                IsOnlyDelete = true,
                deleteTitle = BelroTorLangCode.Instance.delete
            };
            this.ColListView.SetBinding(ListView.ItemsSourceProperty, "DataSource");
            // The index from the list is one ahead of CollRadioDatas, so index 1 deletes
            // CollRadioDatas[0]. A loading tip stays up until the remote removal calls back.
            this.ColListView.callBackToDelete += async (s, index) =>
            {
                await LHTips.instance.ShowLoading("", true);
                LHTellavioFmLibManager.Instance.RemoveCollRadio(this.FmDevice.did, CollRadioDatas[index -1].RadioId.ToString(), async (error) =>
                {
                    await LHTips.instance.OnClose();

                    if(error != null)
                    {
                        await LHTips.instance.ShowFailed(BelroTorLangCode.Instance.delete_failed, 2, true);
                    } else
                    {
                        // The local list, the cache and the view model change only after the
                        // remote removal reports no error. This runs through the UI-thread handler
                        // because the callback may arrive on another thread.
                        LHThread2UIHandler.HandleAction(() =>
                        {
                            CollRadioDatas.RemoveAt(index - 1);
                            LHFmRadioCache.SaveCollList(CollRadioDatas);
                            this.viewModel.GetCollData(false);
                        });
                    }
                });
            };

            // Only Android gets the long-press menu. Other platforms reach callBackToDelete
            // through the list's own edit mode.
            if (Device.RuntimePlatform.Equals(Device.Android))
            {
                this.ColListView.LongClickAction  += this.ShowDeleteMenu;
            }

            this.ColListView.ItemSelected += this.OnItemSelected;

            this.ColListView.ItemTemplate = new DataTemplate(() =>
            {
                LHFmPlayCell cell = new LHFmPlayCell();
                cell.Height = 85;
                cell.HasBackground = false;
                cell.SetBinding(LHFmPlayCell.IconProperty, "RadioIcon");
                cell.SetBinding(LHFmPlayCell.TitleProperty, "Title");
                cell.SetBinding(LHFmPlayCell.ActionIconProperty, "CollectIcon");
                cell.SetBinding(LHFmPlayCell.IdentifyProperty, "RadioId");
                cell.SetBinding(LHFmPlayCell.PlayStateProperty, "PlayState");
                cell.HeightScale = 1.5;
                cell.HasBorder = true;
                return cell;
            });

            // The list fills the relative layout from its top-left corner. Its height is the
            // parent's height minus 60, so the bottom 60 units are left uncovered.
            this.MainRelaLy.Children.Add(this.ColListView,
                Constraint.RelativeToParent((parent) =>
                {
                    return 0;
                }),
                Constraint.RelativeToParent((parent) =>
                {
                    return 0;
                }),
                Constraint.RelativeToParent((parent) =>
                {
                    return parent.Width;
                }),
                Constraint.RelativeToParent((parent) =>
                {
                    return parent.Height-60;
                }));
        }

        public void UpdateUI()
        {
            // This calls the base UpdateFmInfo directly, so unlike the override below it does not
            // reload the collection.
            base.UpdateFmInfo();
        }

        /// <summary>
        /// Each call builds a new one-item menu and replaces popMenu. The menu's action closes the
        /// most recent menu, then forwards arg1 and arg2 to the delete callback, with arg2 used as
        /// the row index.
        /// </summary>
        public void ShowDeleteMenu(int arg1, int arg2)
        {
            List<LHBottomPopDataSource> popDataSource = new List<LHBottomPopDataSource>();

            var action = new LHBottomPopDataSource();
            action.Title = BelroTorLangCode.Instance.delete;
            action.IconName = "peizhi_del.png";
            action.ClickAction = async () =>
            {
                await this.popMenu.Close();
                this.ColListView.callBackToDelete?.Invoke(arg1, arg2);
            };
            popDataSource.Add(action);

            this.popMenu = new LHBottomPopMenu(BelroTorLangCode.Instance.more, popDataSource);
            this.popMenu.Show();
        }

        protected override void UpdateFmInfo()
        {
            base.UpdateFmInfo();

            this.viewModel.GetCollData(false);
        }

        private async void OnItemSelected(object sender, SelectedItemChangedEventArgs selectedItemChangedEventArgs)
        {
            // A null selection, such as when the selection is cleared, does nothing.
            var item = selectedItemChangedEventArgs.SelectedItem as LHRadioCollectionData;
            if (item == null)
            {
                return;
            }

            if (item.IsAdd)
            {
                await this.Navigation.PushAsync(new LHAddCollRadioPage(this.FmDevice, this.FmStatus));
            }
            else
            {

                // The radio's icon, name, id and both stream URLs go into the shared FmStatus
                // before PlayFmRadio, which reads the station to play from that status.
                this.FmStatus.ImgUrl = item.RadioIcon;
                this.FmStatus.RadioName = item.Title;
                this.FmStatus.FmId = item.RadioId;
                this.FmStatus.FmRate24Url = item.RadioRate24Url;
                this.FmStatus.FmRate64Url = item.RadioRate64Url;
                this.PlayFmRadio();
            }
        }
    }
}

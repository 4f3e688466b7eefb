/*
 * Builds a settings list for one device's services. The view model gets the device's services from
 * the cache or, if the cache has none, by a network fetch. It joins them with the primary
 * position's blocks into one group per service: a show-on-page switch row, a replace-icon row and,
 * for read-access non-switch services, a display-color row. Switch rows become switch cells whose
 * toggle adds or removes that service's block and, on success, sends a main-page refresh message.
 * Tapping a text row opens the icon or color page for the service, which the view model looks up
 * by id.
 */
using System;
using Xamarin.Forms;
using LHAbstractLogic;
using BelroTor;
using LorlaRia;
using MvvmHelpers;
using System.Collections.Generic;
using System.Diagnostics;
using WelveTro;
using Xamarin.Forms.Xaml;

namespace AlnoRio
{
    public class ServiceShowDataTemplateSelector : DataTemplateSelector
    {

        /// <summary>
        /// Both templates are built once in the constructor and reused for every row, so each row's
        /// cell comes from the same factory closure.
        /// </summary>
        readonly DataTemplate SwitchDataTemplate;
        readonly DataTemplate TextDataTemplate;

        public ServiceShowDataTemplateSelector()
        {
            this.SwitchDataTemplate = GetSwitchCell();
            this.TextDataTemplate = GetTextCell();
        }

        /// <summary>
        /// Any item that is not an LHServiceShowData falls back to the switch template. Otherwise
        /// IsSwitch decides, so a row with IsSwitch false renders as a text cell.
        /// </summary>
        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            var dataItem = item as LHServiceShowData;
            if (dataItem == null)
                return SwitchDataTemplate;

            if (dataItem.IsSwitch)
            {
                return SwitchDataTemplate;
            }
            return TextDataTemplate;
        }

        private DataTemplate GetSwitchCell()
        {
            return new DataTemplate(() =>
                                    {
                var sc = new LHSwitchCell();
                sc.Height = BelroTorConstants.CellHeight;
                sc.SetBinding(LHBaseCell.TitleProperty, "Name");
                sc.SetBinding(LHBaseCell.IdentifyProperty, "ServiceId");
                sc.SetBinding(LHSwitchCell.SwitchOnProperty, "IsShow");
                sc.SetBinding(LHBaseCell.CellRankProperty, "CellRank");
                sc.Indicator = false;
                sc.HasSeperator = true;
                // SwitchOn already holds the new state when this runs: on adds a block for this
                // one service, off removes it. PositionId is null when there is no primary
                // position. The refresh message goes out only when the callback reports success.
                sc.Switched += (sender, e) =>
                {
                    var mainPosition = LHPositionCache.GetPrimaryPostion(null);
                    if (sc.SwitchOn)
                    {
                        var positionId = mainPosition?.PositionId;
                        List<string> serviceIds = new List<string>();
                        serviceIds.Add(sc.Identify);
                        LHBlockUpdateManager.AddServiceBlock(positionId, serviceIds, rst =>
                        {
                            if (rst)
                            {
                                // Inside this lambda, "this" is the selector instance, so the
                                // selector is the message sender.
                                MessagingCenter.Send((object)this, LHSystemMessageManager.MainPageRefresh);
                            }
                        });
                    }
                    else
                    {
                        var positionId = mainPosition?.PositionId;
                        List<string> serviceIds = new List<string>();
                        serviceIds.Add(sc.Identify);
                        LHBlockUpdateManager.RemoveServiceBlock(positionId, serviceIds, rst =>
                        {
                            if (rst)
                            {
                                MessagingCenter.Send((object)this, LHSystemMessageManager.MainPageRefresh);
                            }
                        });
                    }
                };
                return sc;
            });
        }

        /// <summary>
        /// Text cells show an indicator and bind no switch state. Tapping them is handled by the
        /// page's OnItemSelected.
        /// </summary>
        private DataTemplate GetTextCell()
        {
            return new DataTemplate(() =>
                                    {
                var textCell = new LHTextCell();
                textCell.Height = BelroTorConstants.CellHeight;
                textCell.SetBinding(LHBaseCell.TitleProperty, "Name");
                textCell.SetBinding(LHBaseCell.IdentifyProperty, "ServiceId");
                textCell.SetBinding(LHBaseCell.CellRankProperty, "CellRank");
                textCell.Indicator = true;
                textCell.HasSeperator = true;

                return textCell;
            });
        }

    }
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LHServiceShowSettingPage : LHPageBase
    {
        LHDeviceBase CurrentDevice;
        private TableRoot tableRoot;
        private LHServiceShowSettingViewModel viewModel;


        public LHServiceShowSettingPage(LHDeviceBase curDevice)
        {
            InitializeComponent();
            this.CurrentDevice = curDevice;
            this.tableRoot = new TableRoot();
            // InitializeComponent must run before the view model is built. On a cache hit, the
            // view model constructor already calls StartRefresh on SettingListView.
            this.BindingContext = this.viewModel = new LHServiceShowSettingViewModel(this, curDevice);
        }

        public void StartRefresh()
        {
            this.SettingListView.IsRefreshing = true;
        }

        public void StopRefresh()
        {
            this.SettingListView.StopRefresh();
        }

        async void OnItemSelected(Object sender, SelectedItemChangedEventArgs e)
        {
            // Clearing the selection lets the same row be tapped again. The selection-changed
            // event that this raises carries a null SelectedItem, which the null check below
            // ignores.
            this.SettingListView.SelectedItem = null;
            var data = e.SelectedItem as LHServiceShowData;
            if (data == null)
                return;
            var service = viewModel.GetServiceById(data.ServiceId);
            // Rows are told apart by their localized Name text. The switch row matches neither
            // branch, so selecting it does nothing here.
            if (data.Name.Equals(PrisalinResources.Service_Replace_Icon))
            {
                var selectedServicePage = new LHServiceSettingPage(service);
                selectedServicePage.ServiceCallBack = (obj) =>
                {
                    service = obj;
                };
                await this.Navigation.PushAsync(selectedServicePage);
            }
            else if (data.Name.Equals(PrisalinResources.Service_Set_Display_Color))
            {
                var warningSettingPage = new LHWarningSettingPage(service);
                if (warningSettingPage != null)
                {
                    await this.Navigation.PushAsync(warningSettingPage);
                }
            }
        }
    }

    public class LHServiceShowSettingViewModel : LHViewModelBase
    {
        LHDeviceBase currentDevice;
        LHPosition currentPosition;
        List<LHBaseService> currentServices;
        public ObservableRangeCollection<LHServiceShowDataList> ServiceDataList
        {
            get;
            set;
        }

        LHServiceShowSettingPage currentPage;

        /// <summary>
        /// A cache hit builds the list at once. A miss starts FetchServicesDataAsync, which is
        /// async void, so the constructor returns before any data arrives.
        /// </summary>
        public LHServiceShowSettingViewModel(LHServiceShowSettingPage page, LHDeviceBase device) : base(page)
        {
            this.Title = PrisalinResources.Service_Setting;
            this.currentPage = page;
            this.currentDevice = device;
            this.ServiceDataList = new ObservableRangeCollection<LHServiceShowDataList>();
            if (this.GetCacheData())
            {
                this.BuildTabData();
            }
            else
            {
                this.FetchServicesDataAsync();
            }
        }

        /// <summary>
        /// Returns false, and so forces a fetch, when there is no primary position, no cached
        /// services for it, or no cached service whose AppId equals the device's did.
        /// </summary>
        bool GetCacheData()
        {
            this.currentPosition = LHPositionCache.GetPrimaryPostion(null);
            if (this.currentPosition == null)
                return false;
            var services = LHServiceCache.FetchServicesCache(this.currentPosition.PositionId);
            if (services == null)
                return false;
            this.currentServices = services.FindAll(obj => { return obj.AppId == this.currentDevice.did; });
            if (this.currentServices == null || this.currentServices.Count == 0)
                return false;
            // Sorts by iid ascending; for example, iids 3, 1, 2 become 1, 2, 3. The comparer never
            // returns 0, so the order of services with equal iids is not fixed.
            this.currentServices.Sort((x, y) =>
            {
                return x.iid < y.iid ? -1 : 1;
            });
            return true;
        }

        /// <summary>
        /// A loading tip covers the fetch. The callback closes it first, then either shows the
        /// error and pops the page, or sorts the result, stores a copy and builds the list.
        /// </summary>
        async void FetchServicesDataAsync()
        {
            await LHTips.instance.ShowLoading("", true);
            Action<List<LHBaseService>, Exception> callBack = async (servies, error) =>
            {
                await LHTips.instance.OnClose();
                if (error != null)
                {
                    await LHTips.instance.ShowFailed(error.Message, 2, true);
                    await page.Navigation.PopAsync();
                }
                else
                {
                    servies.Sort((x, y) =>
                    {
                        return x.iid < y.iid ? -1 : 1;
                    });
                    this.currentServices = new List<LHBaseService>(servies);
                    this.BuildTabData();
                }
            };
            List<string> dids = new List<string>();
            dids.Add(this.currentDevice.did);
            // Only the current device's did is passed, so the request is limited to that device's
            // services.
            LHServiceRequestManager.FetchServicesByPositionUI(callBack, null, null, dids);
        }

        /// <summary>
        /// Re-reads the primary position and turns the refresh spinner on. Every path through the
        /// UpdateBlocks callback turns it off again.
        /// </summary>
        async void BuildTabData()
        {
            this.currentPosition = LHPositionCache.GetPrimaryPostion(null);
            this.currentPage.StartRefresh();
            LHBlockUpdateManager.UpdateBlocks(this.currentPosition?.PositionId, (rst, blocks) =>
            {
                // With no services there is nothing to show, so the spinner stops and
                // ServiceDataList keeps its previous content.
                if (this.currentServices == null || this.currentServices.Count == 0)
                {
                    this.currentPage.StopRefresh();
                    return;
                }
                try
                {
                    ObservableRangeCollection<LHServiceShowDataList> serviceList = new ObservableRangeCollection<LHServiceShowDataList>();
                    foreach (var service in this.currentServices)
                    {
                        var group = new LHServiceShowDataList( service.Name);
                        // IsShow is true when the block list holds an entry with the same
                        // ServiceId. A null blocks list leaves every switch off.
                        var dataItem = new LHServiceShowData()
                        {
                            IsSwitch = true,
                            IsShow = blocks?.Find(obj => { return obj.ServiceId == service.ServiceId; }) != null,
                            ServiceId = service.ServiceId,
                            Name = PrisalinResources.Service_Show_Page
                        };
                        group.Add(dataItem);
                        var dataItem1 = new LHServiceShowData()
                        {
                            IsSwitch = false,
                            ServiceId = service.ServiceId,
                            Name = PrisalinResources.Service_Replace_Icon
                        };
                        group.Add(dataItem1);
                        // For example, a service with Access "r" that is not the switch type gets
                        // a third, display-color row; a service with any other Access gets only
                        // two rows.
                        if (service.ServiceType.Access == "r" && service.ServiceType.type != LHServiceType.SType.LU_SERVICE_SWITCH)
                        {
                            var dataItem2 = new LHServiceShowData()
                            {
                                IsSwitch = false,
                                Name = PrisalinResources.Service_Set_Display_Color,
                                ServiceId = service.ServiceId
                            };
                            group.Add(dataItem2);
                        }
                        serviceList.Add(group);
                    }

                    // Ranks are set per group only after all its rows have been added.
                    foreach (var group in serviceList)
                    {
                        this.SetCellRankByBaseDataList(group);
                    }
                    // The list is built in a separate collection and swapped in with one
                    // ReplaceRange. An exception part way through leaves the shown list unchanged.
                    this.ServiceDataList.ReplaceRange(serviceList);
                }
                catch (Exception e)
                {
                    // The error is only logged, and execution goes on to stop the spinner.
                    Debug.WriteLine("Service Edit page error" + e.ToString());
                }
                this.currentPage.StopRefresh();
            });
        }


        /// <summary>
        /// Returns null when no service has that id.
        /// </summary>
        public LHBaseService GetServiceById(string serviceId)
        {
            return this.currentServices.Find(obj => { return obj.ServiceId == serviceId; });
        }
    }
}

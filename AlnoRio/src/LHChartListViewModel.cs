/*
 * Holds the chart list behind LHChartListPage and sends rename and delete requests for it.
 * FetchChartList loads the mixed services, ranks them and replaces the collection in one step. It
 * then tells the page, on the UI thread, to stop its spinner. Rename and delete show a loading
 * tip, send the request and close the tip in the callback. On success they call the page's
 * OnRefresh, which leads back to FetchChartList. On failure they show the error message.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using MvvmHelpers;
using Xamarin.Forms;
using LHAbstractLogic;
using BelroTor;
using static BelroTor.LHTipsContent;
using LorlaRia;

namespace AlnoRio
{
    public class LHChartListViewModel : LHViewModelBase
    {
        LHChartListPage currentPage;
        public ObservableRangeCollection<LHServicesChart> ServiceList { get; set; }

        string renameServiceAPI = "/service/service/update";
        string deleteServiceAPI = "/service/service/delete";

        public LHChartListViewModel(LHChartListPage page) : base(page)
        {
            this.currentPage = page;
            Title = PrisalinResources.More_Chart;
            ServiceList = new ObservableRangeCollection<LHServicesChart>();
        }

        public void FetchChartList()
        {
			LHServicesChart.FetchMixServices((services) => 
			{
                // Ranking happens before ReplaceRange, so the bound list gets ranked items in a
                // single update.
                SetCellRankByBaseDataList(services);
				ServiceList.ReplaceRange(services);
				LHThread2UIHandler.HandleAction(() => 
				{
					currentPage.OnStopRefresh();
				});
			});
        }

		public async void RenameService(LHServicesChart service, string newName)
		{
			// An empty name shows a format error and sends nothing. No loading tip is open yet, so
			// none needs closing.
			if (String.IsNullOrEmpty(newName))
			{
				await BelroTor.LHTips.instance.ShowFailed(BelroTorLangCode.Instance.Rename_Format_Error);
                return;
			}
			await LHTips.instance.ShowLoading("");
			// The new name goes inside a nested "option" dictionary, not at the top level.
			var request = new Dictionary<string, object>
			{
				{ "userId", LHUser.instance.UserId },
				{ "sid", service.ServiceId },
				{ "option", new Dictionary<string, object>(){
						{ "name", newName }
				} }
			};
			LHNetworkManager.SendRequestUI(new LHCommonRequest(renameServiceAPI, request), async (rsp, error) =>
			{
				await LHTips.instance.OnClose();
				if (error == null)
				{
					currentPage.OnRefresh();
				}
                else 
                {
                    await LHTips.instance.ShowFailed(error.Message);
                }
			});
		}

		/// <summary>
		/// The returned task finishes once the request is sent, not when the server answers. The
		/// refresh or error message comes later, from the callback.
		/// </summary>
		public async Task DeleteService(LHServicesChart service) 
		{
			await LHTips.instance.ShowLoading("");
			var request = new Dictionary<string, object> 
			{
				{ "userId", LHUser.instance.UserId },
                { "sid", service.ServiceId },
			};
			LHNetworkManager.SendRequestUI(new LHCommonRequest(deleteServiceAPI, request), async (rsp, error) =>
			{
				await LHTips.instance.OnClose();
                if (error == null)
                {
                    currentPage.OnRefresh();
                }
                else 
                {
                    await LHTips.instance.ShowFailed(error.Message);
                }
			});
		}
    }
}

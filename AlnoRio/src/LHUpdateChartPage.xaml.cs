/*
 * Lets the user rename or delete one mixed service and reports the outcome through
 * CallBackNewService. Rename and delete each send one request and show a loading tip until the
 * reply. The bool argument is true on the rename paths and false after deletion, and deletion also
 * leaves the page.
 */
using System;
using System.Collections.Generic;
using LorlaRia;
using LHAbstractLogic;
using BelroTor;
using Xamarin.Forms;

namespace AlnoRio
{
    public partial class LHUpdateChartPage : LHPageBase
    {
        /// <summary>
        /// The first argument is the renamed service, or null when the entered name is blank or the
        /// service was deleted.
        /// </summary>
        public Action<LHServicesChart,bool> CallBackNewService;
        LHServicesChart currentService;

        string renameServiceAPI = "/service/service/update";
        string deleteServiceAPI = "/service/service/delete";

        public  LHUpdateChartPage(LHServicesChart service)
		{
            InitializeComponent();
            currentService = service;
			Title = PrisalinResources.more;
			BuildSubView();
		}

		protected override void OnDisappearing()
		{
			base.OnDisappearing();
			NavigationPage.SetHasNavigationBar(this, false);
		}

		void BuildSubView()
		{
			// Handlers are attached once, from the constructor, and the rename dialog opens
			// prefilled with the current name.
			RenameCell.Tapped += async delegate
            {
                await LHTipsWithAction.instance.ShowTipsWithInput(PrisalinResources.rename, currentService.ServiceName, RenameService);
            };

            DeleteCell.Tapped += async delegate
            {
                await LHTipsWithAction.instance.ShowTipsWithTwoButton(PrisalinResources.Device_DeteleTips_Whether_Delete, () =>
                {
                    // After confirmation, deletion runs through a one-shot timer 0.3 later instead
                    // of inside the confirm callback.
                    LHSystemTimer.StartTimerWithOutRepeat(0.3, DeleteService);
                });
            };
        }

        async void RenameService(string newName)
        {
            // A name that is empty after trimming sends no request and reports (null, true) to the
            // caller.
            newName = newName.Trim();
            if (!string.IsNullOrEmpty(newName))
            {
                await LHTips.instance.ShowLoading("", true);
                var param = new Dictionary<string, object>();
                param.Add("userId", LHUser.instance.UserId);
                param.Add("sid", currentService.ServiceId);
                param.Add("option", new Dictionary<string, object> { { "name", newName } });

                var req = new LHCommonRequest(renameServiceAPI, param);
                LHNetworkEngine.SendRequestUI(req, async (rsp, error) =>
                {
                    await LHTips.instance.OnClose();
                    if (error == null)
                    {
                        // The local name changes only after the server confirms, so a failed
                        // request leaves currentService as it was.
                        currentService.ServiceName = newName;
                        CallBackNewService?.Invoke( newName != null ? currentService : null,true);
                    }
                    else
                    {
                        await LHTips.instance.ShowFailed(error.Message, isModel: true);
                    }
                });
            }
            else
            {
                CallBackNewService?.Invoke(null, true);
            }

        }

        async void DeleteService()
        {
            await LHTips.instance.ShowLoading("", true);
            var param = new Dictionary<string, object>();
            param.Add("userId", LHUser.instance.UserId);
            param.Add("sid", currentService.ServiceId);

            var req = new LHCommonRequest(deleteServiceAPI, param);
            LHNetworkEngine.SendRequestUI(req, async (rsp, error) =>
            {
                await LHTips.instance.OnClose();
                if (error == null)
                {
                    CallBackNewService?.Invoke(null,false);
                    OnBack();
                }
                else
                {
                    await LHTips.instance.ShowFailed(error.Message, isModel: true);
                }
            });
        }

        /// <summary>
        /// Returning true consumes the system back press, so navigation goes through OnBack only.
        /// </summary>
        protected override bool OnBackButtonPressed()
		{
			OnBack();
			return true;
		}
    }
}

/*
 * Hosts a web view that shows service information and answers its script requests.
 * FetchServiceInfoAsync must run first: it stores the service and loads that service's HTML once
 * the web view reports ready. A "title" message gets the service name back. A message with date
 * keys stores the range and a callback name, then FetchData sends the resulting script to the
 * page. Taps raise OnClose, and the refresh tap also opens a detail page for the same service.
 */
using System;
using System.Collections.Generic;
using LHAbstractLogic;
using LorlaRia;
using BelroTor;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace AlnoRio
{
    public partial class LHMainInfoView : ContentView
    {
        public Action<bool> OnClose;
        public Action OnFullScreen;
        public Action OnShowDetail;

        /// <summary>
        /// Shared by the script handler, the detail tap and FetchData; set only by
        /// FetchServiceInfoAsync.
        /// </summary>
        private LHBaseService currentService = null;

        /// <summary>
        /// These keep the values of the last date request, so a key missing from a later request
        /// leaves the earlier value in use.
        /// </summary>
        private String currentStartDate;
        private String currentEndDate;
        private String jsFunction;

        public LHMainInfoView()
        {
            InitializeComponent();

            this.BackgroundColor = Color.Transparent;
            MyWeb.JsCallAction = (obj) =>
            {
                if (obj == "title")
                {
                    // Passing '\'' makes the name a single-quoted, escaped JS literal, so a null
                    // name is sent as ''.
                    var script = String.Format("getDeviceTitle({0})", Newtonsoft.Json.JsonConvert.ToString(currentService.Name ?? String.Empty, '\''));
                    MyWeb.CallJsFunction?.Invoke(script);
                }
                else if (obj.Contains("startDate") && obj.Contains("endDate") && currentService != null)
                {
                    LHLog.Log("jsCalled : {0}", obj);
                    // The message is checked only by substring, so the keys are tested again after
                    // parsing.
                    Dictionary<string, object> jsonDict = LHJsonParser.JsonStringToDictionary(obj);
                    if (jsonDict.ContainsKey("startDate"))
                    {
                        currentStartDate = jsonDict["startDate"].ToString();
                    }
                    if (jsonDict.ContainsKey("endDate"))
                    {
                        currentEndDate = jsonDict["endDate"].ToString();
                    }
                    if (jsonDict.ContainsKey("onSuccess"))
                    {
                        jsFunction = jsonDict["onSuccess"].ToString();
                    }
                    // Runs after the stored values are updated, so the request uses the new range
                    // and callback.
                    this.FetchData();
                }
            };
            TapGestureRecognizer tapCloseRecognizer = new TapGestureRecognizer();
            tapCloseRecognizer.Tapped += (sender, e) => 
            {
                // true marks a plain close; the detail tap passes false.
                this.OnClose?.Invoke(true);   
            };
            this.closeLayout.GestureRecognizers.Add(tapCloseRecognizer);
            TapGestureRecognizer tapMoreRecognizer = new TapGestureRecognizer();
            tapMoreRecognizer.Tapped += (sender, e) =>
            {
                this.OnClose?.Invoke(false);   
                var detailPage = new LHWebViewPage(currentService?.Name, LHBaseAIOTURL.AIOT_URLType.aiot_serviceRecord, service:currentService);
                // The trailing 1 picks a different local page than the one FetchServiceInfoAsync
                // loads.
                detailPage.LocalHtmlPath = LHMainInfoDataManager.FetchWebViewFullPath(currentService.ServiceType.type, currentService.AppType, 1);  
                Application.Current.MainPage.Navigation.PushAsync(detailPage);
                detailPage.SetServiceLogParams(currentService);
            };
            this.refreshLayout.GestureRecognizers.Add(tapMoreRecognizer);
        }

        public void FetchServiceInfoAsync(LHBaseService service)
        {
            currentService = service;
            // Only installs the handler, so nothing loads until the web view calls WebViewReady.
            this.MyWeb.WebViewReady =()=>
            {
                var webHtml = LHMainInfoDataManager.FetchWebViewFullPath(currentService.ServiceType.type, currentService.AppType);
                MyWeb?.LoadHtmlString?.Invoke(webHtml);
            };
        }

        private void FetchData()
        {
            LHMainInfoDataManager.FetchServiceLogInfo(
               currentService,
               currentStartDate,
               currentEndDate,
               async (script,needLoading) =>
               {
                   // An empty result sends nothing to the page.
                   if (!String.IsNullOrEmpty(script))
                   {
                       MyWeb?.CallJsFunction?.Invoke(script);
                   }
               },jsFunction);
        }
    }
}

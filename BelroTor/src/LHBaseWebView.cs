/*
 * Extends the Xamarin.Forms WebView with a bindable Uri string and delegate hooks that outside
 * code fills in; this class itself invokes only the load-finished and go-back ones.
 * LoadCloudHTMLFile downloads an HTML archive through LHNetworkEngine, unpacks it with
 * LHGzipParser and reports the outcome through a boolean callback.
 */
using System;
using Xamarin.Forms;
using LorlaRia;

namespace BelroTor
{
    public class LHBaseWebView : WebView
    {
        /// <summary>
        /// Two-way binding, so a value set on the view also flows back to a bound source.
        /// </summary>
        public static readonly BindableProperty UriProperty = BindableProperty.Create("Uri", typeof(string), typeof(LHBaseWebView), default(string), BindingMode.TwoWay);
        
        public string Uri
        {
            get
            {
                return (string)GetValue(UriProperty);
            }
            set
            {
                SetValue(UriProperty, value);
            }
        }

        Action<string> action;

        public Action<string> JsCallAction;

		public Action<string> CallJsFunction;

		public Action gobackWeb;
		public Action gobackPage;
        public Action LoadedFinish;
        public bool isCanGoBack = false;

		public Action<string> LoadHtmlString;

        public Action WebViewReady;

		public EventHandler LoadFinished;

        public bool ScrollAble = true;
         

        public LHBaseWebView()
        {
           
        }

        public void Forward() { }

        /// <summary>
        /// Re-raises LoadFinished with this view as sender in place of the incoming sender, and
        /// does nothing when no handler is set.
        /// </summary>
        public void OnLoadFinished(object sender, EventArgs e)
        {
            if (this.LoadFinished != null)
            {
                this.LoadFinished(this, e);
            }
         }

        public void RegisterAction(Action<string> callback)
        {
            this.action = callback;
        }

        /// <summary>
        /// Drops only the callback stored by RegisterAction; every other delegate field keeps its
        /// value.
        /// </summary>
        public void Cleanup()
        {
            this.action = null;
        }


        public void GoToBack()
        {
            // Going back is left to whoever set gobackWeb; with none set the call does nothing.
            if (this.gobackWeb != null)
            {
                this.gobackWeb();
            }
        }

		/// <summary>
		/// The api argument is overwritten, so the same archive is always downloaded. Completion
		/// gets false when no file path comes back, and otherwise the flag that unpacking reports
		/// back.
		/// </summary>
		public void LoadCloudHTMLFile(string api, Action<bool> completion = null)
		{
            api = "https://cdn-b.example/lumiaiot/common/app/html.zip";

            LHNetworkEngine.DownloadFile(api, "prisalin", filePath =>
            {
                if (!string.IsNullOrEmpty(filePath))
                {
                    LHGzipParser.UnzipFolder(filePath, true, flag =>
                    {
                        // Unpacking reports a string, and any non-empty value counts as success.
                        completion?.Invoke(!string.IsNullOrEmpty(flag));
                    });
                }
                else
                {
                    completion?.Invoke(false);
                }
            });
		}
    }

   
}

/*
 * Hosts an Android WebView for the shared LHBaseWebView element and connects the element's
 * delegate properties to it. When an element is attached, the renderer creates and configures the
 * WebView once. It then installs a chrome client that turns JavaScript prompts into calls to the
 * element's JsCallAction, and a page client that raises LoadedFinish. Next it loads the element's
 * Uri and assigns CallJsFunction, gobackWeb and LoadHtmlString before raising WebViewReady, so
 * those delegates are in place when that event fires. Later Uri changes reload the page, and
 * Dispose stops loading, clears two of the delegates and disposes the chrome client.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Webkit;
using LorlaRia;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;


[assembly: Xamarin.Forms.ExportRenderer(typeof(BelroTor.LHBaseWebView), typeof(BelroTorAndroid.LHBaseWebViewRenderer_Android))]
namespace BelroTorAndroid
{
    public class LHBaseWebViewRenderer_Android : ViewRenderer<BelroTor.LHBaseWebView, Android.Webkit.WebView>, IValueCallback
    {
        const string JavaScriptFunction = "function invokeCSharpAction(data){ return jsBridge.invokeAction(data);}";

        const string NativeFunction = "function invokeAppPage(data, value){ return JsBridge.invokeAppPage(data, value);}";

        Android.Webkit.WebView webView;

        myWebChromeClient chromeClient;

        public LHBaseWebViewRenderer_Android()
        {
        }

        public LHBaseWebViewRenderer_Android(IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
        {
        }

        bool isInited;

        protected override void OnElementChanged(ElementChangedEventArgs<BelroTor.LHBaseWebView> e)
        {
            base.OnElementChanged(e);
            // The WebView is created only when no native control exists yet, so a later element
            // change reuses the same WebView and the settings made here.
            if (Control == null)
            {
                webView = new Android.Webkit.WebView(Forms.Context);

                webView.Settings.JavaScriptEnabled = true;
                webView.Settings.DomStorageEnabled = true;
                webView.Settings.SetSupportMultipleWindows(true);
                // Together with UseWideViewPort, this lays pages out at their viewport width and
                // zooms out so the whole page fits the view.
                webView.Settings.LoadWithOverviewMode = true;
                webView.Settings.UseWideViewPort = true;
                
                SetNativeControl(webView);
            }
            if (e.NewElement != null)
            {

                BelroTor.LHBaseWebView webview = Element;
                if(webview != null)
                {
                    bool scrollAble = Element.ScrollAble;
                    // Scrolling is only ever switched off here. A true ScrollAble leaves the
                    // WebView as it is, so on a reused WebView flags switched off for an earlier
                    // element stay off.
                    if (!scrollAble)
                    {
                        webView.SetScrollContainer(scrollAble);
                        webView.VerticalScrollBarEnabled = scrollAble;
                        webView.HorizontalScrollBarEnabled = scrollAble;
                    }
                    // A new chrome client is set on each element change so that prompts reach the
                    // current element's JsCallAction and element.
                    chromeClient = new myWebChromeClient(Element.JsCallAction, webview);
                    webView.SetWebChromeClient(chromeClient);
                    webView.Settings.JavaScriptEnabled = true;
                    webView.SetWebViewClient(new BaseWebViewClient(webView, webview));
                    // Remote debugging of page content is turned on only from API 19 and only when
                    // the app is built debuggable.
                    if (Build.VERSION.SdkInt >= BuildVersionCodes.Kitkat
                        && (Context.ApplicationInfo.Flags & Android.Content.PM.ApplicationInfoFlags.Debuggable) != 0)
                    {
                        Android.Webkit.WebView.SetWebContentsDebuggingEnabled(true);
                    }
                    SetNativeControl(webView);
                    if (!string.IsNullOrEmpty(Element.Uri))
                    {
                        Control.LoadUrl(Element.Uri);
                    }

                    // Script runs asynchronously with this renderer as the result callback, so
                    // results arrive in OnReceiveValue. Exceptions thrown while starting the
                    // evaluation are logged, not passed on to the caller.
                    Element.CallJsFunction = (js) =>
                    {
                        try
                        {
                            Control?.EvaluateJavascript(js, this);
                        }
                        catch (Exception ex)
                        {
                            LHLog.Log(LHLog.Error, "CallJsFunction " + ex.Message);
                        }
                    };
                    // isCanGoBack is set before the step back, so after a call the element can
                    // read whether history had a page to return to; with no history nothing else
                    // happens.
                    webview.gobackWeb = () =>
                    {
                        if (Control == null)
                        {
                            return;
                        }

                        webview.isCanGoBack = webView.CanGoBack();
                        if (webView.CanGoBack())
                        {
                            webView.GoBack();
                        }
                    };

                    // The string goes to LoadUrl, so it is loaded as a URL and not rendered as
                    // markup.
                    webview.LoadHtmlString = (str) =>
                    {
                        webView.LoadUrl(str);
                    };
                    // Raised last, after every delegate above has been assigned.
                    webview.WebViewReady?.Invoke();
                }
            }
            // Detaching an old element removes the "JSBridge" interface from the shared WebView
            // and lets that element run its own Cleanup.
            if (e.OldElement != null)
            {
                Control.RemoveJavascriptInterface("JSBridge");
                e.OldElement.Cleanup();
            }
        }

        protected override void OnElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            // A change of Uri reloads it when Uri is not empty.
            if (e.PropertyName == nameof(BelroTor.LHBaseWebView.Uri) && !string.IsNullOrEmpty(Element.Uri))
            {
                Control.LoadUrl(Element.Uri);
            }
        }

        /// <summary>
        /// Runs script by loading a javascript: URL, which gives no result back; it does nothing
        /// while there is no native control.
        /// </summary>
        void Inject(string script)
        {
            if (Control != null)
            {
                Control.LoadUrl($"javascript: {script}");
            }
        }

        #region IValueCallback implementation
        /// <summary>
        /// Receives the results of evaluations started by CallJsFunction; they are ignored.
        /// </summary>
        public void OnReceiveValue(Java.Lang.Object value)
        {
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Cleanup
            if (disposing && Element != null)
            {
                if (Control != null)
                {
                    Control.StopLoading();
                }

                BelroTor.LHBaseWebView webview = Element;
                if (webview != null)
                {
                    webview.gobackWeb = null;
                    webview.LoadHtmlString = null;
                }


                chromeClient?.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Nested class

        /// <summary>
        /// Handles prompt() calls from page script. Every prompt returns true, so the WebView never
        /// shows its own dialog.
        /// </summary>
        public class myWebChromeClient : WebChromeClient
        {
            Action<string> action;

            BelroTor.LHBaseWebView webView;
            public myWebChromeClient(Action<string> action, BelroTor.LHBaseWebView webView = null)
            {
                this.action = action;
                this.webView = webView;
            }

            /// <summary>
            /// Three cases are compared after lowercasing: "curve" answers null at once and passes
            /// only defaultValue to the action. "androidselectimg" leaves the prompt open until
            /// CallJsFunction is next called. Any other prompt is answered with null. The last two
            /// cases then pass the message text to the action.
            /// </summary>
            public override bool OnJsPrompt(Android.Webkit.WebView view, string url, string message, string defaultValue, JsPromptResult result)
            {
                if(webView == null)
                {
                    // Once Dispose has cleared the element, prompts are still consumed but the
                    // result is neither confirmed nor cancelled.
                    return true;
                }

                if (message.ToLower() == "curve")
                {
                    result.Confirm(null);
                    action?.Invoke(defaultValue);
                    return true;
                }
                else if (message.ToLower() == "androidselectimg")
                {
                    // This replaces the CallJsFunction set in OnElementChanged. Until the prompt is
                    // answered, calling it takes an image file path and answers the waiting prompt
                    // instead of running script; the previous one is then restored.
                    var element = webView;
                    var previous = element.CallJsFunction;
                    webView.CallJsFunction = (obj) =>
                    {
                        element.CallJsFunction = previous;
                        // A null or empty path answers the prompt with that same value and skips
                        // decoding.
                        if (string.IsNullOrEmpty(obj))
                        {
                            result.Confirm(obj);
                            return;
                        }

                        // A file that can't be decoded as an image answers null.
                        var bitmap = BitmapFactory.DecodeFile(obj);
                        if (bitmap == null)
                        {
                            result.Confirm(null);
                            return;
                        }
                        const int maxSize = 2457600;
                        if (bitmap.ByteCount > maxSize)
                        {
                            float width = bitmap.Width;
                            float height = bitmap.Height;
                            //创建操作图片用的matrix对象
                            Matrix matrix = new Matrix();
                            // Example: a 4,915,200-byte bitmap gives scale 2, so both sides are
                            // halved and the recreated bitmap holds a quarter of the bytes.
                            double scale = bitmap.ByteCount / maxSize;
                            //缩小图片动作
                            matrix.PostScale((float)(1/scale), (float)(1 / scale));
                            bitmap = Bitmap.CreateBitmap(bitmap, 0, 0, (int)width, (int)height, matrix, true);

                        }

                        // The bitmap is encoded as JPEG at quality 100, and the Base64 text of
                        // those bytes becomes the prompt's answer for page script.
                        using (var stream = new System.IO.MemoryStream())
                        {
                            bitmap.Compress(Bitmap.CompressFormat.Jpeg, 100, stream);
                            string img = Convert.ToBase64String(stream.ToArray());
                            result.Confirm(img);
                            stream.Close();
                        }
                    };
                }
                else
                {
                    result.Confirm(null);
                }

                // Only the "curve" case returns before this, so the action receives the message
                // for image prompts and for all other prompts.
                action?.Invoke(message);


                return true;
            }

            /// <summary>
            /// Dropping the element reference sends later prompts down the early return in
            /// OnJsPrompt.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                base.Dispose(disposing);
                if (disposing)
                {
                    webView = null;
                }
            }
        }
        /// <summary>
        /// Raises the element's LoadedFinish after base handling each time the WebView reports a
        /// finished page.
        /// </summary>
        public class BaseWebViewClient : WebViewClient
        {
            Android.Webkit.WebView webView;
            BelroTor.LHBaseWebView element;

            public BaseWebViewClient(Android.Webkit.WebView webView, BelroTor.LHBaseWebView element)
            {
                this.webView = webView;
                this.element = element;
            }

            public override void OnPageFinished(Android.Webkit.WebView view, string url)
            {

                base.OnPageFinished(view, url);
                element?.LoadedFinish?.Invoke();

            }
        }
        #endregion
    }
}

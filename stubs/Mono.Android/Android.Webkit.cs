// Stands in for Android: Android.Webkit. No browser engine is here: a WebView keeps its settings,
// clients and history of loaded URLs and tells its client each page started and finished; scripts
// run nowhere, so an evaluation answers "null" (undefined), as for a page without the function.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.Webkit
{
	[Register ("android/webkit/ValueCallback", "", "Android.Webkit.IValueCallbackInvoker")]
	public partial interface IValueCallback : IJavaObject
	{
		void OnReceiveValue (Java.Lang.Object value);
	}

	[Register ("android/webkit/WebSettings", DoNotGenerateAcw = true)]
	public partial class WebSettings : Java.Lang.Object
	{
		public bool JavaScriptEnabled { get; set; }
		public bool DomStorageEnabled { get; set; }
		public bool LoadWithOverviewMode { get; set; }
		public bool UseWideViewPort { get; set; }
		public bool SupportMultipleWindows { get; private set; }
		public void SetSupportMultipleWindows (bool support) { SupportMultipleWindows = support; }
	}

	[Register ("android/webkit/JsPromptResult", DoNotGenerateAcw = true)]
	public partial class JsPromptResult : Java.Lang.Object
	{
		public string Result { get; private set; }
		public bool Confirmed { get; private set; }
		public void Confirm (string result) { Result = result; Confirmed = true; }
		public void Cancel () { Confirmed = false; }
	}

	[Register ("android/webkit/WebViewClient", DoNotGenerateAcw = true)]
	public partial class WebViewClient : Java.Lang.Object
	{
		public virtual void OnPageStarted (WebView view, string url, Android.Graphics.Bitmap favicon) { }
		public virtual void OnPageFinished (WebView view, string url) { }
		public virtual bool ShouldOverrideUrlLoading (WebView view, string url) => false;
	}

	[Register ("android/webkit/WebChromeClient", DoNotGenerateAcw = true)]
	public partial class WebChromeClient : Java.Lang.Object
	{
		public virtual bool OnJsPrompt (WebView view, string url, string message, string defaultValue, JsPromptResult result) => false;
		public virtual void OnProgressChanged (WebView view, int newProgress) { }
	}

	[Register ("android/webkit/WebView", DoNotGenerateAcw = true)]
	public partial class WebView : ViewGroup
	{
		readonly List<string> history = new List<string> ();
		readonly Dictionary<string, Java.Lang.Object> interfaces = new Dictionary<string, Java.Lang.Object> ();
		WebViewClient client = new WebViewClient ();
		WebChromeClient chrome = new WebChromeClient ();

		public WebView (Context context) : base (context) { }
		protected WebView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public WebSettings Settings { get; } = new WebSettings ();
		public string Url => history.Count > 0 ? history [history.Count - 1] : null;
		public static bool WebContentsDebuggingEnabled { get; private set; }
		public static void SetWebContentsDebuggingEnabled (bool enabled) { WebContentsDebuggingEnabled = enabled; }
		public void SetWebViewClient (WebViewClient client) { this.client = client ?? new WebViewClient (); }
		public void SetWebChromeClient (WebChromeClient client) { chrome = client ?? new WebChromeClient (); }
		public void AddJavascriptInterface (Java.Lang.Object @object, string name) { interfaces [name] = @object; }
		public void RemoveJavascriptInterface (string name) { interfaces.Remove (name); }

		public void LoadUrl (string url)
		{
			// A javascript: URL is dropped here with no history entry and no callback, whereas
			// Android runs its script in the current page.
			if (url != null && url.StartsWith ("javascript:", StringComparison.Ordinal))
				return;
			if (client.ShouldOverrideUrlLoading (this, url))
				return;
			history.Add (url);
			Post (() => {
				client.OnPageStarted (this, url, null);
				chrome.OnProgressChanged (this, 100);
				client.OnPageFinished (this, url);
			});
		}

		public void EvaluateJavascript (string script, IValueCallback resultCallback)
		{
			if (resultCallback != null)
				Post (() => resultCallback.OnReceiveValue (new Java.Lang.String ("null")));
		}

		public bool CanGoBack () => history.Count > 1;
		public void GoBack ()
		{
			if (!CanGoBack ()) return;
			history.RemoveAt (history.Count - 1);
			var url = Url;
			history.RemoveAt (history.Count - 1);
			LoadUrl (url);
		}
		public void Reload () { if (Url != null) { var url = Url; history.RemoveAt (history.Count - 1); LoadUrl (url); } }
		/// <summary>
		/// Does nothing here, unlike Android, which stops the current load. A page from LoadUrl
		/// still gets its posted started, progress and finished callbacks.
		/// </summary>
		public void StopLoading () { }
	}
}

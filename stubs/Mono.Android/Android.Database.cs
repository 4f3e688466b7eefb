// Stands in for Android: Android.Database (content observers).
using System;
using Android.Runtime;

namespace Android.Database
{
	[Register ("android/database/ContentObserver", DoNotGenerateAcw = true)]
	public abstract partial class ContentObserver : Java.Lang.Object
	{
		readonly Android.OS.Handler handler;
		public ContentObserver (Android.OS.Handler handler) { this.handler = handler; }
		protected ContentObserver (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public virtual void OnChange (bool selfChange) { }
		public virtual void OnChange (bool selfChange, Android.Net.Uri uri) { OnChange (selfChange); }
		public void DispatchChange (bool selfChange, Android.Net.Uri uri)
		{
			if (handler == null) OnChange (selfChange, uri);
			else handler.Post (() => OnChange (selfChange, uri));
		}
	}
}

/*
 * Wraps the Java class com/valbedor/push/core/bean/BaseAction as a managed peer; its one
 * constructor adopts an existing Java reference under the given ownership.
 */
using System;
using Android.Runtime;

namespace Com.Valbedor.Push.Core.Bean {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.valbedor.push.core.bean']/class[@name='BaseAction']"
	[global::Android.Runtime.Register ("com/valbedor/push/core/bean/BaseAction", DoNotGenerateAcw=true)]
	public partial class BaseAction : global::Java.Lang.Object {

		protected BaseAction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

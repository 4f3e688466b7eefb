using System;
using Android.Runtime;

namespace Com.Prisalin.Camera.Rule {

	// Binds com.prisalin.camera.rule.RuleLayout, the layout a RuleController is built over.
	[global::Android.Runtime.Register ("com/prisalin/camera/rule/RuleLayout", DoNotGenerateAcw=true)]
	public class RuleLayout : global::Java.Lang.Object {
		protected RuleLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

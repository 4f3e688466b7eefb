using System;
using Android.Runtime;

namespace Com.Prisalin.Camera.Models {

	// Binds com.prisalin.camera.models.AVFrame, the frame CameraWrapper.ConfirmPFrame and Review take.
	[global::Android.Runtime.Register ("com/prisalin/camera/models/AVFrame", DoNotGenerateAcw=true)]
	public class AVFrame : global::Java.Lang.Object {
		protected AVFrame (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

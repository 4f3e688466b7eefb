/*
 * Managed wrapper for the Java class com.prisalin.camera.models.GalleryFrame; only the handle
 * constructor is bound.
 */
using System;
using Android.Runtime;

namespace Com.Prisalin.Camera.Models {

	// Binds com.prisalin.camera.models.GalleryFrame, the items of FileUtils.GetLocalImages and GetLocalVideo.
	[global::Android.Runtime.Register ("com/prisalin/camera/models/GalleryFrame", DoNotGenerateAcw=true)]
	public class GalleryFrame : global::Java.Lang.Object {
		/// <summary>
		/// Used by the runtime to wrap an existing Java reference.
		/// </summary>
		protected GalleryFrame (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

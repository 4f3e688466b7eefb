/*
 * Exposes the integer current page of a Java track list type to C# as the CurrentPage property,
 * over JNI. The property accessors call into Java through method IDs that are looked up once. The
 * static n_ callbacks go the other way and let Java calls reach a C# override. The class handle,
 * the method IDs and the callback delegates are static and shared by every instance.
 */
using System;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Opensdk.Model.Track {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='AnnouncerTrackList']"
	[global::Android.Runtime.Register ("com/rennerio/ting/android/opensdk/model/track/AnnouncerTrackList", DoNotGenerateAcw=true)]
	public class AnnouncerTrackList : global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.CommonTrackList {

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass fills java_class_handle on the first call and returns the stored
				// handle after that, so the class is resolved only once.
				return JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/model/track/AnnouncerTrackList", ref java_class_handle);
			}
		}

		/// <summary>
		/// The accessors compare GetType() with ThresholdType to choose between a virtual call and
		/// a nonvirtual call on ThresholdClass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AnnouncerTrackList); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the given
		/// reference.
		/// </summary>
		protected AnnouncerTrackList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='AnnouncerTrackList']/constructor[@name='AnnouncerTrackList' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AnnouncerTrackList () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object already exists, so the constructor creates
			// nothing more.
			if (Handle != IntPtr.Zero)
				return;

			// A C# subclass gets an instance of the Java type registered for that subclass, so
			// Java calls can reach its overrides.
			if (GetType () != typeof (AnnouncerTrackList)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static Delegate cb_getCurrentPage;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for n_GetCurrentPage once and keeps it. The getter's Register
		/// attribute names this method so the runtime can route Java's getCurrentPage to a C#
		/// override.
		/// </summary>
		static Delegate GetGetCurrentPageHandler ()
		{
			if (cb_getCurrentPage == null)
				cb_getCurrentPage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCurrentPage);
			return cb_getCurrentPage;
		}

		/// <summary>
		/// Called from Java: finds the C# wrapper without taking ownership of the reference and
		/// returns its CurrentPage, so an override runs.
		/// </summary>
		static int n_GetCurrentPage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.AnnouncerTrackList __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.AnnouncerTrackList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CurrentPage;
		}

		static Delegate cb_setCurrentPage_I;
		static Delegate GetSetCurrentPage_IHandler ()
		{
			if (cb_setCurrentPage_I == null)
				cb_setCurrentPage_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetCurrentPage_I);
			return cb_setCurrentPage_I;
		}

		static void n_SetCurrentPage_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.AnnouncerTrackList __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.AnnouncerTrackList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CurrentPage = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getCurrentPage;
		static IntPtr id_setCurrentPage_I;
		public virtual unsafe int CurrentPage {
			[Register ("getCurrentPage", "()I", "GetGetCurrentPageHandler")]
			get {
				if (id_getCurrentPage == IntPtr.Zero)
					id_getCurrentPage = JNIEnv.GetMethodID (class_ref, "getCurrentPage", "()I");
				// For a subclass, the nonvirtual call runs Java's own getCurrentPage. A virtual
				// call would dispatch back into the C# override, and an override that calls the
				// base getter would loop forever.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getCurrentPage);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurrentPage", "()I"));
			}
			[Register ("setCurrentPage", "(I)V", "GetSetCurrentPage_IHandler")]
			set {
				if (id_setCurrentPage_I == IntPtr.Zero)
					id_setCurrentPage_I = JNIEnv.GetMethodID (class_ref, "setCurrentPage", "(I)V");
				// One stack-allocated JValue carries the int argument.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setCurrentPage_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCurrentPage", "(I)V"), __args);
			}
		}

	}
}

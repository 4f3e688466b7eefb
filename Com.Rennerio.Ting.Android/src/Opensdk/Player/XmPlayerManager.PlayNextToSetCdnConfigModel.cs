/*
 * Exposes part of a Java player manager's API to .NET through JNI: moving to the next or previous
 * item, radio and schedule playback, seeking, play-list changes, listener removal, ad and CDN
 * settings, and a static release call. Each wrapper looks up its Java method ID on first use,
 * caches it in a static field against class_ref, packs any arguments into a stack-allocated JValue
 * array and calls into Java. The Get...Handler methods build and cache delegates to n_ methods.
 * Java uses those delegates to call back into .NET, so a managed subclass's override runs. Java
 * references created here for a list or a string are local references, freed in finally blocks.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;
using System.Runtime.CompilerServices;

namespace Com.Rennerio.Ting.Android.Opensdk.Player {


	// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player']/class[@name='XmPlayerManager']"
	public partial class XmPlayerManager : global::Java.Lang.Object {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player']/class[@name='XmPlayerManager']/method[@name='playNext' and count(parameter)=0]"
		[Register ("playNext", "()V", "GetPlayNextHandler")]
		public virtual unsafe void PlayNext ()
		{
			const string __id = "playNext.()V";
			
			// The JNI descriptor "()V" means no arguments and a void return. The ID is looked up
			// only while the cached field is still IntPtr.Zero, so later calls skip the lookup.
			if (id_playNext == IntPtr.Zero)
				id_playNext = JNIEnv.GetMethodID (class_ref, "playNext", "()V");
			try {

				// If the object's runtime type is exactly this binding type, a normal virtual call
				// goes through the cached ID. If the object is a managed subclass, a nonvirtual
				// call on ThresholdClass runs the Java implementation directly. That stops a
				// subclass's call to base.PlayNext() from being dispatched back to its own
				// override, which would recurse. The nonvirtual branch looks up its method ID on
				// every call rather than caching it.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_playNext);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "playNext", "()V"));
			} finally {
			}
		}
		
		/// <summary>
		/// The "GetPlayPreHandler" connector named in PlayPre's Register attribute points here. The
		/// delegate to n_PlayPre is created only while cb_playPre is null, and later requests reuse
		/// the cached instance.
		/// </summary>
		static Delegate GetPlayPreHandler ()
		{
			if (cb_playPre == null)
				cb_playPre = JNINativeWrapper.CreateDelegate ((Action<System.IntPtr, System.IntPtr>) n_PlayPre);
			return cb_playPre;
		}

		/// <summary>
		/// Java calls this when it invokes playPre on an object backed by a managed subclass.
		/// jnienv is the calling thread's JNI environment and native__this is the Java object's
		/// handle.
		/// </summary>
		static void n_PlayPre (System.IntPtr jnienv, System.IntPtr native__this)
		{
			// GetObject finds or creates the managed peer for the Java handle. DoNotTransfer
			// leaves ownership of the JNI reference with the caller, so nothing here releases it.
			global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calling through the virtual method lets a managed override run. If nothing overrides
			// it, the call comes back into PlayPre and takes the nonvirtual path to Java.
			__this.PlayPre ();
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player']/class[@name='XmPlayerManager']/method[@name='playPre' and count(parameter)=0]"
		[Register ("playPre", "()V", "GetPlayPreHandler")]
		public virtual unsafe void PlayPre ()
		{
			const string __id = "playPre.()V";
			
			if (id_playPre == IntPtr.Zero)
				id_playPre = JNIEnv.GetMethodID (class_ref, "playPre", "()V");
			try {

				// The dispatch works as in PlayNext: a virtual call for the exact binding type,
				// and a nonvirtual call on ThresholdClass for subclasses so the base Java code
				// runs.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_playPre);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "playPre", "()V"));
			} finally {
			}
		}
		
		/// <summary>
		/// The Func's last type argument is bool because playRadio returns a Java boolean, which
		/// the delegate hands back to Java as the method result.
		/// </summary>
		static Delegate GetPlayRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_Handler ()
		{
			if (cb_playRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_ == null)
				cb_playRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_ = JNINativeWrapper.CreateDelegate ((Func<System.IntPtr, System.IntPtr, System.IntPtr, bool>) n_PlayRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_);
			return cb_playRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_;
		}

		/// <summary>
		/// native_p0 is the Java handle of the Radio argument. It is converted alongside
		/// native__this before the managed method runs.
		/// </summary>
		static bool n_PlayRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_ (System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// This GetObject overload takes no jnienv. DoNotTransfer again means the handle still
			// belongs to the Java caller.
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed result is returned unchanged to Java as the boolean result of playRadio.
			bool __ret = __this.PlayRadio (p0);
			return __ret;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player']/class[@name='XmPlayerManager']/method[@name='playRadio' and count(parameter)=1 and parameter[1][@type='com.rennerio.ting.android.opensdk.model.live.radio.Radio']]"
		[Register ("playRadio", "(Lcom/rennerio/ting/android/opensdk/model/live/radio/Radio;)Z", "GetPlayRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_Handler")]
		public virtual unsafe bool PlayRadio (global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio p0)
		{
			const string __id = "playRadio.(Lcom/rennerio/ting/android/opensdk/model/live/radio/Radio;)Z";
			
			// The descriptor "(Lcom/rennerio/ting/android/opensdk/model/live/radio/Radio;)Z"
			// declares one Radio object argument and a boolean return. It must match the Java
			// method exactly or the lookup fails.
			if (id_playRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_ == IntPtr.Zero)
				id_playRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_ = JNIEnv.GetMethodID (class_ref, "playRadio", "(Lcom/rennerio/ting/android/opensdk/model/live/radio/Radio;)Z");
			try {
				// One slot holds the single argument. The memory lives only in this stack frame,
				// which is enough because the Java call finishes before the method returns.
				JValue* __args = stackalloc JValue [1];
				// A JValue built from a Java.Lang.Object carries that object's JNI handle, which
				// is the form the JNI call expects for an object argument.
				__args [0] = new JValue (p0);

				bool __ret;
				// The same virtual/nonvirtual choice is made as in the void methods. The boolean
				// result is captured in __ret from either branch.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_playRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "playRadio", "(Lcom/rennerio/ting/android/opensdk/model/live/radio/Radio;)Z"), __args);
				return __ret;
			} finally {
			}
		}
		
		/// <summary>
		/// The delegate signature includes an int because playSchedule takes a list and an int
		/// index.
		/// </summary>
		static Delegate GetPlaySchedule_Ljava_util_List_IHandler ()
		{
			if (cb_playSchedule_Ljava_util_List_I == null)
				cb_playSchedule_Ljava_util_List_I = JNINativeWrapper.CreateDelegate ((Func<System.IntPtr, System.IntPtr, System.IntPtr, int, bool>) n_PlaySchedule_Ljava_util_List_I);
			return cb_playSchedule_Ljava_util_List_I;
		}

		/// <summary>
		/// Java calls this for playSchedule on a managed subclass, passing the list handle and the
		/// int p1.
		/// </summary>
		static bool n_PlaySchedule_Ljava_util_List_I (System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_p0, int p1)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle exposes the incoming java.util.List handle as an IList<Schedule>
			// without taking ownership of the reference.
			global::System.Collections.Generic.IList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Schedule.Schedule> p0 = global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Schedule.Schedule>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			// p1 arrives as a plain JNI int and goes to the managed method unchanged. No range
			// check happens at this layer.
			bool __ret = __this.PlaySchedule (p0, p1);
			return __ret;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player']/class[@name='XmPlayerManager']/method[@name='playSchedule' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;com.rennerio.ting.android.opensdk.model.live.schedule.Schedule&gt;'] and parameter[2][@type='int']]"
		[Register ("playSchedule", "(Ljava/util/List;I)Z", "GetPlaySchedule_Ljava_util_List_IHandler")]
		public virtual unsafe bool PlaySchedule (global::System.Collections.Generic.IList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Schedule.Schedule> p0, int p1)
		{
			const string __id = "playSchedule.(Ljava/util/List;I)Z";
			
			// In "(Ljava/util/List;I)Z" the list comes first, then an int, and the return is
			// boolean. The Schedule element type is erased in the descriptor, so the lookup cannot
			// check it.
			if (id_playSchedule_Ljava_util_List_I == IntPtr.Zero)
				id_playSchedule_Ljava_util_List_I = JNIEnv.GetMethodID (class_ref, "playSchedule", "(Ljava/util/List;I)Z");
			// A local JNI reference to a Java list is created for p0 before the try block. The
			// finally block below deletes it once the call ends.
			IntPtr native_p0 = JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Schedule.Schedule>.ToLocalJniHandle (p0);
			try {
				// Two slots are needed: the list handle at index 0 and the int at index 1. Their
				// order must follow the descriptor, or Java reads the int as the object argument.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);

				bool __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_playSchedule_Ljava_util_List_I, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "playSchedule", "(Ljava/util/List;I)Z"), __args);
				return __ret;
			} finally {
				// The local reference from ToLocalJniHandle is deleted even if the Java call
				// throws. JNI local reference tables are limited in size, so leaking one per call
				// would eventually overflow when this runs repeatedly on a long-lived thread.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player']/class[@name='XmPlayerManager']/method[@name='release' and count(parameter)=0]"
		[Register ("release", "()V", "")]
		public static unsafe void Release ()
		{
			const string __id = "release.()V";
			
			// release is a static Java method, so its ID comes from GetStaticMethodID. It is
			// invoked on the class rather than an instance. The empty connector in its Register
			// attribute means there is no handler, and managed code cannot override it.
			if (id_release == IntPtr.Zero)
				id_release = JNIEnv.GetStaticMethodID (class_ref, "release", "()V");
			try {

				// Static methods have no virtual dispatch, so there is no ThresholdType branch
				// here, unlike the instance wrappers.
				JNIEnv.CallStaticVoidMethod (class_ref, id_release);
			} finally {
			}
		}
		
		/// <summary>
		/// This builds the connector delegate for removeAdsStatusListener the first time it is
		/// requested and caches it for later requests.
		/// </summary>
		static Delegate GetRemoveAdsStatusListener_Lcom_rennerio_ting_android_opensdk_player_advertis_IXmAdsStatusListener_Handler ()
		{
			if (cb_removeAdsStatusListener_Lcom_rennerio_ting_android_opensdk_player_advertis_IXmAdsStatusListener_ == null)
				cb_removeAdsStatusListener_Lcom_rennerio_ting_android_opensdk_player_advertis_IXmAdsStatusListener_ = JNINativeWrapper.CreateDelegate ((Action<System.IntPtr, System.IntPtr, System.IntPtr>) n_RemoveAdsStatusListener_Lcom_rennerio_ting_android_opensdk_player_advertis_IXmAdsStatusListener_);
			return cb_removeAdsStatusListener_Lcom_rennerio_ting_android_opensdk_player_advertis_IXmAdsStatusListener_;
		}

		static void n_RemoveAdsStatusListener_Lcom_rennerio_ting_android_opensdk_player_advertis_IXmAdsStatusListener_ (System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener handle is turned into the managed IXmAdsStatusListener interface view.
			// Ownership stays with the Java caller.
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.IXmAdsStatusListener p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.IXmAdsStatusListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveAdsStatusListener (p0);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player']/class[@name='XmPlayerManager']/method[@name='removeAdsStatusListener' and count(parameter)=1 and parameter[1][@type='com.rennerio.ting.android.opensdk.player.advertis.IXmAdsStatusListener']]"
		[Register ("removeAdsStatusListener", "(Lcom/rennerio/ting/android/opensdk/player/advertis/IXmAdsStatusListener;)V", "GetRemoveAdsStatusListener_Lcom_rennerio_ting_android_opensdk_player_advertis_IXmAdsStatusListener_Handler")]
		public virtual unsafe void RemoveAdsStatusListener (global::Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.IXmAdsStatusListener p0)
		{
			const string __id = "removeAdsStatusListener.(Lcom/rennerio/ting/android/opensdk/player/advertis/IXmAdsStatusListener;)V";
			
			// The descriptor takes one IXmAdsStatusListener object argument and returns void. The
			// ID is cached after the first lookup.
			if (id_removeAdsStatusListener_Lcom_rennerio_ting_android_opensdk_player_advertis_IXmAdsStatusListener_ == IntPtr.Zero)
				id_removeAdsStatusListener_Lcom_rennerio_ting_android_opensdk_player_advertis_IXmAdsStatusListener_ = JNIEnv.GetMethodID (class_ref, "removeAdsStatusListener", "(Lcom/rennerio/ting/android/opensdk/player/advertis/IXmAdsStatusListener;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The listener is passed by its JNI handle in a single argument slot.
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_removeAdsStatusListener_Lcom_rennerio_ting_android_opensdk_player_advertis_IXmAdsStatusListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeAdsStatusListener", "(Lcom/rennerio/ting/android/opensdk/player/advertis/IXmAdsStatusListener;)V"), __args);
			} finally {
			}
		}
		
		/// <summary>
		/// The Action carries an int because removeListByIndex takes a single int index and returns
		/// nothing.
		/// </summary>
		static Delegate GetRemoveListByIndex_IHandler ()
		{
			if (cb_removeListByIndex_I == null)
				cb_removeListByIndex_I = JNINativeWrapper.CreateDelegate ((Action<System.IntPtr, System.IntPtr, int>) n_RemoveListByIndex_I);
			return cb_removeListByIndex_I;
		}

		/// <summary>
		/// Java calls this when removeListByIndex is invoked on a managed subclass. The index p0
		/// arrives as a JNI int.
		/// </summary>
		static void n_RemoveListByIndex_I (System.IntPtr jnienv, System.IntPtr native__this, int p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The index is forwarded as is. Neither this method nor RemoveListByIndex checks it
			// against any list size.
			__this.RemoveListByIndex (p0);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player']/class[@name='XmPlayerManager']/method[@name='removeListByIndex' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("removeListByIndex", "(I)V", "GetRemoveListByIndex_IHandler")]
		public virtual unsafe void RemoveListByIndex (int p0)
		{
			const string __id = "removeListByIndex.(I)V";
			
			// "(I)V" means one int argument and no return value.
			if (id_removeListByIndex_I == IntPtr.Zero)
				id_removeListByIndex_I = JNIEnv.GetMethodID (class_ref, "removeListByIndex", "(I)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The int is stored directly in the JValue. For example, RemoveListByIndex(3)
				// sends the value 3 to Java unchanged.
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_removeListByIndex_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeListByIndex", "(I)V"), __args);
			} finally {
			}
		}
		
		/// <summary>
		/// This caches the connector delegate for removePlayerStatusListener so the runtime can
		/// route Java calls to a managed override.
		/// </summary>
		static Delegate GetRemovePlayerStatusListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerStatusListener_Handler ()
		{
			if (cb_removePlayerStatusListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerStatusListener_ == null)
				cb_removePlayerStatusListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerStatusListener_ = JNINativeWrapper.CreateDelegate ((Action<System.IntPtr, System.IntPtr, System.IntPtr>) n_RemovePlayerStatusListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerStatusListener_);
			return cb_removePlayerStatusListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerStatusListener_;
		}

		static void n_RemovePlayerStatusListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerStatusListener_ (System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming handle becomes the managed IXmPlayerStatusListener view of the Java
			// listener. It is not released here.
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerStatusListener p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerStatusListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemovePlayerStatusListener (p0);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player']/class[@name='XmPlayerManager']/method[@name='removePlayerStatusListener' and count(parameter)=1 and parameter[1][@type='com.rennerio.ting.android.opensdk.player.service.IXmPlayerStatusListener']]"
		[Register ("removePlayerStatusListener", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmPlayerStatusListener;)V", "GetRemovePlayerStatusListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerStatusListener_Handler")]
		public virtual unsafe void RemovePlayerStatusListener (global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerStatusListener p0)
		{
			const string __id = "removePlayerStatusListener.(Lcom/rennerio/ting/android/opensdk/player/service/IXmPlayerStatusListener;)V";
			
			// The descriptor names the IXmPlayerStatusListener interface type, which must match
			// the Java signature for the lookup to succeed.
			if (id_removePlayerStatusListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerStatusListener_ == IntPtr.Zero)
				id_removePlayerStatusListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerStatusListener_ = JNIEnv.GetMethodID (class_ref, "removePlayerStatusListener", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmPlayerStatusListener;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// As in the other instance wrappers, a managed subclass gets a nonvirtual call so
				// the Java base implementation runs.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_removePlayerStatusListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerStatusListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removePlayerStatusListener", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmPlayerStatusListener;)V"), __args);
			} finally {
			}
		}
		
		/// <summary>
		/// The requestSoundAd connector takes no arguments besides the JNI environment and the
		/// object handle, so it uses an Action with two IntPtr parameters.
		/// </summary>
		static Delegate GetRequestSoundAdHandler ()
		{
			if (cb_requestSoundAd == null)
				cb_requestSoundAd = JNINativeWrapper.CreateDelegate ((Action<System.IntPtr, System.IntPtr>) n_RequestSoundAd);
			return cb_requestSoundAd;
		}

		static void n_RequestSoundAd (System.IntPtr jnienv, System.IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Routes the Java call to the virtual RequestSoundAd, where any managed override takes
			// effect.
			__this.RequestSoundAd ();
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player']/class[@name='XmPlayerManager']/method[@name='requestSoundAd' and count(parameter)=0]"
		[Register ("requestSoundAd", "()V", "GetRequestSoundAdHandler")]
		public virtual unsafe void RequestSoundAd ()
		{
			const string __id = "requestSoundAd.()V";
			
			if (id_requestSoundAd == IntPtr.Zero)
				id_requestSoundAd = JNIEnv.GetMethodID (class_ref, "requestSoundAd", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_requestSoundAd);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "requestSoundAd", "()V"));
			} finally {
			}
		}
		
		/// <summary>
		/// This caches the connector delegate for resetPlayList the first time it is requested.
		/// </summary>
		static Delegate GetResetPlayListHandler ()
		{
			if (cb_resetPlayList == null)
				cb_resetPlayList = JNINativeWrapper.CreateDelegate ((Action<System.IntPtr, System.IntPtr>) n_ResetPlayList);
			return cb_resetPlayList;
		}

		static void n_ResetPlayList (System.IntPtr jnienv, System.IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A Java call to resetPlayList on a managed subclass arrives here and is forwarded to
			// the virtual method.
			__this.ResetPlayList ();
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player']/class[@name='XmPlayerManager']/method[@name='resetPlayList' and count(parameter)=0]"
		[Register ("resetPlayList", "()V", "GetResetPlayListHandler")]
		public virtual unsafe void ResetPlayList ()
		{
			const string __id = "resetPlayList.()V";
			
			if (id_resetPlayList == IntPtr.Zero)
				id_resetPlayList = JNIEnv.GetMethodID (class_ref, "resetPlayList", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_resetPlayList);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "resetPlayList", "()V"));
			} finally {
			}
		}
		
		/// <summary>
		/// The seekTo connector passes its int argument straight through in the delegate signature.
		/// </summary>
		static Delegate GetSeekTo_IHandler ()
		{
			if (cb_seekTo_I == null)
				cb_seekTo_I = JNINativeWrapper.CreateDelegate ((Action<System.IntPtr, System.IntPtr, int>) n_SeekTo_I);
			return cb_seekTo_I;
		}

		static void n_SeekTo_I (System.IntPtr jnienv, System.IntPtr native__this, int p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int position is forwarded without any unit conversion or range check.
			__this.SeekTo (p0);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player']/class[@name='XmPlayerManager']/method[@name='seekTo' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("seekTo", "(I)V", "GetSeekTo_IHandler")]
		public virtual unsafe void SeekTo (int p0)
		{
			const string __id = "seekTo.(I)V";
			
			// "(I)V": seekTo takes one int and returns void.
			if (id_seekTo_I == IntPtr.Zero)
				id_seekTo_I = JNIEnv.GetMethodID (class_ref, "seekTo", "(I)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// For example, SeekTo(15000) places 15000 in the JValue's int field, and Java
				// receives exactly 15000.
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_seekTo_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "seekTo", "(I)V"), __args);
			} finally {
			}
		}
		
		/// <summary>
		/// The delegate signature uses float because seekToByPercent takes a Java float.
		/// </summary>
		static Delegate GetSeekToByPercent_FHandler ()
		{
			if (cb_seekToByPercent_F == null)
				cb_seekToByPercent_F = JNINativeWrapper.CreateDelegate ((Action<System.IntPtr, System.IntPtr, float>) n_SeekToByPercent_F);
			return cb_seekToByPercent_F;
		}

		/// <summary>
		/// A JNI float is a 32-bit value that maps directly to a C# float, so no conversion is
		/// needed.
		/// </summary>
		static void n_SeekToByPercent_F (System.IntPtr jnienv, System.IntPtr native__this, float p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SeekToByPercent (p0);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player']/class[@name='XmPlayerManager']/method[@name='seekToByPercent' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("seekToByPercent", "(F)V", "GetSeekToByPercent_FHandler")]
		public virtual unsafe void SeekToByPercent (float p0)
		{
			// The F in the descriptor must stay float. If it named a double, the lookup would find
			// no such method.
			const string __id = "seekToByPercent.(F)V";
			
			if (id_seekToByPercent_F == IntPtr.Zero)
				id_seekToByPercent_F = JNIEnv.GetMethodID (class_ref, "seekToByPercent", "(F)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The float constructor fills the JValue's float field. For example,
				// SeekToByPercent(0.5f) passes 0.5f to Java unchanged.
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_seekToByPercent_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "seekToByPercent", "(F)V"), __args);
			} finally {
			}
		}
		
		/// <summary>
		/// This caches the connector delegate for setAdsDataHandlerClassName, which takes a Java
		/// string.
		/// </summary>
		static Delegate GetSetAdsDataHandlerClassName_Ljava_lang_String_Handler ()
		{
			if (cb_setAdsDataHandlerClassName_Ljava_lang_String_ == null)
				cb_setAdsDataHandlerClassName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<System.IntPtr, System.IntPtr, System.IntPtr>) n_SetAdsDataHandlerClassName_Ljava_lang_String_);
			return cb_setAdsDataHandlerClassName_Ljava_lang_String_;
		}

		static void n_SetAdsDataHandlerClassName_Ljava_lang_String_ (System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString reads the java.lang.String handle into a managed string. DoNotTransfer
			// leaves the Java reference with the caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetAdsDataHandlerClassName (p0);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player']/class[@name='XmPlayerManager']/method[@name='setAdsDataHandlerClassName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setAdsDataHandlerClassName", "(Ljava/lang/String;)V", "GetSetAdsDataHandlerClassName_Ljava_lang_String_Handler")]
		public unsafe virtual void SetAdsDataHandlerClassName (string p0)
		{
			const string __id = "setAdsDataHandlerClassName.(Ljava/lang/String;)V";

			// "(Ljava/lang/String;)V" takes one Java string and returns void.
			if (id_setAdsDataHandlerClassName_Ljava_lang_String_ == IntPtr.Zero)
				id_setAdsDataHandlerClassName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAdsDataHandlerClassName", "(Ljava/lang/String;)V");
			// A new Java string local reference is created from p0 before the try block, so the
			// finally block can always delete it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setAdsDataHandlerClassName_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAdsDataHandlerClassName", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Deleting the local string reference here keeps repeated calls from accumulating
				// references in the thread's local reference table, even when the Java call
				// throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		/// <summary>
		/// This caches the connector delegate for setAutoLoadPageSizeInner, which takes one int.
		/// </summary>
		static Delegate GetSetAutoLoadPageSizeInner_IHandler ()
		{
			if (cb_setAutoLoadPageSizeInner_I == null)
				cb_setAutoLoadPageSizeInner_I = JNINativeWrapper.CreateDelegate ((Action<System.IntPtr, System.IntPtr, int>) n_SetAutoLoadPageSizeInner_I);
			return cb_setAutoLoadPageSizeInner_I;
		}

		static void n_SetAutoLoadPageSizeInner_I (System.IntPtr jnienv, System.IntPtr native__this, int p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The page-size value is forwarded to the virtual method unchanged. It is not
			// validated here.
			__this.SetAutoLoadPageSizeInner (p0);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player']/class[@name='XmPlayerManager']/method[@name='setAutoLoadPageSizeInner' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setAutoLoadPageSizeInner", "(I)V", "GetSetAutoLoadPageSizeInner_IHandler")]
		public virtual unsafe void SetAutoLoadPageSizeInner (int p0)
		{
			const string __id = "setAutoLoadPageSizeInner.(I)V";
			
			// "(I)V" again: one int argument and a void return.
			if (id_setAutoLoadPageSizeInner_I == IntPtr.Zero)
				id_setAutoLoadPageSizeInner_I = JNIEnv.GetMethodID (class_ref, "setAutoLoadPageSizeInner", "(I)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The int goes into the argument slot as is. For example,
				// SetAutoLoadPageSizeInner(20) sends 20 to Java.
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setAutoLoadPageSizeInner_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAutoLoadPageSizeInner", "(I)V"), __args);
			} finally {
			}
		}
		
		/// <summary>
		/// This caches the connector delegate for setCdnConfigModel so Java calls can reach a
		/// managed override.
		/// </summary>
		static Delegate GetSetCdnConfigModel_Lcom_rennerio_ting_android_opensdk_model_xdcs_CdnConfigModel_Handler ()
		{
			if (cb_setCdnConfigModel_Lcom_rennerio_ting_android_opensdk_model_xdcs_CdnConfigModel_ == null)
				cb_setCdnConfigModel_Lcom_rennerio_ting_android_opensdk_model_xdcs_CdnConfigModel_ = JNINativeWrapper.CreateDelegate ((Action<System.IntPtr, System.IntPtr, System.IntPtr>) n_SetCdnConfigModel_Lcom_rennerio_ting_android_opensdk_model_xdcs_CdnConfigModel_);
			return cb_setCdnConfigModel_Lcom_rennerio_ting_android_opensdk_model_xdcs_CdnConfigModel_;
		}

		static void n_SetCdnConfigModel_Lcom_rennerio_ting_android_opensdk_model_xdcs_CdnConfigModel_ (System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The CdnConfigModel handle is wrapped as its managed binding type without taking
			// ownership of the reference.
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Xdcs.CdnConfigModel p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Xdcs.CdnConfigModel> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetCdnConfigModel (p0);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player']/class[@name='XmPlayerManager']/method[@name='setCdnConfigModel' and count(parameter)=1 and parameter[1][@type='com.rennerio.ting.android.opensdk.model.xdcs.CdnConfigModel']]"
		[Register ("setCdnConfigModel", "(Lcom/rennerio/ting/android/opensdk/model/xdcs/CdnConfigModel;)V", "GetSetCdnConfigModel_Lcom_rennerio_ting_android_opensdk_model_xdcs_CdnConfigModel_Handler")]
		public virtual unsafe void SetCdnConfigModel (global::Com.Rennerio.Ting.Android.Opensdk.Model.Xdcs.CdnConfigModel p0)
		{
			const string __id = "setCdnConfigModel.(Lcom/rennerio/ting/android/opensdk/model/xdcs/CdnConfigModel;)V";
			
			// The descriptor takes one CdnConfigModel object and returns void.
			if (id_setCdnConfigModel_Lcom_rennerio_ting_android_opensdk_model_xdcs_CdnConfigModel_ == IntPtr.Zero)
				id_setCdnConfigModel_Lcom_rennerio_ting_android_opensdk_model_xdcs_CdnConfigModel_ = JNIEnv.GetMethodID (class_ref, "setCdnConfigModel", "(Lcom/rennerio/ting/android/opensdk/model/xdcs/CdnConfigModel;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The model is passed by its JNI handle in the single argument slot.
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setCdnConfigModel_Lcom_rennerio_ting_android_opensdk_model_xdcs_CdnConfigModel_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCdnConfigModel", "(Lcom/rennerio/ting/android/opensdk/model/xdcs/CdnConfigModel;)V"), __args);
			} finally {
			}
		}
		
		/// <summary>
		/// This caches the connector delegate for setDownloadPlayPathCallback, whose one argument
		/// is a callback interface.
		/// </summary>
		static Delegate GetSetDownloadPlayPathCallback_Lcom_rennerio_ting_android_opensdk_player_service_IXmGetDownloadPlayPathCallback_Handler ()
		{
			if (cb_setDownloadPlayPathCallback_Lcom_rennerio_ting_android_opensdk_player_service_IXmGetDownloadPlayPathCallback_ == null)
				cb_setDownloadPlayPathCallback_Lcom_rennerio_ting_android_opensdk_player_service_IXmGetDownloadPlayPathCallback_ = JNINativeWrapper.CreateDelegate ((Action<System.IntPtr, System.IntPtr, System.IntPtr>) n_SetDownloadPlayPathCallback_Lcom_rennerio_ting_android_opensdk_player_service_IXmGetDownloadPlayPathCallback_);
			return cb_setDownloadPlayPathCallback_Lcom_rennerio_ting_android_opensdk_player_service_IXmGetDownloadPlayPathCallback_;
		}

		static void n_SetDownloadPlayPathCallback_Lcom_rennerio_ting_android_opensdk_player_service_IXmGetDownloadPlayPathCallback_ (System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The callback handle becomes the managed IXmGetDownloadPlayPathCallback view.
			// DoNotTransfer keeps the reference owned by Java.
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmGetDownloadPlayPathCallback p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmGetDownloadPlayPathCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwarding through the virtual method lets a managed subclass handle the callback
			// registration itself.
			__this.SetDownloadPlayPathCallback (p0);
		}
	}
}

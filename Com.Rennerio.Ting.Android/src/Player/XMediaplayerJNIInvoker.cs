/*
 * Gives managed code a concrete type for Java objects of the abstract player class
 * XMediaplayerJNI, and forwards every bound member to the Java implementation through JNI. Each
 * member works the same way. On first use it looks up a Java method ID by name and JNI signature
 * against class_ref and caches it in a static field. It then packs its arguments into a
 * stack-allocated JValue array and calls the method on this object's Handle. Java strings and maps
 * built for a call are local references, released in a finally block once the call returns.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

#pragma warning disable 1591

namespace Com.Rennerio.Ting.Android.Player {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']"
	[global::Android.Runtime.Register ("com/rennerio/ting/android/player/XMediaplayerJNI", DoNotGenerateAcw=true)]
	internal class XMediaplayerJNIInvoker : Com.Rennerio.Ting.Android.Player.XMediaplayerJNI {
		
		/// <summary>
		/// Cached JNI method IDs, one per bound Java method; each starts as IntPtr.Zero and is
		/// filled on the first call of its member. They are static because a JNI method ID belongs
		/// to the Java class, not to an instance, so every wrapper reuses it. The long names encode
		/// the Java parameter types, which keeps overloads apart.
		/// </summary>
		static IntPtr id_mOnTimedChangeListenerInner;
		static IntPtr id_onBufferingUpdateInner_I;
		static IntPtr id_onInfoInner_I;
		static IntPtr id_onSeekCompletedInner;
		static IntPtr id_getAudioType;
		static IntPtr id_isUseSystemPlayer;
		static IntPtr id_getPlayState;
		static IntPtr id_removeProxy;
		static IntPtr id_setAudioStreamType_I;
		static IntPtr id_setDataSource_Ljava_io_FileDescriptor_Ljava_lang_String_;
		static IntPtr id_setDownloadBufferSize_J;
		static IntPtr id_setHeadsOfReq_Ljava_util_Map_;
		static IntPtr id_setOnBufferingUpdateListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnBufferingUpdateListener_;
		static IntPtr id_setOnCompletionListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnCompletionListener_;
		static IntPtr id_setOnErrorListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnErrorListener_;
		static IntPtr id_setOnInfoListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnInfoListener_;
		static IntPtr id_setOnPositionChangeListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPositionChangeListener_;
		static IntPtr id_setOnPreparedListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPreparedListener_;
		static IntPtr id_setOnSeekCompleteListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnSeekCompleteListener_;
		static IntPtr id_setProxy_Ljava_lang_String_ILjava_lang_String_;
		static IntPtr id_setWakeMode_Landroid_content_Context_I;
		
		/// <summary>
		/// Wraps an existing Java object reference. The transfer value tells the base wrapper
		/// whether to take over, copy or leave the given reference, so callers must pass the
		/// ownership that matches how they obtained the handle.
		/// </summary>
		public XMediaplayerJNIInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}
		
		/// <summary>
		/// Base binding code compares the runtime type with ThresholdType to choose between virtual
		/// and non-virtual Java calls. Returning the invoker's own type marks it as the binding
		/// boundary, so calls reach the Java object's own implementation.
		/// </summary>
		protected override Type ThresholdType { get { return typeof (XMediaplayerJNIInvoker); } }
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='mOnTimedChangeListenerInner' and count(parameter)=0]"
		[global::Android.Runtime.Register ("mOnTimedChangeListenerInner", "()V", "GetMOnTimedChangeListenerInnerHandler")]
		public override void MOnTimedChangeListenerInner ()
		{
			// Lazy lookup: GetMethodID resolves the name plus the JNI signature "()V", meaning no
			// arguments and a void result. If the Java class has no such method, the failure shows
			// up here on first use rather than when the type loads.
			if (id_mOnTimedChangeListenerInner == IntPtr.Zero)
				id_mOnTimedChangeListenerInner = JNIEnv.GetMethodID (class_ref, "mOnTimedChangeListenerInner", "()V");
			// JNI CallVoidMethod dispatches virtually, so a Java subclass that overrides
			// mOnTimedChangeListenerInner runs its own version.
			JNIEnv.CallVoidMethod  (Handle, id_mOnTimedChangeListenerInner);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='onBufferingUpdateInner' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("onBufferingUpdateInner", "(I)V", "GetOnBufferingUpdateInner_IHandler")]
		public override unsafe void OnBufferingUpdateInner (int p0)
		{
			// "(I)V" means one Java int argument and no result, matching the C# int p0; the ID is
			// looked up only while the cached field is still zero.
			if (id_onBufferingUpdateInner_I == IntPtr.Zero)
				id_onBufferingUpdateInner_I = JNIEnv.GetMethodID (class_ref, "onBufferingUpdateInner", "(I)V");
			// The argument array lives on the stack for this call only. JNI reads it during
			// CallVoidMethod and keeps no pointer to it, so no heap allocation or pinning is
			// needed.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onBufferingUpdateInner_I, __args);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='onInfoInner' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("onInfoInner", "(I)V", "GetOnInfoInner_IHandler")]
		public override unsafe void OnInfoInner (int p0)
		{
			// Same shape as OnBufferingUpdateInner. The int is forwarded unchanged, and its
			// meaning is defined by the Java onInfoInner.
			if (id_onInfoInner_I == IntPtr.Zero)
				id_onInfoInner_I = JNIEnv.GetMethodID (class_ref, "onInfoInner", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onInfoInner_I, __args);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='onSeekCompletedInner' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onSeekCompletedInner", "()V", "GetOnSeekCompletedInnerHandler")]
		public override void OnSeekCompletedInner ()
		{
			// This method takes no arguments, so the call below is made without a JValue array and
			// nothing needs releasing.
			if (id_onSeekCompletedInner == IntPtr.Zero)
				id_onSeekCompletedInner = JNIEnv.GetMethodID (class_ref, "onSeekCompletedInner", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onSeekCompletedInner);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='getAudioType' and count(parameter)=0]"
		public virtual unsafe Com.Rennerio.Ting.Android.Player.XMediaplayerJNI.AudioType AudioType {
			[global::Android.Runtime.Register ("getAudioType", "()Lcom/rennerio/ting/android/player/XMediaplayerJNI$AudioType;", "GetGetAudioTypeHandler")]
			get {
				// The return part of the signature names the nested Java class
				// XMediaplayerJNI$AudioType; "$" is how JNI spells a nested class.
				if (id_getAudioType == IntPtr.Zero)
					id_getAudioType = JNIEnv.GetMethodID (class_ref, "getAudioType", "()Lcom/rennerio/ting/android/player/XMediaplayerJNI$AudioType;");
				// CallObjectMethod returns a fresh local reference. TransferLocalRef hands
				// ownership of it to GetObject, which wraps it in the managed AudioType, so the
				// caller never deletes it. A null Java result yields null.
				return global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Player.XMediaplayerJNI.AudioType> (JNIEnv.CallObjectMethod  (Handle, id_getAudioType), JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='isUseSystemPlayer' and count(parameter)=0]"
		public override unsafe bool IsUseSystemPlayer {
			[global::Android.Runtime.Register ("isUseSystemPlayer", "()Z", "GetIsUseSystemPlayerHandler")]
			get {
				// "Z" is the JNI code for boolean; CallBooleanMethod converts the Java result
				// straight to a C# bool.
				if (id_isUseSystemPlayer == IntPtr.Zero)
					id_isUseSystemPlayer = JNIEnv.GetMethodID (class_ref, "isUseSystemPlayer", "()Z");
				return JNIEnv.CallBooleanMethod  (Handle, id_isUseSystemPlayer);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='getPlayState' and count(parameter)=0]"
		public override unsafe int PlayState {
			[global::Android.Runtime.Register ("getPlayState", "()I", "GetGetPlayStateHandler")]
			get {
				if (id_getPlayState == IntPtr.Zero)
					id_getPlayState = JNIEnv.GetMethodID (class_ref, "getPlayState", "()I");
				// "I" in the signature means the Java result is a 32-bit int. It is returned as
				// is; its values are defined by the Java getPlayState.
				return JNIEnv.CallIntMethod  (Handle, id_getPlayState);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='removeProxy' and count(parameter)=0]"
		[global::Android.Runtime.Register ("removeProxy", "()V", "GetRemoveProxyHandler")]
		public override void RemoveProxy ()
		{
			// No arguments and no Java strings are created, so unlike SetProxy this call needs no
			// try/finally cleanup.
			if (id_removeProxy == IntPtr.Zero)
				id_removeProxy = JNIEnv.GetMethodID (class_ref, "removeProxy", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_removeProxy);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='setAudioStreamType' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setAudioStreamType", "(I)V", "GetSetAudioStreamType_IHandler")]
		public override unsafe void SetAudioStreamType (int p0)
		{
			// p0 is forwarded as a Java int with no range check on the managed side.
			if (id_setAudioStreamType_I == IntPtr.Zero)
				id_setAudioStreamType_I = JNIEnv.GetMethodID (class_ref, "setAudioStreamType", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setAudioStreamType_I, __args);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='setDataSource' and count(parameter)=2 and parameter[1][@type='java.io.FileDescriptor'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setDataSource", "(Ljava/io/FileDescriptor;Ljava/lang/String;)V", "GetSetDataSource_Ljava_io_FileDescriptor_Ljava_lang_String_Handler")]
		public override unsafe void SetDataSource (global::Java.IO.FileDescriptor p0, string p1)
		{
			// The signature fixes the order: FileDescriptor first, then String. The JValue slots
			// below are filled in that same order, and swapping them would make the Java call
			// receive mismatched types.
			if (id_setDataSource_Ljava_io_FileDescriptor_Ljava_lang_String_ == IntPtr.Zero)
				id_setDataSource_Ljava_io_FileDescriptor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setDataSource", "(Ljava/io/FileDescriptor;Ljava/lang/String;)V");
			// The C# string is copied into a new Java string held as a local reference. Local
			// references occupy a limited per-thread table, so this one is freed explicitly
			// instead of waiting for the thread to return to Java.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				// p0 is already a Java-backed object, so only its existing handle is passed; this
				// method neither creates nor frees a reference for it.
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallVoidMethod  (Handle, id_setDataSource_Ljava_io_FileDescriptor_Ljava_lang_String_, __args);
			} finally {
				// The finally block runs even when the Java call throws, so a failing
				// setDataSource does not leak the string reference.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='setDownloadBufferSize' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("setDownloadBufferSize", "(J)V", "GetSetDownloadBufferSize_JHandler")]
		public override unsafe void SetDownloadBufferSize (long p0)
		{
			// "J" is JNI's code for long. Both sides use 64 bits, so the value passes without
			// narrowing.
			if (id_setDownloadBufferSize_J == IntPtr.Zero)
				id_setDownloadBufferSize_J = JNIEnv.GetMethodID (class_ref, "setDownloadBufferSize", "(J)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setDownloadBufferSize_J, __args);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='setHeadsOfReq' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
		[global::Android.Runtime.Register ("setHeadsOfReq", "(Ljava/util/Map;)V", "GetSetHeadsOfReq_Ljava_util_Map_Handler")]
		public override unsafe void SetHeadsOfReq (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			if (id_setHeadsOfReq_Ljava_util_Map_ == IntPtr.Zero)
				id_setHeadsOfReq_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "setHeadsOfReq", "(Ljava/util/Map;)V");
			// ToLocalJniHandle turns the IDictionary into a java.util.Map local reference for this
			// call only. The reference belongs to this method and is deleted in the finally block
			// below whatever the outcome.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod  (Handle, id_setHeadsOfReq_Ljava_util_Map_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='setOnBufferingUpdateListener' and count(parameter)=1 and parameter[1][@type='com.rennerio.ting.android.player.XMediaPlayer.OnBufferingUpdateListener']]"
		[global::Android.Runtime.Register ("setOnBufferingUpdateListener", "(Lcom/rennerio/ting/android/player/XMediaPlayer$OnBufferingUpdateListener;)V", "GetSetOnBufferingUpdateListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnBufferingUpdateListener_Handler")]
		public override unsafe void SetOnBufferingUpdateListener (global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnBufferingUpdateListener p0)
		{
			// The seven listener setters that follow share one shape: a cached ID, one argument
			// slot holding the listener's Java handle, and a void call. This method keeps no
			// managed reference to the listener it passes.
			if (id_setOnBufferingUpdateListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnBufferingUpdateListener_ == IntPtr.Zero)
				id_setOnBufferingUpdateListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnBufferingUpdateListener_ = JNIEnv.GetMethodID (class_ref, "setOnBufferingUpdateListener", "(Lcom/rennerio/ting/android/player/XMediaPlayer$OnBufferingUpdateListener;)V");
			JValue* __args = stackalloc JValue [1];
			// JValue takes the listener's existing Java handle, so no new local reference is
			// created and nothing is freed afterwards.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setOnBufferingUpdateListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnBufferingUpdateListener_, __args);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='setOnCompletionListener' and count(parameter)=1 and parameter[1][@type='com.rennerio.ting.android.player.XMediaPlayer.OnCompletionListener']]"
		[global::Android.Runtime.Register ("setOnCompletionListener", "(Lcom/rennerio/ting/android/player/XMediaPlayer$OnCompletionListener;)V", "GetSetOnCompletionListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnCompletionListener_Handler")]
		public override unsafe void SetOnCompletionListener (global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnCompletionListener p0)
		{
			// Same pattern as SetOnBufferingUpdateListener; only the cached ID, the Java signature
			// and the listener interface type differ.
			if (id_setOnCompletionListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnCompletionListener_ == IntPtr.Zero)
				id_setOnCompletionListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnCompletionListener_ = JNIEnv.GetMethodID (class_ref, "setOnCompletionListener", "(Lcom/rennerio/ting/android/player/XMediaPlayer$OnCompletionListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setOnCompletionListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnCompletionListener_, __args);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='setOnErrorListener' and count(parameter)=1 and parameter[1][@type='com.rennerio.ting.android.player.XMediaPlayer.OnErrorListener']]"
		[global::Android.Runtime.Register ("setOnErrorListener", "(Lcom/rennerio/ting/android/player/XMediaPlayer$OnErrorListener;)V", "GetSetOnErrorListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnErrorListener_Handler")]
		public override unsafe void SetOnErrorListener (global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnErrorListener p0)
		{
			// The error listener is forwarded the same way. Signature and field name must stay in
			// step, because the cached ID is reused for every later call.
			if (id_setOnErrorListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnErrorListener_ == IntPtr.Zero)
				id_setOnErrorListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnErrorListener_ = JNIEnv.GetMethodID (class_ref, "setOnErrorListener", "(Lcom/rennerio/ting/android/player/XMediaPlayer$OnErrorListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setOnErrorListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnErrorListener_, __args);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='setOnInfoListener' and count(parameter)=1 and parameter[1][@type='com.rennerio.ting.android.player.XMediaPlayer.OnInfoListener']]"
		[global::Android.Runtime.Register ("setOnInfoListener", "(Lcom/rennerio/ting/android/player/XMediaPlayer$OnInfoListener;)V", "GetSetOnInfoListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnInfoListener_Handler")]
		public override unsafe void SetOnInfoListener (global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnInfoListener p0)
		{
			// Info listener setter; the nested Java interface is spelled
			// XMediaPlayer$OnInfoListener in the JNI signature.
			if (id_setOnInfoListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnInfoListener_ == IntPtr.Zero)
				id_setOnInfoListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnInfoListener_ = JNIEnv.GetMethodID (class_ref, "setOnInfoListener", "(Lcom/rennerio/ting/android/player/XMediaPlayer$OnInfoListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setOnInfoListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnInfoListener_, __args);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='setOnPositionChangeListener' and count(parameter)=1 and parameter[1][@type='com.rennerio.ting.android.player.XMediaPlayer.OnPositionChangeListener']]"
		[global::Android.Runtime.Register ("setOnPositionChangeListener", "(Lcom/rennerio/ting/android/player/XMediaPlayer$OnPositionChangeListener;)V", "GetSetOnPositionChangeListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPositionChangeListener_Handler")]
		public override unsafe void SetOnPositionChangeListener (global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnPositionChangeListener p0)
		{
			// Position-change listener setter, built like the other listener setters: lazy ID
			// lookup, one handle argument, void call.
			if (id_setOnPositionChangeListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPositionChangeListener_ == IntPtr.Zero)
				id_setOnPositionChangeListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPositionChangeListener_ = JNIEnv.GetMethodID (class_ref, "setOnPositionChangeListener", "(Lcom/rennerio/ting/android/player/XMediaPlayer$OnPositionChangeListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setOnPositionChangeListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPositionChangeListener_, __args);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='setOnPreparedListener' and count(parameter)=1 and parameter[1][@type='com.rennerio.ting.android.player.XMediaPlayer.OnPreparedListener']]"
		[global::Android.Runtime.Register ("setOnPreparedListener", "(Lcom/rennerio/ting/android/player/XMediaPlayer$OnPreparedListener;)V", "GetSetOnPreparedListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPreparedListener_Handler")]
		public override unsafe void SetOnPreparedListener (global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnPreparedListener p0)
		{
			// Prepared listener setter; its ID is cached separately from the other setters because
			// each Java method has its own ID.
			if (id_setOnPreparedListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPreparedListener_ == IntPtr.Zero)
				id_setOnPreparedListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPreparedListener_ = JNIEnv.GetMethodID (class_ref, "setOnPreparedListener", "(Lcom/rennerio/ting/android/player/XMediaPlayer$OnPreparedListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setOnPreparedListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPreparedListener_, __args);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='setOnSeekCompleteListener' and count(parameter)=1 and parameter[1][@type='com.rennerio.ting.android.player.XMediaPlayer.OnSeekCompleteListener']]"
		[global::Android.Runtime.Register ("setOnSeekCompleteListener", "(Lcom/rennerio/ting/android/player/XMediaPlayer$OnSeekCompleteListener;)V", "GetSetOnSeekCompleteListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnSeekCompleteListener_Handler")]
		public override unsafe void SetOnSeekCompleteListener (global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnSeekCompleteListener p0)
		{
			// Seek-complete listener setter, the last of the seven with the same one-argument
			// shape.
			if (id_setOnSeekCompleteListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnSeekCompleteListener_ == IntPtr.Zero)
				id_setOnSeekCompleteListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnSeekCompleteListener_ = JNIEnv.GetMethodID (class_ref, "setOnSeekCompleteListener", "(Lcom/rennerio/ting/android/player/XMediaPlayer$OnSeekCompleteListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setOnSeekCompleteListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnSeekCompleteListener_, __args);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='setProxy' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setProxy", "(Ljava/lang/String;ILjava/lang/String;)V", "GetSetProxy_Ljava_lang_String_ILjava_lang_String_Handler")]
		public override unsafe void SetProxy (string p0, int p1, string p2)
		{
			// The signature "(Ljava/lang/String;ILjava/lang/String;)V" fixes the argument order as
			// string, int, string, and the three slots below follow it.
			if (id_setProxy_Ljava_lang_String_ILjava_lang_String_ == IntPtr.Zero)
				id_setProxy_Ljava_lang_String_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setProxy", "(Ljava/lang/String;ILjava/lang/String;)V");
			// Both strings become local references before the try block, so the finally block can
			// release both of them after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				// The int in the middle slot needs no conversion or cleanup; only the two string
				// slots hold references.
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				JNIEnv.CallVoidMethod  (Handle, id_setProxy_Ljava_lang_String_ILjava_lang_String_, __args);
			} finally {
				// Both string references are deleted here, including when the Java setProxy call
				// throws.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='setWakeMode' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("setWakeMode", "(Landroid/content/Context;I)V", "GetSetWakeMode_Landroid_content_Context_IHandler")]
		public override unsafe void SetWakeMode (global::Android.Content.Context p0, int p1)
		{
			// p0 is an Android Context passed by its existing handle. p1 is forwarded as a Java
			// int whose meaning the Java setWakeMode defines.
			if (id_setWakeMode_Landroid_content_Context_I == IntPtr.Zero)
				id_setWakeMode_Landroid_content_Context_I = JNIEnv.GetMethodID (class_ref, "setWakeMode", "(Landroid/content/Context;I)V");
			JValue* __args = stackalloc JValue [2];
			// The Context wrapper keeps ownership of its reference, so unlike the string
			// parameters elsewhere, nothing is released after the call.
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_setWakeMode_Landroid_content_Context_I, __args);
		}
		
	}
}

#pragma warning restore 1591

/*
 * Exposes a Java playlist-control object to managed code and lets managed subclasses override its
 * members. Each public member looks up a Java method ID once, caches it in a static field, and
 * calls the Java method through JNI on this object's Handle, converting arguments and results
 * between managed wrappers and JNI references. Calls in the other direction go through the static
 * n_ methods: the handler methods give them to the runtime as delegates, so Java calls on a
 * subclass peer reach managed overrides. The nested PlayMode class wraps a Java enum in the same
 * way, through static field and static method lookups. Playlist state is held only by the Java
 * object; the managed side keeps only cached class handles, method IDs and delegates.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Opensdk.Player.Service
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayListControl']"
	[global::Android.Runtime.Register ("com/rennerio/ting/android/opensdk/player/service/XmPlayListControl", DoNotGenerateAcw=true)]
	public class XmPlayListControl : global::Java.Lang.Object {

		/// <summary>
		/// Cached handle for the Java class, filled by the first class_ref read; FindClass reuses
		/// it on later reads instead of searching for the class again.
		/// </summary>
		static IntPtr java_class_handle;
		/// <summary>
		/// The new modifier hides the base class_ref, so every method-ID lookup in this class
		/// resolves against this Java class and not java.lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/player/service/XmPlayListControl", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together choose the dispatch style in every member.
		/// When GetType() equals ThresholdType, a member calls the Java method virtually with its
		/// cached ID. Otherwise the object is a managed subclass, and the member calls the Java
		/// implementation on ThresholdClass nonvirtually. This lets an override that calls base
		/// reach the Java code instead of bouncing back through the subclass's Java peer into
		/// itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Every member compares this value with GetType(). An instance of a subclass that does not
		/// override it never matches, so that instance always takes the nonvirtual branch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (XmPlayListControl); }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer argument says whether this wrapper
		/// takes over the given JNI reference or leaves it with the caller. This is the path the
		/// runtime uses to surface a Java reference as a managed object of this type.
		/// </summary>
		protected XmPlayListControl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor method ID for the exact Java class, looked up on the first parameterless
		/// construction of this type and reused afterwards.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayListControl']/constructor[@name='XmPlayListControl' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public XmPlayListControl () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java instance is already bound to this managed object, so a
			// second Java object is not created and construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Subclass path: StartCreateInstance is given GetType(), so the Java object is
				// created from the subclass's own Java peer class. That peer is what forwards Java
				// calls back into managed overrides. The cached id_ctor is not used on this path
				// because it belongs to the base Java class.
				if (GetType () != typeof (XmPlayListControl)) {
					// SetHandle with TransferLocalRef takes ownership of the local reference
					// returned for the new object. FinishCreateInstance then runs the Java
					// constructor on it. Because the handle is set before the constructor runs,
					// callbacks made during construction can already find this managed object.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// The Java constructor runs only after SetHandle; reversing these two calls
					// would leave the managed object without a handle while Java code is already
					// executing.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Exact-type path: only here is the class known to be this one, so its constructor
				// ID is cached for every later instance.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// This is the same allocate-then-construct pair, here built from the cached class
				// reference and constructor ID instead of from the managed type.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Delegates given to the runtime for Java's getCurrIndex and setCurrIndex. Each is built
		/// on first request and then reused.
		/// </summary>
		static Delegate cb_getCurrIndex;
		static Delegate cb_setCurrIndex_I;
#pragma warning disable 0169
		/// <summary>
		/// The getter's Register attribute names this method. The runtime calls it when it binds
		/// native methods for a subclass peer. JNINativeWrapper.CreateDelegate wraps n_GetCurrIndex
		/// so that a managed exception thrown inside is handed back to Java rather than escaping
		/// across the JNI boundary.
		/// </summary>
		static Delegate GetGetCurrIndexHandler ()
		{
			if (cb_getCurrIndex == null)
				cb_getCurrIndex = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCurrIndex);
			return cb_getCurrIndex;
		}

		/// <summary>
		/// Entry point for a Java call to getCurrIndex on a subclass peer. GetObject uses
		/// DoNotTransfer because native__this belongs to the JNI caller. The property read below is
		/// virtual, so a managed override supplies the value.
		/// </summary>
		static int n_GetCurrIndex (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayListControl __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayListControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CurrIndex;
		}

		/// <summary>
		/// Setter counterpart of the getter handler, named in the setter's Register attribute and
		/// cached in its own field.
		/// </summary>
		static Delegate GetSetCurrIndex_IHandler ()
		{
			if (cb_setCurrIndex_I == null)
				cb_setCurrIndex_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetCurrIndex_I);
			return cb_setCurrIndex_I;
		}

		/// <summary>
		/// Forwards Java's setCurrIndex to the managed CurrIndex setter. The int arrives by value,
		/// so no reference needs converting or releasing.
		/// </summary>
		static void n_SetCurrIndex_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayListControl __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayListControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CurrIndex = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter and the setter each have their own method ID because they are separate Java
		/// methods. IntPtr.Zero means the ID has not been looked up yet.
		/// </summary>
		static IntPtr id_getCurrIndex;
		static IntPtr id_setCurrIndex_I;
		/// <summary>
		/// Reading calls Java's getCurrIndex and assigning calls setCurrIndex. Nothing is stored on
		/// the managed side, so every read returns whatever the Java object holds at that moment.
		/// </summary>
		public virtual unsafe int CurrIndex {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayListControl']/method[@name='getCurrIndex' and count(parameter)=0]"
			[Register ("getCurrIndex", "()I", "GetGetCurrIndexHandler")]
			get {
				// The ID must be filled in before the call below, because the virtual branch uses
				// it directly.
				if (id_getCurrIndex == IntPtr.Zero)
					id_getCurrIndex = JNIEnv.GetMethodID (class_ref, "getCurrIndex", "()I");
				try {
					// For a subclass MyControl, GetType() is MyControl, which is not
					// ThresholdType, so the else branch runs. That branch fetches the getCurrIndex
					// ID from ThresholdClass on every call rather than caching it, and then calls
					// nonvirtually.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getCurrIndex);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurrIndex", "()I"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayListControl']/method[@name='setCurrIndex' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setCurrIndex", "(I)V", "GetSetCurrIndex_IHandler")]
			set {
				// This ID is cached separately from the getter's, so reading CurrIndex does not
				// prepare assignment and assigning does not prepare reading.
				if (id_setCurrIndex_I == IntPtr.Zero)
					id_setCurrIndex_I = JNIEnv.GetMethodID (class_ref, "setCurrIndex", "(I)V");
				try {
					// A single stack slot carries the int argument. The stackalloc memory stays
					// valid for the whole JNI call and needs no pinning or freeing.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					// Same virtual/nonvirtual choice as the getter, so base.CurrIndex = value
					// inside an override reaches the Java setter.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setCurrIndex_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCurrIndex", "(I)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// CurrListSize has only a getter, so there is one delegate and one method ID for it.
		/// </summary>
		static Delegate cb_getCurrListSize;
#pragma warning disable 0169
		/// <summary>
		/// Built on the first request from the runtime and reused for every later registration.
		/// </summary>
		static Delegate GetGetCurrListSizeHandler ()
		{
			if (cb_getCurrListSize == null)
				cb_getCurrListSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCurrListSize);
			return cb_getCurrListSize;
		}

		/// <summary>
		/// Hands the int from the virtual property straight back to Java; a primitive result needs
		/// no reference conversion.
		/// </summary>
		static int n_GetCurrListSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayListControl __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayListControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CurrListSize;
		}
#pragma warning restore 0169

		static IntPtr id_getCurrListSize;
		/// <summary>
		/// Each read is a fresh call into Java, so the value reflects the Java list as it is when
		/// read.
		/// </summary>
		public virtual int CurrListSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayListControl']/method[@name='getCurrListSize' and count(parameter)=0]"
			[Register ("getCurrListSize", "()I", "GetGetCurrListSizeHandler")]
			get {
				// Lazily cached, like every method ID in this class.
				if (id_getCurrListSize == IntPtr.Zero)
					id_getCurrListSize = JNIEnv.GetMethodID (class_ref, "getCurrListSize", "()I");
				try {
					// A subclass that overrides CurrListSize and calls base lands in the else
					// branch and reads the Java value directly.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getCurrListSize);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurrListSize", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for Java's getCurrentPlayableModel when a subclass peer needs to call back into
		/// managed code.
		/// </summary>
		static Delegate cb_getCurrentPlayableModel;
#pragma warning disable 0169
		static Delegate GetGetCurrentPlayableModelHandler ()
		{
			if (cb_getCurrentPlayableModel == null)
				cb_getCurrentPlayableModel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentPlayableModel);
			return cb_getCurrentPlayableModel;
		}

		/// <summary>
		/// ToLocalJniHandle turns the managed PlayableModel wrapper into a new local JNI reference,
		/// which Java receives as the method's return value.
		/// </summary>
		static IntPtr n_GetCurrentPlayableModel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayListControl __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayListControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CurrentPlayableModel);
		}
#pragma warning restore 0169

		static IntPtr id_getCurrentPlayableModel;
		/// <summary>
		/// Returns a managed wrapper around whatever Java object getCurrentPlayableModel yields.
		/// </summary>
		public virtual global::Com.Rennerio.Ting.Android.Opensdk.Model.PlayableModel CurrentPlayableModel {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayListControl']/method[@name='getCurrentPlayableModel' and count(parameter)=0]"
			[Register ("getCurrentPlayableModel", "()Lcom/rennerio/ting/android/opensdk/model/PlayableModel;", "GetGetCurrentPlayableModelHandler")]
			get {
				// The JNI signature includes the return type, so the lookup fails if the Java
				// method returns a different class.
				if (id_getCurrentPlayableModel == IntPtr.Zero)
					id_getCurrentPlayableModel = JNIEnv.GetMethodID (class_ref, "getCurrentPlayableModel", "()Lcom/rennerio/ting/android/opensdk/model/PlayableModel;");
				try {
					// TransferLocalRef hands the local reference returned by CallObjectMethod to
					// the wrapper GetObject produces, so the reference is released through that
					// wrapper and not left in the JNI frame.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.PlayableModel> (JNIEnv.CallObjectMethod (Handle, id_getCurrentPlayableModel), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.PlayableModel> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurrentPlayableModel", "()Lcom/rennerio/ting/android/opensdk/model/PlayableModel;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for Java's isLoading callback, built once on demand.
		/// </summary>
		static Delegate cb_isLoading;
#pragma warning disable 0169
		static Delegate GetIsLoadingHandler ()
		{
			if (cb_isLoading == null)
				cb_isLoading = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsLoading);
			return cb_isLoading;
		}

		/// <summary>
		/// JNI booleans map directly to bool, so the property value goes back to Java unconverted.
		/// </summary>
		static bool n_IsLoading (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayListControl __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayListControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsLoading;
		}
#pragma warning restore 0169

		static IntPtr id_isLoading;
		/// <summary>
		/// The Java method isLoading is exposed as the read-only property IsLoading.
		/// </summary>
		public virtual bool IsLoading {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayListControl']/method[@name='isLoading' and count(parameter)=0]"
			[Register ("isLoading", "()Z", "GetIsLoadingHandler")]
			get {
				if (id_isLoading == IntPtr.Zero)
					id_isLoading = JNIEnv.GetMethodID (class_ref, "isLoading", "()Z");
				try {
					// Uses the boolean call variants; using the int variants against a ()Z method
					// would not match the JNI signature.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isLoading);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isLoading", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for Java's getLastIndex callback.
		/// </summary>
		static Delegate cb_getLastIndex;
#pragma warning disable 0169
		static Delegate GetGetLastIndexHandler ()
		{
			if (cb_getLastIndex == null)
				cb_getLastIndex = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLastIndex);
			return cb_getLastIndex;
		}

		/// <summary>
		/// Forwards to the virtual LastIndex property, so an override answers Java's call.
		/// </summary>
		static int n_GetLastIndex (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayListControl __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayListControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LastIndex;
		}
#pragma warning restore 0169

		static IntPtr id_getLastIndex;
		/// <summary>
		/// Read-only int property; every read goes to the Java object.
		/// </summary>
		public virtual int LastIndex {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayListControl']/method[@name='getLastIndex' and count(parameter)=0]"
			[Register ("getLastIndex", "()I", "GetGetLastIndexHandler")]
			get {
				if (id_getLastIndex == IntPtr.Zero)
					id_getLastIndex = JNIEnv.GetMethodID (class_ref, "getLastIndex", "()I");
				try {
					// Same dispatch rule as the other getters: the cached ID for this exact type,
					// and a per-call nonvirtual lookup for a subclass.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getLastIndex);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLastIndex", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for Java's getLastRadio callback.
		/// </summary>
		static Delegate cb_getLastRadio;
#pragma warning disable 0169
		static Delegate GetGetLastRadioHandler ()
		{
			if (cb_getLastRadio == null)
				cb_getLastRadio = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLastRadio);
			return cb_getLastRadio;
		}

		/// <summary>
		/// Converts the managed Radio result into a new local reference for Java to receive.
		/// </summary>
		static IntPtr n_GetLastRadio (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayListControl __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayListControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LastRadio);
		}
#pragma warning restore 0169

		static IntPtr id_getLastRadio;
		/// <summary>
		/// Read-only property returning a Radio wrapper; unlike Radio further down, it has no
		/// setter.
		/// </summary>
		public virtual global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio LastRadio {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayListControl']/method[@name='getLastRadio' and count(parameter)=0]"
			[Register ("getLastRadio", "()Lcom/rennerio/ting/android/opensdk/model/live/radio/Radio;", "GetGetLastRadioHandler")]
			get {
				if (id_getLastRadio == IntPtr.Zero)
					id_getLastRadio = JNIEnv.GetMethodID (class_ref, "getLastRadio", "()Lcom/rennerio/ting/android/opensdk/model/live/radio/Radio;");
				try {
					// The wrapper takes over the local reference returned by the call, through
					// TransferLocalRef.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio> (JNIEnv.CallObjectMethod (Handle, id_getLastRadio), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLastRadio", "()Lcom/rennerio/ting/android/opensdk/model/live/radio/Radio;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for Java's getParams callback.
		/// </summary>
		static Delegate cb_getParams;
#pragma warning disable 0169
		static Delegate GetGetParamsHandler ()
		{
			if (cb_getParams == null)
				cb_getParams = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetParams);
			return cb_getParams;
		}

		/// <summary>
		/// JavaDictionary&lt;string, string&gt;.ToLocalJniHandle turns the managed dictionary into
		/// a local reference to a java.util.Map, which is then handed to Java as the return value.
		/// </summary>
		static IntPtr n_GetParams (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayListControl __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayListControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaDictionary<string, string>.ToLocalJniHandle (__this.Params);
		}
#pragma warning restore 0169

		static IntPtr id_getParams;
		/// <summary>
		/// The Java method returns java.util.Map, which is exposed here as IDictionary&lt;string,
		/// string&gt;.
		/// </summary>
		public virtual global::System.Collections.Generic.IDictionary<string, string> Params {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayListControl']/method[@name='getParams' and count(parameter)=0]"
			[Register ("getParams", "()Ljava/util/Map;", "GetGetParamsHandler")]
			get {
				if (id_getParams == IntPtr.Zero)
					id_getParams = JNIEnv.GetMethodID (class_ref, "getParams", "()Ljava/util/Map;");
				try {
					// FromJniHandle wraps the returned Map reference as a managed dictionary and
					// takes ownership of it through TransferLocalRef.
					if (GetType () == ThresholdType)
						return JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getParams), JniHandleOwnership.TransferLocalRef);
					else
						return JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getParams", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for Java's getPlayList callback.
		/// </summary>
		static Delegate cb_getPlayList;
#pragma warning disable 0169
		static Delegate GetGetPlayListHandler ()
		{
			if (cb_getPlayList == null)
				cb_getPlayList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPlayList);
			return cb_getPlayList;
		}

		static IntPtr n_GetPlayList (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayListControl __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayListControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaList<Track>.ToLocalJniHandle turns the managed list into a local java.util.List
			// reference for the return.
			return JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track>.ToLocalJniHandle (__this.PlayList);
		}
#pragma warning restore 0169

		static IntPtr id_getPlayList;
		/// <summary>
		/// Exposes the Java List of Track objects as IList&lt;Track&gt;.
		/// </summary>
		public virtual global::System.Collections.Generic.IList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> PlayList {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayListControl']/method[@name='getPlayList' and count(parameter)=0]"
			[Register ("getPlayList", "()Ljava/util/List;", "GetGetPlayListHandler")]
			get {
				if (id_getPlayList == IntPtr.Zero)
					id_getPlayList = JNIEnv.GetMethodID (class_ref, "getPlayList", "()Ljava/util/List;");
				try {
					// FromJniHandle wraps the returned List reference and takes ownership of it;
					// each call returns a new wrapper obtained from Java.
					if (GetType () == ThresholdType)
						return JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getPlayList), JniHandleOwnership.TransferLocalRef);
					else
						return JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlayList", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for Java's getPlaySource callback.
		/// </summary>
		static Delegate cb_getPlaySource;
#pragma warning disable 0169
		static Delegate GetGetPlaySourceHandler ()
		{
			if (cb_getPlaySource == null)
				cb_getPlaySource = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPlaySource);
			return cb_getPlaySource;
		}

		/// <summary>
		/// Returns the int from the virtual PlaySource property to Java unchanged.
		/// </summary>
		static int n_GetPlaySource (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayListControl __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayListControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PlaySource;
		}
#pragma warning restore 0169

		static IntPtr id_getPlaySource;
		/// <summary>
		/// An int that can be compared with the PlaySource constants further down; for example, a
		/// result of 3 equals PlaySourceRadio.
		/// </summary>
		public virtual int PlaySource {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayListControl']/method[@name='getPlaySource' and count(parameter)=0]"
			[Register ("getPlaySource", "()I", "GetGetPlaySourceHandler")]
			get {
				if (id_getPlaySource == IntPtr.Zero)
					id_getPlaySource = JNIEnv.GetMethodID (class_ref, "getPlaySource", "()I");
				try {
					// Uses a cached ID on the exact type and a nonvirtual call for subclasses,
					// like every other getter here.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getPlaySource);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlaySource", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for Java's getPositiveSeq callback.
		/// </summary>
		static Delegate cb_getPositiveSeq;
#pragma warning disable 0169
		static Delegate GetGetPositiveSeqHandler ()
		{
			if (cb_getPositiveSeq == null)
				cb_getPositiveSeq = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetPositiveSeq);
			return cb_getPositiveSeq;
		}

		/// <summary>
		/// Forwards to the virtual PositiveSeq property and returns its bool.
		/// </summary>
		static bool n_GetPositiveSeq (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayListControl __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayListControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PositiveSeq;
		}
#pragma warning restore 0169

		static IntPtr id_getPositiveSeq;
		/// <summary>
		/// The Java getter is named getPositiveSeq rather than isPositiveSeq, and it maps to this
		/// bool property.
		/// </summary>
		public virtual bool PositiveSeq {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayListControl']/method[@name='getPositiveSeq' and count(parameter)=0]"
			[Register ("getPositiveSeq", "()Z", "GetGetPositiveSeqHandler")]
			get {
				if (id_getPositiveSeq == IntPtr.Zero)
					id_getPositiveSeq = JNIEnv.GetMethodID (class_ref, "getPositiveSeq", "()Z");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_getPositiveSeq);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPositiveSeq", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for Java's getPreIndex callback.
		/// </summary>
		static Delegate cb_getPreIndex;
#pragma warning disable 0169
		static Delegate GetGetPreIndexHandler ()
		{
			if (cb_getPreIndex == null)
				cb_getPreIndex = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPreIndex);
			return cb_getPreIndex;
		}

		/// <summary>
		/// Forwards to the virtual PreIndex property.
		/// </summary>
		static int n_GetPreIndex (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayListControl __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayListControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PreIndex;
		}
#pragma warning restore 0169

		static IntPtr id_getPreIndex;
		/// <summary>
		/// Read-only int property; each read calls into Java.
		/// </summary>
		public virtual int PreIndex {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayListControl']/method[@name='getPreIndex' and count(parameter)=0]"
			[Register ("getPreIndex", "()I", "GetGetPreIndexHandler")]
			get {
				if (id_getPreIndex == IntPtr.Zero)
					id_getPreIndex = JNIEnv.GetMethodID (class_ref, "getPreIndex", "()I");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getPreIndex);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPreIndex", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for Java's getRadio callback.
		/// </summary>
		static Delegate cb_getRadio;
#pragma warning disable 0169
		static Delegate GetGetRadioHandler ()
		{
			if (cb_getRadio == null)
				cb_getRadio = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRadio);
			return cb_getRadio;
		}

		/// <summary>
		/// Converts the managed Radio into a new local reference for Java.
		/// </summary>
		static IntPtr n_GetRadio (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayListControl __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayListControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Radio);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for Java's setRadio callback, cached apart from the getter's delegate.
		/// </summary>
		static Delegate cb_setRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_;
#pragma warning disable 0169
		static Delegate GetSetRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_Handler ()
		{
			if (cb_setRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_ == null)
				cb_setRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_);
			return cb_setRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_;
		}

		/// <summary>
		/// Entry point for Java's setRadio on a subclass peer; it converts both the receiver and
		/// the argument before calling the managed setter.
		/// </summary>
		static void n_SetRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayListControl __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayListControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer is used because native_p0 belongs to the JNI caller, so the wrapper
			// must not release it.
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Radio = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getRadio and setRadio IDs are cached separately, and each is filled on first use of
		/// its accessor.
		/// </summary>
		static IntPtr id_getRadio;
		static IntPtr id_setRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_;
		/// <summary>
		/// Unlike LastRadio, this property has both a getter and a setter, each backed by its own
		/// Java method.
		/// </summary>
		public virtual unsafe global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio Radio {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayListControl']/method[@name='getRadio' and count(parameter)=0]"
			[Register ("getRadio", "()Lcom/rennerio/ting/android/opensdk/model/live/radio/Radio;", "GetGetRadioHandler")]
			get {
				// Getter ID lookup, done once per process.
				if (id_getRadio == IntPtr.Zero)
					id_getRadio = JNIEnv.GetMethodID (class_ref, "getRadio", "()Lcom/rennerio/ting/android/opensdk/model/live/radio/Radio;");
				try {
					// The returned Radio reference is handed to the wrapper through
					// TransferLocalRef.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio> (JNIEnv.CallObjectMethod (Handle, id_getRadio), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRadio", "()Lcom/rennerio/ting/android/opensdk/model/live/radio/Radio;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayListControl']/method[@name='setRadio' and count(parameter)=1 and parameter[1][@type='com.rennerio.ting.android.opensdk.model.live.radio.Radio']]"
			[Register ("setRadio", "(Lcom/rennerio/ting/android/opensdk/model/live/radio/Radio;)V", "GetSetRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_Handler")]
			set {
				// Setter ID lookup, independent of the getter's.
				if (id_setRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_ == IntPtr.Zero)
					id_setRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_ = JNIEnv.GetMethodID (class_ref, "setRadio", "(Lcom/rennerio/ting/android/opensdk/model/live/radio/Radio;)V");
				try {
					// One argument slot holds the JNI reference for the Radio being assigned.
					JValue* __args = stackalloc JValue [1];
					// JValue built from the wrapper carries that wrapper's Handle. No new
					// reference is made, so the finally block has nothing to release.
					__args [0] = new JValue (value);
					// A subclass setter that calls base reaches Java's setRadio through the
					// nonvirtual branch.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRadio", "(Lcom/rennerio/ting/android/opensdk/model/live/radio/Radio;)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for Java's addPlayList callback.
		/// </summary>
		static Delegate cb_addPlayList_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetAddPlayList_Ljava_util_List_Handler ()
		{
			if (cb_addPlayList_Ljava_util_List_ == null)
				cb_addPlayList_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddPlayList_Ljava_util_List_);
			return cb_addPlayList_Ljava_util_List_;
		}

		/// <summary>
		/// Entry point for Java's addPlayList on a subclass peer.
		/// </summary>
		static void n_AddPlayList_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayListControl __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayListControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the caller's java.util.List reference as IList<Track> without taking
			// ownership, since the caller still owns it.
			global::System.Collections.Generic.IList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> p0 = JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddPlayList (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for addPlayList, keyed by its (Ljava/util/List;)V signature.
		/// </summary>
		static IntPtr id_addPlayList_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayListControl']/method[@name='addPlayList' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.rennerio.ting.android.opensdk.model.track.Track&gt;']]"
		[Register ("addPlayList", "(Ljava/util/List;)V", "GetAddPlayList_Ljava_util_List_Handler")]
		public virtual unsafe void AddPlayList (global::System.Collections.Generic.IList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> p0)
		{
			if (id_addPlayList_Ljava_util_List_ == IntPtr.Zero)
				id_addPlayList_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "addPlayList", "(Ljava/util/List;)V");
			// ToLocalJniHandle creates a local reference to a Java list for p0. It is made before
			// the try block so that the finally block always has a reference to release.
			IntPtr native_p0 = JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track>.ToLocalJniHandle (p0);
			try {
				// The single argument slot holds the list reference made above.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The argument is already prepared, so both branches pass the same slot.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_addPlayList_Ljava_util_List_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addPlayList", "(Ljava/util/List;)V"), __args);
			} finally {
				// This reference was created here, so it is released here, whether the call
				// returns normally or throws; without this, each call would leave one more local
				// reference in the JNI frame.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate for Java's getNextIndex(boolean) callback.
		/// </summary>
		static Delegate cb_getNextIndex_Z;
#pragma warning disable 0169
		static Delegate GetGetNextIndex_ZHandler ()
		{
			if (cb_getNextIndex_Z == null)
				cb_getNextIndex_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, int>) n_GetNextIndex_Z);
			return cb_getNextIndex_Z;
		}

		/// <summary>
		/// The bool from Java is passed unchanged to the virtual GetNextIndex, and its int result
		/// goes back to Java.
		/// </summary>
		static int n_GetNextIndex_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayListControl __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayListControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetNextIndex (p0);
		}
#pragma warning restore 0169

		static IntPtr id_getNextIndex_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayListControl']/method[@name='getNextIndex' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("getNextIndex", "(Z)I", "GetGetNextIndex_ZHandler")]
		public virtual unsafe int GetNextIndex (bool p0)
		{
			// Lazy ID lookup for getNextIndex.
			if (id_getNextIndex_Z == IntPtr.Zero)
				id_getNextIndex_Z = JNIEnv.GetMethodID (class_ref, "getNextIndex", "(Z)I");
			try {
				JValue* __args = stackalloc JValue [1];
				// The bool argument goes into the JNI slot as a jboolean.
				__args [0] = new JValue (p0);
				// A subclass override calling base.GetNextIndex(flag) takes the nonvirtual branch
				// with the same argument slot.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getNextIndex_Z, __args);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNextIndex", "(Z)I"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java's getNextPlayList(boolean) callback. Despite the name, the Java method
		/// returns void.
		/// </summary>
		static Delegate cb_getNextPlayList_Z;
#pragma warning disable 0169
		static Delegate GetGetNextPlayList_ZHandler ()
		{
			if (cb_getNextPlayList_Z == null)
				cb_getNextPlayList_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_GetNextPlayList_Z);
			return cb_getNextPlayList_Z;
		}

		/// <summary>
		/// Forwards the flag to the virtual GetNextPlayList; there is no value to return to Java.
		/// </summary>
		static void n_GetNextPlayList_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayListControl __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayListControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GetNextPlayList (p0);
		}
#pragma warning restore 0169

		static IntPtr id_getNextPlayList_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayListControl']/method[@name='getNextPlayList' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("getNextPlayList", "(Z)V", "GetGetNextPlayList_ZHandler")]
		public virtual unsafe void GetNextPlayList (bool p0)
		{
			// Lazy lookup of the void getNextPlayList ID.
			if (id_getNextPlayList_Z == IntPtr.Zero)
				id_getNextPlayList_Z = JNIEnv.GetMethodID (class_ref, "getNextPlayList", "(Z)V");
			try {
				// One slot carries the boolean argument.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_getNextPlayList_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNextPlayList", "(Z)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java's getPlayMode callback.
		/// </summary>
		static Delegate cb_getPlayMode;
#pragma warning disable 0169
		static Delegate GetGetPlayModeHandler ()
		{
			if (cb_getPlayMode == null)
				cb_getPlayMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPlayMode);
			return cb_getPlayMode;
		}

		/// <summary>
		/// Converts the PlayMode returned by the managed method into a new local reference for
		/// Java.
		/// </summary>
		static IntPtr n_GetPlayMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayListControl __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayListControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetPlayMode ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getPlayMode; the signature names the nested PlayMode enum with a dollar
		/// sign, as JNI requires for nested classes.
		/// </summary>
		static IntPtr id_getPlayMode;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayListControl']/method[@name='getPlayMode' and count(parameter)=0]"
		[Register ("getPlayMode", "()Lcom/rennerio/ting/android/opensdk/player/service/XmPlayListControl$PlayMode;", "GetGetPlayModeHandler")]
		public virtual global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayListControl.PlayMode GetPlayMode ()
		{
			// Lazy ID lookup; the return type in the signature must match the Java method exactly.
			if (id_getPlayMode == IntPtr.Zero)
				id_getPlayMode = JNIEnv.GetMethodID (class_ref, "getPlayMode", "()Lcom/rennerio/ting/android/opensdk/player/service/XmPlayListControl$PlayMode;");
			try {
				// The returned enum constant is wrapped as PlayMode, and the wrapper takes over
				// the local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayListControl.PlayMode> (JNIEnv.CallObjectMethod (Handle, id_getPlayMode), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayListControl.PlayMode> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlayMode", "()Lcom/rennerio/ting/android/opensdk/player/service/XmPlayListControl$PlayMode;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java's getPlayableModel(int) callback.
		/// </summary>
		static Delegate cb_getPlayableModel_I;
#pragma warning disable 0169
		static Delegate GetGetPlayableModel_IHandler ()
		{
			if (cb_getPlayableModel_I == null)
				cb_getPlayableModel_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetPlayableModel_I);
			return cb_getPlayableModel_I;
		}

		/// <summary>
		/// Passes the int to the virtual GetPlayableModel and returns its result to Java as a new
		/// local reference.
		/// </summary>
		static IntPtr n_GetPlayableModel_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayListControl __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayListControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetPlayableModel (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID keyed by the (I) parameter and the PlayableModel return type.
		/// </summary>
		static IntPtr id_getPlayableModel_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayListControl']/method[@name='getPlayableModel' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getPlayableModel", "(I)Lcom/rennerio/ting/android/opensdk/model/PlayableModel;", "GetGetPlayableModel_IHandler")]
		public virtual unsafe global::Com.Rennerio.Ting.Android.Opensdk.Model.PlayableModel GetPlayableModel (int p0)
		{
			// Lazy lookup of the getPlayableModel ID.
			if (id_getPlayableModel_I == IntPtr.Zero)
				id_getPlayableModel_I = JNIEnv.GetMethodID (class_ref, "getPlayableModel", "(I)Lcom/rennerio/ting/android/opensdk/model/PlayableModel;");
			try {
				JValue* __args = stackalloc JValue [1];
				// The int index goes into the single argument slot.
				__args [0] = new JValue (p0);
				// TransferLocalRef gives the returned model reference to the new wrapper.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.PlayableModel> (JNIEnv.CallObjectMethod (Handle, id_getPlayableModel_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.PlayableModel> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlayableModel", "(I)Lcom/rennerio/ting/android/opensdk/model/PlayableModel;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java's getPrePlayList(boolean) callback, another void method whose name
		/// starts with get.
		/// </summary>
		static Delegate cb_getPrePlayList_Z;
#pragma warning disable 0169
		static Delegate GetGetPrePlayList_ZHandler ()
		{
			if (cb_getPrePlayList_Z == null)
				cb_getPrePlayList_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_GetPrePlayList_Z);
			return cb_getPrePlayList_Z;
		}

		/// <summary>
		/// Forwards the flag to the virtual GetPrePlayList.
		/// </summary>
		static void n_GetPrePlayList_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayListControl __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayListControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GetPrePlayList (p0);
		}
#pragma warning restore 0169

		static IntPtr id_getPrePlayList_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayListControl']/method[@name='getPrePlayList' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("getPrePlayList", "(Z)V", "GetGetPrePlayList_ZHandler")]
		public virtual unsafe void GetPrePlayList (bool p0)
		{
			// Lazy lookup of the getPrePlayList ID.
			if (id_getPrePlayList_Z == IntPtr.Zero)
				id_getPrePlayList_Z = JNIEnv.GetMethodID (class_ref, "getPrePlayList", "(Z)V");
			try {
				// One slot carries the boolean argument.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_getPrePlayList_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPrePlayList", "(Z)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java's permutePlayList callback.
		/// </summary>
		static Delegate cb_permutePlayList;
#pragma warning disable 0169
		static Delegate GetPermutePlayListHandler ()
		{
			if (cb_permutePlayList == null)
				cb_permutePlayList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_PermutePlayList);
			return cb_permutePlayList;
		}

		/// <summary>
		/// Returns the bool produced by the virtual PermutePlayList to Java.
		/// </summary>
		static bool n_PermutePlayList (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayListControl __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayListControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PermutePlayList ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the parameterless permutePlayList, which returns a boolean.
		/// </summary>
		static IntPtr id_permutePlayList;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayListControl']/method[@name='permutePlayList' and count(parameter)=0]"
		[Register ("permutePlayList", "()Z", "GetPermutePlayListHandler")]
		public virtual bool PermutePlayList ()
		{
			// Lazy lookup of the permutePlayList ID. No arguments are passed, so no argument slot
			// is allocated.
			if (id_permutePlayList == IntPtr.Zero)
				id_permutePlayList = JNIEnv.GetMethodID (class_ref, "permutePlayList", "()Z");
			try {
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_permutePlayList);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "permutePlayList", "()Z"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java's removeListByIndex(int) callback.
		/// </summary>
		static Delegate cb_removeListByIndex_I;
#pragma warning disable 0169
		static Delegate GetRemoveListByIndex_IHandler ()
		{
			if (cb_removeListByIndex_I == null)
				cb_removeListByIndex_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_RemoveListByIndex_I);
			return cb_removeListByIndex_I;
		}

		/// <summary>
		/// Forwards the int to the virtual RemoveListByIndex.
		/// </summary>
		static void n_RemoveListByIndex_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayListControl __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayListControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemoveListByIndex (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for removeListByIndex with its (I)V signature.
		/// </summary>
		static IntPtr id_removeListByIndex_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayListControl']/method[@name='removeListByIndex' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("removeListByIndex", "(I)V", "GetRemoveListByIndex_IHandler")]
		public virtual unsafe void RemoveListByIndex (int p0)
		{
			// Lazy lookup of the removeListByIndex ID.
			if (id_removeListByIndex_I == IntPtr.Zero)
				id_removeListByIndex_I = JNIEnv.GetMethodID (class_ref, "removeListByIndex", "(I)V");
			try {
				// The int index goes into the single argument slot.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_removeListByIndex_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeListByIndex", "(I)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java's resetPlayList callback.
		/// </summary>
		static Delegate cb_resetPlayList;
#pragma warning disable 0169
		static Delegate GetResetPlayListHandler ()
		{
			if (cb_resetPlayList == null)
				cb_resetPlayList = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ResetPlayList);
			return cb_resetPlayList;
		}

		/// <summary>
		/// Calls the virtual ResetPlayList with no arguments.
		/// </summary>
		static void n_ResetPlayList (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayListControl __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayListControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResetPlayList ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the parameterless, void resetPlayList.
		/// </summary>
		static IntPtr id_resetPlayList;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayListControl']/method[@name='resetPlayList' and count(parameter)=0]"
		[Register ("resetPlayList", "()V", "GetResetPlayListHandler")]
		public virtual void ResetPlayList ()
		{
			// Lazy lookup of the resetPlayList ID; with no arguments, no argument slot is needed.
			if (id_resetPlayList == IntPtr.Zero)
				id_resetPlayList = JNIEnv.GetMethodID (class_ref, "resetPlayList", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_resetPlayList);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "resetPlayList", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java's two-argument setPlayList(Map, List) callback.
		/// </summary>
		static Delegate cb_setPlayList_Ljava_util_Map_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetPlayList_Ljava_util_Map_Ljava_util_List_Handler ()
		{
			if (cb_setPlayList_Ljava_util_Map_Ljava_util_List_ == null)
				cb_setPlayList_Ljava_util_Map_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetPlayList_Ljava_util_Map_Ljava_util_List_);
			return cb_setPlayList_Ljava_util_Map_Ljava_util_List_;
		}

		/// <summary>
		/// Entry point for Java's setPlayList on a subclass peer; both reference arguments are
		/// wrapped before the managed method runs.
		/// </summary>
		static void n_SetPlayList_Ljava_util_Map_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayListControl __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayListControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The map is wrapped without taking ownership, because the JNI caller owns native_p0.
			global::System.Collections.Generic.IDictionary<string, string> p0 = JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			// The track list is wrapped the same way, also without taking ownership.
			global::System.Collections.Generic.IList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> p1 = JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetPlayList (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setPlayList; the signature lists the Map parameter first and the List
		/// second, in the order the arguments are placed below.
		/// </summary>
		static IntPtr id_setPlayList_Ljava_util_Map_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayListControl']/method[@name='setPlayList' and count(parameter)=2 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[2][@type='java.util.List&lt;com.rennerio.ting.android.opensdk.model.track.Track&gt;']]"
		[Register ("setPlayList", "(Ljava/util/Map;Ljava/util/List;)V", "GetSetPlayList_Ljava_util_Map_Ljava_util_List_Handler")]
		public virtual unsafe void SetPlayList (global::System.Collections.Generic.IDictionary<string, string> p0, global::System.Collections.Generic.IList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> p1)
		{
			// Lazy lookup of the setPlayList ID.
			if (id_setPlayList_Ljava_util_Map_Ljava_util_List_ == IntPtr.Zero)
				id_setPlayList_Ljava_util_Map_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setPlayList", "(Ljava/util/Map;Ljava/util/List;)V");
			// Both conversions run before the try block, so the finally block always releases both
			// references. The dictionary becomes a local java.util.Map reference.
			IntPtr native_p0 = JavaDictionary<string, string>.ToLocalJniHandle (p0);
			// The track list becomes a local java.util.List reference.
			IntPtr native_p1 = JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track>.ToLocalJniHandle (p1);
			try {
				// Two slots are needed. Their order must match the (Map, List) signature, or Java
				// would receive the arguments swapped.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setPlayList_Ljava_util_Map_Ljava_util_List_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPlayList", "(Ljava/util/Map;Ljava/util/List;)V"), __args);
			} finally {
				// Both local references were created by this method, so both are released after
				// the call, even if the call throws.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate for Java's setPlayListChangeListener callback.
		/// </summary>
		static Delegate cb_setPlayListChangeListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmDataCallback_;
#pragma warning disable 0169
		static Delegate GetSetPlayListChangeListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmDataCallback_Handler ()
		{
			if (cb_setPlayListChangeListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmDataCallback_ == null)
				cb_setPlayListChangeListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmDataCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPlayListChangeListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmDataCallback_);
			return cb_setPlayListChangeListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmDataCallback_;
		}

		/// <summary>
		/// Entry point for Java's setPlayListChangeListener on a subclass peer.
		/// </summary>
		static void n_SetPlayListChangeListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmDataCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayListControl __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayListControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java callback as the managed IXmDataCallback interface, without taking
			// ownership of the caller's reference.
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmDataCallback p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmDataCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetPlayListChangeListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setPlayListChangeListener, which takes an IXmDataCallback.
		/// </summary>
		static IntPtr id_setPlayListChangeListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmDataCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayListControl']/method[@name='setPlayListChangeListener' and count(parameter)=1 and parameter[1][@type='com.rennerio.ting.android.opensdk.player.service.IXmDataCallback']]"
		[Register ("setPlayListChangeListener", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmDataCallback;)V", "GetSetPlayListChangeListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmDataCallback_Handler")]
		public virtual unsafe void SetPlayListChangeListener (global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmDataCallback p0)
		{
			// Lazy lookup of the setPlayListChangeListener ID.
			if (id_setPlayListChangeListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmDataCallback_ == IntPtr.Zero)
				id_setPlayListChangeListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmDataCallback_ = JNIEnv.GetMethodID (class_ref, "setPlayListChangeListener", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmDataCallback;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The JValue carries the Handle of the managed callback object. No local reference
				// is created, so nothing is released afterwards.
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setPlayListChangeListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmDataCallback_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPlayListChangeListener", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmDataCallback;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java's setPlayMode callback. A Func is used rather than an Action because
		/// the Java method returns a PlayMode.
		/// </summary>
		static Delegate cb_setPlayMode_Lcom_rennerio_ting_android_opensdk_player_service_XmPlayListControl_PlayMode_;
#pragma warning disable 0169
		static Delegate GetSetPlayMode_Lcom_rennerio_ting_android_opensdk_player_service_XmPlayListControl_PlayMode_Handler ()
		{
			if (cb_setPlayMode_Lcom_rennerio_ting_android_opensdk_player_service_XmPlayListControl_PlayMode_ == null)
				cb_setPlayMode_Lcom_rennerio_ting_android_opensdk_player_service_XmPlayListControl_PlayMode_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetPlayMode_Lcom_rennerio_ting_android_opensdk_player_service_XmPlayListControl_PlayMode_);
			return cb_setPlayMode_Lcom_rennerio_ting_android_opensdk_player_service_XmPlayListControl_PlayMode_;
		}

		/// <summary>
		/// Converts the incoming enum reference to a PlayMode wrapper and returns the managed
		/// method's result to Java as a new local reference.
		/// </summary>
		static IntPtr n_SetPlayMode_Lcom_rennerio_ting_android_opensdk_player_service_XmPlayListControl_PlayMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayListControl __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayListControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayListControl.PlayMode p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayListControl.PlayMode> (native_p0, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle produces the reference that Java receives as setPlayMode's return
			// value.
			return JNIEnv.ToLocalJniHandle (__this.SetPlayMode (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setPlayMode, whose signature takes a PlayMode and also returns one.
		/// </summary>
		static IntPtr id_setPlayMode_Lcom_rennerio_ting_android_opensdk_player_service_XmPlayListControl_PlayMode_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayListControl']/method[@name='setPlayMode' and count(parameter)=1 and parameter[1][@type='com.rennerio.ting.android.opensdk.player.service.XmPlayListControl.PlayMode']]"
		[Register ("setPlayMode", "(Lcom/rennerio/ting/android/opensdk/player/service/XmPlayListControl$PlayMode;)Lcom/rennerio/ting/android/opensdk/player/service/XmPlayListControl$PlayMode;", "GetSetPlayMode_Lcom_rennerio_ting_android_opensdk_player_service_XmPlayListControl_PlayMode_Handler")]
		public virtual unsafe global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayListControl.PlayMode SetPlayMode (global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayListControl.PlayMode p0)
		{
			// Lazy lookup of the setPlayMode ID.
			if (id_setPlayMode_Lcom_rennerio_ting_android_opensdk_player_service_XmPlayListControl_PlayMode_ == IntPtr.Zero)
				id_setPlayMode_Lcom_rennerio_ting_android_opensdk_player_service_XmPlayListControl_PlayMode_ = JNIEnv.GetMethodID (class_ref, "setPlayMode", "(Lcom/rennerio/ting/android/opensdk/player/service/XmPlayListControl$PlayMode;)Lcom/rennerio/ting/android/opensdk/player/service/XmPlayListControl$PlayMode;");
			try {
				JValue* __args = stackalloc JValue [1];
				// The argument slot carries the Handle of the PlayMode wrapper.
				__args [0] = new JValue (p0);
				// The returned PlayMode reference is wrapped with TransferLocalRef, so the new
				// wrapper owns it.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayListControl.PlayMode> (JNIEnv.CallObjectMethod (Handle, id_setPlayMode_Lcom_rennerio_ting_android_opensdk_player_service_XmPlayListControl_PlayMode_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayListControl.PlayMode> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPlayMode", "(Lcom/rennerio/ting/android/opensdk/player/service/XmPlayListControl$PlayMode;)Lcom/rennerio/ting/android/opensdk/player/service/XmPlayListControl$PlayMode;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java's updateTrackInPlayList(int, Track) callback.
		/// </summary>
		static Delegate cb_updateTrackInPlayList_ILcom_rennerio_ting_android_opensdk_model_track_Track_;
#pragma warning disable 0169
		static Delegate GetUpdateTrackInPlayList_ILcom_rennerio_ting_android_opensdk_model_track_Track_Handler ()
		{
			if (cb_updateTrackInPlayList_ILcom_rennerio_ting_android_opensdk_model_track_Track_ == null)
				cb_updateTrackInPlayList_ILcom_rennerio_ting_android_opensdk_model_track_Track_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_UpdateTrackInPlayList_ILcom_rennerio_ting_android_opensdk_model_track_Track_);
			return cb_updateTrackInPlayList_ILcom_rennerio_ting_android_opensdk_model_track_Track_;
		}

		/// <summary>
		/// Entry point for Java's updateTrackInPlayList on a subclass peer. The int arrives by
		/// value and the Track arrives as a reference.
		/// </summary>
		static void n_UpdateTrackInPlayList_ILcom_rennerio_ting_android_opensdk_model_track_Track_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayListControl __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayListControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Track reference without taking ownership, because the caller owns it.
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track p1 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.UpdateTrackInPlayList (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID keyed by the (ILTrack;)V signature: an int first, then a Track.
		/// </summary>
		static IntPtr id_updateTrackInPlayList_ILcom_rennerio_ting_android_opensdk_model_track_Track_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayListControl']/method[@name='updateTrackInPlayList' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.rennerio.ting.android.opensdk.model.track.Track']]"
		[Register ("updateTrackInPlayList", "(ILcom/rennerio/ting/android/opensdk/model/track/Track;)V", "GetUpdateTrackInPlayList_ILcom_rennerio_ting_android_opensdk_model_track_Track_Handler")]
		public virtual unsafe void UpdateTrackInPlayList (int p0, global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track p1)
		{
			// Lazy lookup of the updateTrackInPlayList ID.
			if (id_updateTrackInPlayList_ILcom_rennerio_ting_android_opensdk_model_track_Track_ == IntPtr.Zero)
				id_updateTrackInPlayList_ILcom_rennerio_ting_android_opensdk_model_track_Track_ = JNIEnv.GetMethodID (class_ref, "updateTrackInPlayList", "(ILcom/rennerio/ting/android/opensdk/model/track/Track;)V");
			try {
				// Two argument slots, filled in signature order: the int at index 0 and the
				// Track's Handle at index 1.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// Neither argument created a new local reference, so the finally block has nothing
				// to free.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_updateTrackInPlayList_ILcom_rennerio_ting_android_opensdk_model_track_Track_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateTrackInPlayList", "(ILcom/rennerio/ting/android/opensdk/model/track/Track;)V"), __args);
			} finally {
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayListControl']/field[@name='PLAY_SOURCE_NONE']"
		[Register ("PLAY_SOURCE_NONE")]
		public const int PlaySourceNone = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayListControl']/field[@name='PLAY_SOURCE_RADIO']"
		[Register ("PLAY_SOURCE_RADIO")]
		public const int PlaySourceRadio = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayListControl']/field[@name='PLAY_SOURCE_TRACK']"
		[Register ("PLAY_SOURCE_TRACK")]
		public const int PlaySourceTrack = (int) 2;

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayListControl.PlayMode']"
		[global::Android.Runtime.Register ("com/rennerio/ting/android/opensdk/player/service/XmPlayListControl$PlayMode", DoNotGenerateAcw=true)]
		public sealed class PlayMode : global::Java.Lang.Enum {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayListControl.PlayMode']/field[@name='PLAY_MODEL_LIST']"
			static IntPtr PLAY_MODEL_LIST_jfieldId;
			/// <summary>
			/// Each read asks Java for the PLAY_MODEL_LIST static field and wraps the result; the
			/// field ID is cached, but the value is fetched on every read.
			/// </summary>
			[Register ("PLAY_MODEL_LIST")]
			public static global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayListControl.PlayMode PlayModelList {
				get {
					// This class_ref is PlayMode's own, which hides the outer one, so the field is
					// looked up on the enum class.
					if (PLAY_MODEL_LIST_jfieldId == IntPtr.Zero)
						PLAY_MODEL_LIST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PLAY_MODEL_LIST", "Lcom/rennerio/ting/android/opensdk/player/service/XmPlayListControl$PlayMode;");
					// GetStaticObjectField returns a local reference, which the wrapper takes over
					// through TransferLocalRef.
					return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayListControl.PlayMode>(JNIEnv.GetStaticObjectField (class_ref, PLAY_MODEL_LIST_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayListControl.PlayMode']/field[@name='PLAY_MODEL_LIST_LOOP']"
			static IntPtr PLAY_MODEL_LIST_LOOP_jfieldId;
			/// <summary>
			/// Static accessor for the PLAY_MODEL_LIST_LOOP constant, fetched from Java on each
			/// read.
			/// </summary>
			[Register ("PLAY_MODEL_LIST_LOOP")]
			public static global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayListControl.PlayMode PlayModelListLoop {
				get {
					// The field ID is looked up once and kept in its own static.
					if (PLAY_MODEL_LIST_LOOP_jfieldId == IntPtr.Zero)
						PLAY_MODEL_LIST_LOOP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PLAY_MODEL_LIST_LOOP", "Lcom/rennerio/ting/android/opensdk/player/service/XmPlayListControl$PlayMode;");
					// Wraps the constant and takes over its local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayListControl.PlayMode>(JNIEnv.GetStaticObjectField (class_ref, PLAY_MODEL_LIST_LOOP_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayListControl.PlayMode']/field[@name='PLAY_MODEL_RANDOM']"
			static IntPtr PLAY_MODEL_RANDOM_jfieldId;
			/// <summary>
			/// Static accessor for the PLAY_MODEL_RANDOM constant, read from Java each time.
			/// </summary>
			[Register ("PLAY_MODEL_RANDOM")]
			public static global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayListControl.PlayMode PlayModelRandom {
				get {
					// Field ID cached after the first lookup on the enum class.
					if (PLAY_MODEL_RANDOM_jfieldId == IntPtr.Zero)
						PLAY_MODEL_RANDOM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PLAY_MODEL_RANDOM", "Lcom/rennerio/ting/android/opensdk/player/service/XmPlayListControl$PlayMode;");
					// The returned constant is wrapped with TransferLocalRef.
					return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayListControl.PlayMode>(JNIEnv.GetStaticObjectField (class_ref, PLAY_MODEL_RANDOM_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayListControl.PlayMode']/field[@name='PLAY_MODEL_SINGLE']"
			static IntPtr PLAY_MODEL_SINGLE_jfieldId;
			/// <summary>
			/// Static accessor for the PLAY_MODEL_SINGLE constant.
			/// </summary>
			[Register ("PLAY_MODEL_SINGLE")]
			public static global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayListControl.PlayMode PlayModelSingle {
				get {
					// Field ID cached after the first lookup.
					if (PLAY_MODEL_SINGLE_jfieldId == IntPtr.Zero)
						PLAY_MODEL_SINGLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PLAY_MODEL_SINGLE", "Lcom/rennerio/ting/android/opensdk/player/service/XmPlayListControl$PlayMode;");
					// Reads and wraps the static field value.
					return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayListControl.PlayMode>(JNIEnv.GetStaticObjectField (class_ref, PLAY_MODEL_SINGLE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayListControl.PlayMode']/field[@name='PLAY_MODEL_SINGLE_LOOP']"
			static IntPtr PLAY_MODEL_SINGLE_LOOP_jfieldId;
			/// <summary>
			/// Static accessor for the PLAY_MODEL_SINGLE_LOOP constant.
			/// </summary>
			[Register ("PLAY_MODEL_SINGLE_LOOP")]
			public static global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayListControl.PlayMode PlayModelSingleLoop {
				get {
					// Field ID cached after the first lookup.
					if (PLAY_MODEL_SINGLE_LOOP_jfieldId == IntPtr.Zero)
						PLAY_MODEL_SINGLE_LOOP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PLAY_MODEL_SINGLE_LOOP", "Lcom/rennerio/ting/android/opensdk/player/service/XmPlayListControl$PlayMode;");
					// Reads and wraps the static field value, taking over its local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayListControl.PlayMode>(JNIEnv.GetStaticObjectField (class_ref, PLAY_MODEL_SINGLE_LOOP_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			
			/// <summary>
			/// The enum's own class handle, separate from the outer class's field of the same name.
			/// </summary>
			static IntPtr java_class_handle;
			/// <summary>
			/// Hides both the outer class's class_ref and the one in Java.Lang.Enum. All static
			/// field and method lookups in PlayMode therefore resolve against the nested Java class
			/// named with a dollar sign.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/player/service/XmPlayListControl$PlayMode", ref java_class_handle);
				}
			}

			/// <summary>
			/// Points dispatch at the enum class. All PlayMode members shown are static, so this
			/// matters only to inherited instance members.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Reports PlayMode as the exact type; the class is sealed, so no subclass can change
			/// it.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (PlayMode); }
			}

			/// <summary>
			/// Internal, so only this assembly creates wrappers around existing enum references, as
			/// GetObject does above.
			/// </summary>
			internal PlayMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// ID of Java's static getIndex(int), cached on first call.
			/// </summary>
			static IntPtr id_getIndex_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayListControl.PlayMode']/method[@name='getIndex' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("getIndex", "(I)Lcom/rennerio/ting/android/opensdk/player/service/XmPlayListControl$PlayMode;", "")]
			public static unsafe global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayListControl.PlayMode GetIndex (int p0)
			{
				// A static method needs GetStaticMethodID; an instance ID from GetMethodID would
				// not match.
				if (id_getIndex_I == IntPtr.Zero)
					id_getIndex_I = JNIEnv.GetStaticMethodID (class_ref, "getIndex", "(I)Lcom/rennerio/ting/android/opensdk/player/service/XmPlayListControl$PlayMode;");
				try {
					JValue* __args = stackalloc JValue [1];
					// The int goes into the single argument slot.
					__args [0] = new JValue (p0);
					// A static call has no receiver object and no virtual dispatch. The returned
					// enum reference is wrapped and taken over through TransferLocalRef.
					return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayListControl.PlayMode> (JNIEnv.CallStaticObjectMethod (class_ref, id_getIndex_I, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// ID of the standard enum valueOf(String), cached on first call.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayListControl.PlayMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/rennerio/ting/android/opensdk/player/service/XmPlayListControl$PlayMode;", "")]
			public static unsafe global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayListControl.PlayMode ValueOf (string p0)
			{
				// Lazy static method lookup on the enum class.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/rennerio/ting/android/opensdk/player/service/XmPlayListControl$PlayMode;");
				// NewString creates a local Java string from p0 before the try block, so the
				// finally block can always release it.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					// The string reference goes into the single argument slot.
					__args [0] = new JValue (native_p0);
					// Looks up the constant by name and wraps the result.
					return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayListControl.PlayMode> (JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the string reference created above, whether valueOf returns or throws.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// ID of the standard enum values(), cached on first call.
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayListControl.PlayMode']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/rennerio/ting/android/opensdk/player/service/XmPlayListControl$PlayMode;", "")]
			public static unsafe global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayListControl.PlayMode[] Values ()
			{
				// Lazy static method lookup for values().
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/rennerio/ting/android/opensdk/player/service/XmPlayListControl$PlayMode;");
				try {
					// GetArray converts the returned Java array into a managed PlayMode[] and
					// takes over the array's local reference through TransferLocalRef. The cast is
					// needed because GetArray returns a general Array.
					return (global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayListControl.PlayMode[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayListControl.PlayMode));
				} finally {
				}
			}

		}
	}
}

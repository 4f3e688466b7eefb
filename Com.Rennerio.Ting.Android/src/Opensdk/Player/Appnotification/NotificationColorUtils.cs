/*
 * Lets C# code reach a Java notification-color helper class through JNI. Static properties read
 * and write the class's static fields, and static methods pass a Context, a RemoteViews and an int
 * to Java static methods. The nested model class wraps a Java object that has title color, content
 * color and dark-background accessors, and it registers callbacks so that Java calls reach
 * overrides in C# subclasses. Each field and method accessor looks up its JNI ID on first use and
 * keeps it in a static IntPtr. All of those lookups resolve against class_ref, which caches the
 * Java class handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Rennerio.Ting.Android.Opensdk.Player.Appnotification {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.appnotification']/class[@name='NotificationColorUtils']"
	[global::Android.Runtime.Register ("com/rennerio/ting/android/opensdk/player/appnotification/NotificationColorUtils", DoNotGenerateAcw=true)]
	public class NotificationColorUtils : global::Java.Lang.Object {

		/// <summary>
		/// Cached JNI field ID for COLOR_UNDEF. IntPtr.Zero means it has not been looked up yet,
		/// and the getter and setter share this one slot.
		/// </summary>
		static IntPtr COLOR_UNDEF_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.appnotification']/class[@name='NotificationColorUtils']/field[@name='COLOR_UNDEF']"
		[Register ("COLOR_UNDEF")]
		public static int ColorUndef {
			get {
				// The lookup happens on the first get or set only. "I" is the JNI signature for a
				// Java int field.
				if (COLOR_UNDEF_jfieldId == IntPtr.Zero)
					COLOR_UNDEF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "COLOR_UNDEF", "I");
				// The Java field is read on every access and no value is kept in C#, so a change
				// made by Java code shows up on the next get.
				return JNIEnv.GetStaticIntField (class_ref, COLOR_UNDEF_jfieldId);
			}
			set {
				if (COLOR_UNDEF_jfieldId == IntPtr.Zero)
					COLOR_UNDEF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "COLOR_UNDEF", "I");
				// Writes straight into the Java static field, so Java code that reads COLOR_UNDEF
				// sees the new value.
				JNIEnv.SetStaticField (class_ref, COLOR_UNDEF_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached field ID for EVENTCONTENT_COLOR, filled on first access in the same way as the
		/// one above.
		/// </summary>
		static IntPtr EVENTCONTENT_COLOR_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.appnotification']/class[@name='NotificationColorUtils']/field[@name='EVENTCONTENT_COLOR']"
		[Register ("EVENTCONTENT_COLOR")]
		public static int EventcontentColor {
			get {
				if (EVENTCONTENT_COLOR_jfieldId == IntPtr.Zero)
					EVENTCONTENT_COLOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EVENTCONTENT_COLOR", "I");
				return JNIEnv.GetStaticIntField (class_ref, EVENTCONTENT_COLOR_jfieldId);
			}
			set {
				if (EVENTCONTENT_COLOR_jfieldId == IntPtr.Zero)
					EVENTCONTENT_COLOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EVENTCONTENT_COLOR", "I");
				JNIEnv.SetStaticField (class_ref, EVENTCONTENT_COLOR_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached field ID for EVENTCONTENT_TITLE_COLOR. Zero until the first get or set.
		/// </summary>
		static IntPtr EVENTCONTENT_TITLE_COLOR_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.appnotification']/class[@name='NotificationColorUtils']/field[@name='EVENTCONTENT_TITLE_COLOR']"
		[Register ("EVENTCONTENT_TITLE_COLOR")]
		public static int EventcontentTitleColor {
			get {
				if (EVENTCONTENT_TITLE_COLOR_jfieldId == IntPtr.Zero)
					EVENTCONTENT_TITLE_COLOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EVENTCONTENT_TITLE_COLOR", "I");
				return JNIEnv.GetStaticIntField (class_ref, EVENTCONTENT_TITLE_COLOR_jfieldId);
			}
			set {
				if (EVENTCONTENT_TITLE_COLOR_jfieldId == IntPtr.Zero)
					EVENTCONTENT_TITLE_COLOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EVENTCONTENT_TITLE_COLOR", "I");
				JNIEnv.SetStaticField (class_ref, EVENTCONTENT_TITLE_COLOR_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached field ID for the string field NOTIFICATION_CONTENT. Its signature
		/// Ljava/lang/String; differs from the int fields, so a wrong signature here would make the
		/// lookup fail.
		/// </summary>
		static IntPtr NOTIFICATION_CONTENT_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.appnotification']/class[@name='NotificationColorUtils']/field[@name='NOTIFICATION_CONTENT']"
		[Register ("NOTIFICATION_CONTENT")]
		public static string NotificationContent {
			get {
				if (NOTIFICATION_CONTENT_jfieldId == IntPtr.Zero)
					NOTIFICATION_CONTENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NOTIFICATION_CONTENT", "Ljava/lang/String;");
				// GetStaticObjectField returns a JNI local reference. TransferLocalRef hands that
				// reference to GetString, which turns it into a C# string and frees the reference.
				return JNIEnv.GetString (JNIEnv.GetStaticObjectField (class_ref, NOTIFICATION_CONTENT_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (NOTIFICATION_CONTENT_jfieldId == IntPtr.Zero)
					NOTIFICATION_CONTENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NOTIFICATION_CONTENT", "Ljava/lang/String;");
				// NewString makes a Java string and returns a local reference to it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetStaticField (class_ref, NOTIFICATION_CONTENT_jfieldId, native_value);
				} finally {
					// Only the local reference is deleted. The static field keeps its own
					// reference to the string, so the value stays set, and the local reference
					// table does not grow with repeated sets.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for NOTIFICATION_LINE2_COLOR, an int field handled like COLOR_UNDEF.
		/// </summary>
		static IntPtr NOTIFICATION_LINE2_COLOR_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.appnotification']/class[@name='NotificationColorUtils']/field[@name='NOTIFICATION_LINE2_COLOR']"
		[Register ("NOTIFICATION_LINE2_COLOR")]
		public static int NotificationLine2Color {
			get {
				if (NOTIFICATION_LINE2_COLOR_jfieldId == IntPtr.Zero)
					NOTIFICATION_LINE2_COLOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NOTIFICATION_LINE2_COLOR", "I");
				return JNIEnv.GetStaticIntField (class_ref, NOTIFICATION_LINE2_COLOR_jfieldId);
			}
			set {
				if (NOTIFICATION_LINE2_COLOR_jfieldId == IntPtr.Zero)
					NOTIFICATION_LINE2_COLOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NOTIFICATION_LINE2_COLOR", "I");
				JNIEnv.SetStaticField (class_ref, NOTIFICATION_LINE2_COLOR_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached field ID for the string field NOTIFICATION_TITLE. Get and set follow the
		/// NOTIFICATION_CONTENT pattern, including the local reference handling.
		/// </summary>
		static IntPtr NOTIFICATION_TITLE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.appnotification']/class[@name='NotificationColorUtils']/field[@name='NOTIFICATION_TITLE']"
		[Register ("NOTIFICATION_TITLE")]
		public static string NotificationTitle {
			get {
				if (NOTIFICATION_TITLE_jfieldId == IntPtr.Zero)
					NOTIFICATION_TITLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NOTIFICATION_TITLE", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetStaticObjectField (class_ref, NOTIFICATION_TITLE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (NOTIFICATION_TITLE_jfieldId == IntPtr.Zero)
					NOTIFICATION_TITLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NOTIFICATION_TITLE", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetStaticField (class_ref, NOTIFICATION_TITLE_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for NOTIFICATION_TITLE_COLOR, an int field.
		/// </summary>
		static IntPtr NOTIFICATION_TITLE_COLOR_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.appnotification']/class[@name='NotificationColorUtils']/field[@name='NOTIFICATION_TITLE_COLOR']"
		[Register ("NOTIFICATION_TITLE_COLOR")]
		public static int NotificationTitleColor {
			get {
				if (NOTIFICATION_TITLE_COLOR_jfieldId == IntPtr.Zero)
					NOTIFICATION_TITLE_COLOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NOTIFICATION_TITLE_COLOR", "I");
				return JNIEnv.GetStaticIntField (class_ref, NOTIFICATION_TITLE_COLOR_jfieldId);
			}
			set {
				if (NOTIFICATION_TITLE_COLOR_jfieldId == IntPtr.Zero)
					NOTIFICATION_TITLE_COLOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NOTIFICATION_TITLE_COLOR", "I");
				JNIEnv.SetStaticField (class_ref, NOTIFICATION_TITLE_COLOR_jfieldId, value);
			}
		}

		/// <summary>
		/// Holds the Java class handle once FindClass has filled it through the ref argument. It
		/// hides the base class's member of the same name.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass resolves the class only while java_class_handle is still zero and
				// caches the handle there, so later calls reuse it. Every ID lookup in this class
				// goes through this property.
				return JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/player/appnotification/NotificationColorUtils", ref java_class_handle);
			}
		}

		/// <summary>
		/// The base class uses ThresholdClass and ThresholdType to tell an exact instance of this
		/// class from a C# subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NotificationColorUtils); }
		}

		/// <summary>
		/// Wraps a Java object that already exists. transfer states whether this wrapper takes over
		/// the given reference.
		/// </summary>
		protected NotificationColorUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.appnotification']/class[@name='NotificationColorUtils']/constructor[@name='NotificationColorUtils' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NotificationColorUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the base constructor already attached a Java object, the code must not create a
			// second one, so it returns early.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A C# subclass needs a Java instance of the Java type registered for that
				// subclass, not of the base Java class. So the instance is created from GetType()
				// and the "()V" signature instead of id_ctor.
				if (GetType () != typeof (NotificationColorUtils)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// FinishCreateInstance runs the Java constructor on the instance that
					// StartCreateInstance allocated. Both steps are needed before Handle can be
					// used.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Exact-type path: the no-argument constructor ID is looked up once and cached in
				// id_ctor.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Same two-step creation as the subclass path, but it uses the cached constructor
				// ID on class_ref.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static IntPtr id_isDarkNotificationBar_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.appnotification']/class[@name='NotificationColorUtils']/method[@name='isDarkNotificationBar' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("isDarkNotificationBar", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool IsDarkNotificationBar (global::Android.Content.Context p0)
		{
			// Static Java method, so the call goes against class_ref and no instance handle. The
			// method ID is cached after the first call.
			if (id_isDarkNotificationBar_Landroid_content_Context_ == IntPtr.Zero)
				id_isDarkNotificationBar_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "isDarkNotificationBar", "(Landroid/content/Context;)Z");
			// Space for one JNI argument on the stack. It only has to live until the call below
			// returns.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Returns the Java method's boolean result unchanged.
			bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_isDarkNotificationBar_Landroid_content_Context_, __args);
			return __ret;
		}

		static IntPtr id_setContentTextColor_Landroid_content_Context_Landroid_widget_RemoteViews_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.appnotification']/class[@name='NotificationColorUtils']/method[@name='setContentTextColor' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.widget.RemoteViews'] and parameter[3][@type='int']]"
		[Register ("setContentTextColor", "(Landroid/content/Context;Landroid/widget/RemoteViews;I)V", "")]
		public static unsafe void SetContentTextColor (global::Android.Content.Context p0, global::Android.Widget.RemoteViews p1, int p2)
		{
			// The signature takes a Context, a RemoteViews and an int and returns void. The method
			// ID is looked up once and reused.
			if (id_setContentTextColor_Landroid_content_Context_Landroid_widget_RemoteViews_I == IntPtr.Zero)
				id_setContentTextColor_Landroid_content_Context_Landroid_widget_RemoteViews_I = JNIEnv.GetStaticMethodID (class_ref, "setContentTextColor", "(Landroid/content/Context;Landroid/widget/RemoteViews;I)V");
			// Argument slots must follow the JNI signature order: Context first, then RemoteViews,
			// then the int.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// Void static call. Any change the Java side makes to p1 is made on the Java
			// RemoteViews that p1 wraps.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setContentTextColor_Landroid_content_Context_Landroid_widget_RemoteViews_I, __args);
		}

		static IntPtr id_setTitleTextColor_Landroid_content_Context_Landroid_widget_RemoteViews_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.appnotification']/class[@name='NotificationColorUtils']/method[@name='setTitleTextColor' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.widget.RemoteViews'] and parameter[3][@type='int']]"
		[Register ("setTitleTextColor", "(Landroid/content/Context;Landroid/widget/RemoteViews;I)V", "")]
		public static unsafe void SetTitleTextColor (global::Android.Content.Context p0, global::Android.Widget.RemoteViews p1, int p2)
		{
			// Same pattern as SetContentTextColor, for the Java setTitleTextColor method, with its
			// own cached ID.
			if (id_setTitleTextColor_Landroid_content_Context_Landroid_widget_RemoteViews_I == IntPtr.Zero)
				id_setTitleTextColor_Landroid_content_Context_Landroid_widget_RemoteViews_I = JNIEnv.GetStaticMethodID (class_ref, "setTitleTextColor", "(Landroid/content/Context;Landroid/widget/RemoteViews;I)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setTitleTextColor_Landroid_content_Context_Landroid_widget_RemoteViews_I, __args);
		}
		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.appnotification']/class[@name='NotificationColorUtils.NotificationColorModel']"
		[global::Android.Runtime.Register ("com/rennerio/ting/android/opensdk/player/appnotification/NotificationColorUtils$NotificationColorModel", DoNotGenerateAcw=true)]
		public class NotificationColorModel : global::Java.Lang.Object {


			/// <summary>
			/// The nested class keeps its own class handle and lookup, declared new so that it
			/// hides the members it inherits.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					// The $ in the name is the JNI form for a nested Java class inside
					// NotificationColorUtils.
					return JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/player/appnotification/NotificationColorUtils$NotificationColorModel", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (NotificationColorModel); }
			}

			protected NotificationColorModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// The delegate is created once and cached. The handler name in the Register attribute
			/// on the getter lets the runtime find it when Java calls getContentColor on a subclass
			/// instance.
			/// </summary>
			static Delegate cb_getContentColor;
			static Delegate GetGetContentColorHandler ()
			{
				if (cb_getContentColor == null)
					cb_getContentColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetContentColor);
				return cb_getContentColor;
			}

			/// <summary>
			/// Java-to-C# entry point. It finds the C# wrapper for the Java object (DoNotTransfer,
			/// because the JNI caller owns that reference) and reads the virtual property, so a C#
			/// override runs.
			/// </summary>
			static int n_GetContentColor (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Appnotification.NotificationColorUtils.NotificationColorModel __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Appnotification.NotificationColorUtils.NotificationColorModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.ContentColor;
			}

			static Delegate cb_setContentColor_I;
			static Delegate GetSetContentColor_IHandler ()
			{
				if (cb_setContentColor_I == null)
					cb_setContentColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetContentColor_I);
				return cb_setContentColor_I;
			}

			/// <summary>
			/// Java-to-C# entry point for setContentColor. It sets the virtual property on the C#
			/// wrapper, so a C# override receives the value.
			/// </summary>
			static void n_SetContentColor_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Appnotification.NotificationColorUtils.NotificationColorModel __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Appnotification.NotificationColorUtils.NotificationColorModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.ContentColor = p0;
			}

			static IntPtr id_getContentColor;
			static IntPtr id_setContentColor_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.appnotification']/class[@name='NotificationColorUtils.NotificationColorModel']/method[@name='getContentColor' and count(parameter)=0]"
			public virtual unsafe int ContentColor {
				[Register ("getContentColor", "()I", "GetGetContentColorHandler")]
				get {
					if (id_getContentColor == IntPtr.Zero)
						id_getContentColor = JNIEnv.GetMethodID (class_ref, "getContentColor", "()I");
					// For an exact instance, a normal virtual call is used. For a C# subclass, a
					// nonvirtual call to the Java implementation is used, so that
					// base.ContentColor inside an override does not route back through the Java
					// override into the same C# override forever.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getContentColor);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getContentColor", "()I"));
				}
				// The registered handler name connects Java's setContentColor to the callback
				// delegate above.
				[Register ("setContentColor", "(I)V", "GetSetContentColor_IHandler")]
				set {
					if (id_setContentColor_I == IntPtr.Zero)
						id_setContentColor_I = JNIEnv.GetMethodID (class_ref, "setContentColor", "(I)V");
					// One int argument is passed on the stack. The same exact-type or subclass
					// choice as in the getter follows.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setContentColor_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setContentColor", "(I)V"), __args);
				}
			}

			/// <summary>
			/// Cached delegate for Java calls to isDarkNotificationBg, named in the getter's
			/// Register attribute.
			/// </summary>
			static Delegate cb_isDarkNotificationBg;
			static Delegate GetIsDarkNotificationBgHandler ()
			{
				if (cb_isDarkNotificationBg == null)
					cb_isDarkNotificationBg = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDarkNotificationBg);
				return cb_isDarkNotificationBg;
			}

			/// <summary>
			/// Returns the C# property value for the Java caller, which also covers an override in
			/// a subclass.
			/// </summary>
			static bool n_IsDarkNotificationBg (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Appnotification.NotificationColorUtils.NotificationColorModel __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Appnotification.NotificationColorUtils.NotificationColorModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.DarkNotificationBg;
			}

			static Delegate cb_setDarkNotificationBg_Z;
			static Delegate GetSetDarkNotificationBg_ZHandler ()
			{
				if (cb_setDarkNotificationBg_Z == null)
					cb_setDarkNotificationBg_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetDarkNotificationBg_Z);
				return cb_setDarkNotificationBg_Z;
			}

			/// <summary>
			/// Passes the boolean from Java into the C# property setter.
			/// </summary>
			static void n_SetDarkNotificationBg_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Appnotification.NotificationColorUtils.NotificationColorModel __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Appnotification.NotificationColorUtils.NotificationColorModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.DarkNotificationBg = p0;
			}

			static IntPtr id_isDarkNotificationBg;
			static IntPtr id_setDarkNotificationBg_Z;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.appnotification']/class[@name='NotificationColorUtils.NotificationColorModel']/method[@name='isDarkNotificationBg' and count(parameter)=0]"
			public virtual unsafe bool DarkNotificationBg {
				[Register ("isDarkNotificationBg", "()Z", "GetIsDarkNotificationBgHandler")]
				get {
					// "()Z" is the JNI signature of a method with no arguments that returns a
					// boolean.
					if (id_isDarkNotificationBg == IntPtr.Zero)
						id_isDarkNotificationBg = JNIEnv.GetMethodID (class_ref, "isDarkNotificationBg", "()Z");
					// For subclasses, the nonvirtual method ID is looked up again on every call
					// rather than cached.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isDarkNotificationBg);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isDarkNotificationBg", "()Z"));
				}
				[Register ("setDarkNotificationBg", "(Z)V", "GetSetDarkNotificationBg_ZHandler")]
				set {
					if (id_setDarkNotificationBg_Z == IntPtr.Zero)
						id_setDarkNotificationBg_Z = JNIEnv.GetMethodID (class_ref, "setDarkNotificationBg", "(Z)V");
					// The bool is wrapped in a JValue that matches the (Z)V signature.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setDarkNotificationBg_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDarkNotificationBg", "(Z)V"), __args);
				}
			}

			/// <summary>
			/// Cached delegate for Java calls to getTitleColor on subclass instances.
			/// </summary>
			static Delegate cb_getTitleColor;
			static Delegate GetGetTitleColorHandler ()
			{
				if (cb_getTitleColor == null)
					cb_getTitleColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTitleColor);
				return cb_getTitleColor;
			}

			/// <summary>
			/// Reads TitleColor through the C# wrapper so that overrides are honored.
			/// </summary>
			static int n_GetTitleColor (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Appnotification.NotificationColorUtils.NotificationColorModel __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Appnotification.NotificationColorUtils.NotificationColorModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.TitleColor;
			}

			static Delegate cb_setTitleColor_I;
			static Delegate GetSetTitleColor_IHandler ()
			{
				if (cb_setTitleColor_I == null)
					cb_setTitleColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTitleColor_I);
				return cb_setTitleColor_I;
			}

			/// <summary>
			/// Sets TitleColor through the C# wrapper with the int passed from Java.
			/// </summary>
			static void n_SetTitleColor_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Appnotification.NotificationColorUtils.NotificationColorModel __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Appnotification.NotificationColorUtils.NotificationColorModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.TitleColor = p0;
			}

			static IntPtr id_getTitleColor;
			static IntPtr id_setTitleColor_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.appnotification']/class[@name='NotificationColorUtils.NotificationColorModel']/method[@name='getTitleColor' and count(parameter)=0]"
			public virtual unsafe int TitleColor {
				[Register ("getTitleColor", "()I", "GetGetTitleColorHandler")]
				get {
					// The getTitleColor ID is looked up once on class_ref and used only when the
					// instance's type is exactly this class.
					if (id_getTitleColor == IntPtr.Zero)
						id_getTitleColor = JNIEnv.GetMethodID (class_ref, "getTitleColor", "()I");
					// Same dispatch rule as ContentColor: an exact type makes a virtual call, and
					// a subclass makes a nonvirtual call against ThresholdClass.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getTitleColor);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTitleColor", "()I"));
				}
				[Register ("setTitleColor", "(I)V", "GetSetTitleColor_IHandler")]
				set {
					if (id_setTitleColor_I == IntPtr.Zero)
						id_setTitleColor_I = JNIEnv.GetMethodID (class_ref, "setTitleColor", "(I)V");
					// One int slot for the new title color, valid only during the call below.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setTitleColor_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTitleColor", "(I)V"), __args);
				}
			}

		}
	}
}

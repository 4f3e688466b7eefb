/*
 * Wraps a Java object handle so .NET code can call the Java class's methods through JNI. Each
 * instance method looks up its Java method ID once and caches it in a static field. It then packs
 * its arguments into a stack-allocated JValue array and invokes the method on Handle. When a .NET
 * subclass overrides a virtual member, Java calls back through a static n_ method, which converts
 * the raw JNI pointers into .NET objects and dispatches to the override. The static methods
 * ReadRawTextFile, SetFlip and SetMode call the Java class directly and have no callback path.
 */
using System;
using Android.Runtime;
using Android.Content;
using Java.Nio;

namespace Com.Openglplayer
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.openglplayer']/class[@name='GLProgram']"
	[global::Android.Runtime.Register("com/openglplayer/GLProgram", DoNotGenerateAcw=true)]
	public class GLProgram : global::Java.Lang.Object
	{

		/// <summary>
		/// Cached JNI class reference, shared by every instance and by every method ID lookup
		/// below.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass takes the cache field by ref, so the class is resolved on first access
				// and later reads reuse the stored handle.
				return JNIEnv.FindClass ("com/openglplayer/GLProgram", ref java_class_handle);
			}
		}

		/// <summary>
		/// Every wrapper below compares GetType() with ThresholdType to choose a virtual JNI call
		/// or a nonvirtual call against ThresholdClass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GLProgram); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer states whether this
		/// wrapper takes ownership of the passed reference.
		/// </summary>
		protected GLProgram (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached JNI ID of the no-argument Java constructor, resolved on the first construction of
		/// a plain GLProgram.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.openglplayer']/class[@name='GLProgram']/constructor[@name='GLProgram' and count(parameter)=0]"
		[global::Android.Runtime.Register(".ctor", "()V", "")]
		public unsafe GLProgram () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means this wrapper is already bound to a Java object, so the body
			// must not create a second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A .NET subclass has its own Java peer class, so its instance is created from the
				// runtime type rather than from GLProgram's cached constructor ID.
				if (GetType () != typeof (GLProgram)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// Creation happens in two steps: the new object's local reference is handed to
					// SetHandle first, then FinishCreateInstance runs the Java constructor on it.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Plain GLProgram path: the constructor ID is resolved once and reused on later
				// constructions.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Holds the delegate for the isProgramBuilt callback, so the same delegate is returned
		/// each time it is requested.
		/// </summary>
		static Delegate cb_isProgramBuilt;
#pragma warning disable 0169
		static Delegate GetIsProgramBuiltHandler ()
		{
			if (cb_isProgramBuilt == null)
				cb_isProgramBuilt = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsProgramBuilt);
			return cb_isProgramBuilt;
		}

		/// <summary>
		/// Entry point from Java: maps the raw this pointer to its .NET wrapper without taking
		/// ownership, then reads the property, which may be overridden.
		/// </summary>
		static bool n_IsProgramBuilt (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Openglplayer.GLProgram __this = global::Java.Lang.Object.GetObject<global::Com.Openglplayer.GLProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsProgramBuilt;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for isProgramBuilt, filled on first read.
		/// </summary>
		static IntPtr id_isProgramBuilt;
		public virtual unsafe bool IsProgramBuilt {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.openglplayer']/class[@name='GLProgram']/method[@name='isProgramBuilt' and count(parameter)=0]"
			[Register ("isProgramBuilt", "()Z", "GetIsProgramBuiltHandler")]
			get {
				// Resolved once per process; every later read skips the lookup.
				if (id_isProgramBuilt == IntPtr.Zero)
					id_isProgramBuilt = JNIEnv.GetMethodID (class_ref, "isProgramBuilt", "()Z");
				try {

					// An exact GLProgram uses a normal virtual call, while a subclass gets a
					// nonvirtual call so it reaches the Java implementation rather than looping
					// back into its own .NET override through the callback. The ID in the
					// nonvirtual branch is looked up on every call, not cached.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isProgramBuilt);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isProgramBuilt", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Holds the delegate for the buildProgram callback, created on first request.
		/// </summary>
		static Delegate cb_buildProgram_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetBuildProgram_Landroid_content_Context_Handler ()
		{
			if (cb_buildProgram_Landroid_content_Context_ == null)
				cb_buildProgram_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_BuildProgram_Landroid_content_Context_);
			return cb_buildProgram_Landroid_content_Context_;
		}

		/// <summary>
		/// Converts both the receiver and the Context argument from JNI handles without taking
		/// ownership, then dispatches to the .NET BuildProgram.
		/// </summary>
		static void n_BuildProgram_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Openglplayer.GLProgram __this = global::Java.Lang.Object.GetObject<global::Com.Openglplayer.GLProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.BuildProgram (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for buildProgram.
		/// </summary>
		static IntPtr id_buildProgram_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.openglplayer']/class[@name='GLProgram']/method[@name='buildProgram' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("buildProgram", "(Landroid/content/Context;)V", "GetBuildProgram_Landroid_content_Context_Handler")]
		public virtual unsafe void BuildProgram (global::Android.Content.Context p0)
		{
			// Lazy one-time lookup of the method ID against the class reference.
			if (id_buildProgram_Landroid_content_Context_ == IntPtr.Zero)
				id_buildProgram_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "buildProgram", "(Landroid/content/Context;)V");
			try {
				// One JValue slot per Java parameter; the block lives only for this call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Same virtual versus nonvirtual choice as IsProgramBuilt.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_buildProgram_Landroid_content_Context_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "buildProgram", "(Landroid/content/Context;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Holds the delegate for the buildTextures callback.
		/// </summary>
		static Delegate cb_buildTextures_Ljava_nio_Buffer_Ljava_nio_Buffer_Ljava_nio_Buffer_II;
#pragma warning disable 0169
		static Delegate GetBuildTextures_Ljava_nio_Buffer_Ljava_nio_Buffer_Ljava_nio_Buffer_IIHandler ()
		{
			if (cb_buildTextures_Ljava_nio_Buffer_Ljava_nio_Buffer_Ljava_nio_Buffer_II == null)
				cb_buildTextures_Ljava_nio_Buffer_Ljava_nio_Buffer_Ljava_nio_Buffer_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int, int>) n_BuildTextures_Ljava_nio_Buffer_Ljava_nio_Buffer_Ljava_nio_Buffer_II);
			return cb_buildTextures_Ljava_nio_Buffer_Ljava_nio_Buffer_Ljava_nio_Buffer_II;
		}

		/// <summary>
		/// Each of the three Buffer handles is wrapped separately; the two ints arrive as plain
		/// values and need no conversion.
		/// </summary>
		static void n_BuildTextures_Ljava_nio_Buffer_Ljava_nio_Buffer_Ljava_nio_Buffer_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, int p3, int p4)
		{
			global::Com.Openglplayer.GLProgram __this = global::Java.Lang.Object.GetObject<global::Com.Openglplayer.GLProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Nio.Buffer p0 = global::Java.Lang.Object.GetObject<global::Java.Nio.Buffer> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Nio.Buffer p1 = global::Java.Lang.Object.GetObject<global::Java.Nio.Buffer> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Nio.Buffer p2 = global::Java.Lang.Object.GetObject<global::Java.Nio.Buffer> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.BuildTextures (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for buildTextures.
		/// </summary>
		static IntPtr id_buildTextures_Ljava_nio_Buffer_Ljava_nio_Buffer_Ljava_nio_Buffer_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.openglplayer']/class[@name='GLProgram']/method[@name='buildTextures' and count(parameter)=5 and parameter[1][@type='java.nio.Buffer'] and parameter[2][@type='java.nio.Buffer'] and parameter[3][@type='java.nio.Buffer'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("buildTextures", "(Ljava/nio/Buffer;Ljava/nio/Buffer;Ljava/nio/Buffer;II)V", "GetBuildTextures_Ljava_nio_Buffer_Ljava_nio_Buffer_Ljava_nio_Buffer_IIHandler")]
		public virtual unsafe void BuildTextures (global::Java.Nio.Buffer p0, global::Java.Nio.Buffer p1, global::Java.Nio.Buffer p2, int p3, int p4)
		{
			if (id_buildTextures_Ljava_nio_Buffer_Ljava_nio_Buffer_Ljava_nio_Buffer_II == IntPtr.Zero)
				id_buildTextures_Ljava_nio_Buffer_Ljava_nio_Buffer_Ljava_nio_Buffer_II = JNIEnv.GetMethodID (class_ref, "buildTextures", "(Ljava/nio/Buffer;Ljava/nio/Buffer;Ljava/nio/Buffer;II)V");
			try {
				// Five slots filled in Java parameter order, three Buffer references then two
				// ints, matching the signature string; a different order would make JNI read the
				// wrong types.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_buildTextures_Ljava_nio_Buffer_Ljava_nio_Buffer_Ljava_nio_Buffer_II, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "buildTextures", "(Ljava/nio/Buffer;Ljava/nio/Buffer;Ljava/nio/Buffer;II)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Holds the delegate for the createBuffers callback.
		/// </summary>
		static Delegate cb_createBuffers_arrayFarrayF;
#pragma warning disable 0169
		static Delegate GetCreateBuffers_arrayFarrayFHandler ()
		{
			if (cb_createBuffers_arrayFarrayF == null)
				cb_createBuffers_arrayFarrayF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateBuffers_arrayFarrayF);
			return cb_createBuffers_arrayFarrayF;
		}

		static void n_CreateBuffers_arrayFarrayF (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Openglplayer.GLProgram __this = global::Java.Lang.Object.GetObject<global::Com.Openglplayer.GLProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java float arrays are copied into new .NET arrays, so the override works on
			// copies, not on Java memory.
			float[] p0 = (float[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (float));
			float[] p1 = (float[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (float));
			__this.CreateBuffers (p0, p1);
			// After the override returns, its changes to each copy are written back into the Java
			// array so the Java caller sees them; a null array is skipped.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for createBuffers.
		/// </summary>
		static IntPtr id_createBuffers_arrayFarrayF;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.openglplayer']/class[@name='GLProgram']/method[@name='createBuffers' and count(parameter)=2 and parameter[1][@type='float[]'] and parameter[2][@type='float[]']]"
		[Register ("createBuffers", "([F[F)V", "GetCreateBuffers_arrayFarrayFHandler")]
		public virtual unsafe void CreateBuffers (float[] p0, float[] p1)
		{
			if (id_createBuffers_arrayFarrayF == IntPtr.Zero)
				id_createBuffers_arrayFarrayF = JNIEnv.GetMethodID (class_ref, "createBuffers", "([F[F)V");
			// Each .NET array is copied into a new Java float array local reference, because Java
			// cannot read .NET memory directly.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_createBuffers_arrayFarrayF, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createBuffers", "([F[F)V"), __args);
			} finally {
				// This runs even if the Java call throws. It copies Java-side changes back into
				// the caller's array, then frees the local reference. For example, if p0 is {1, 2}
				// and Java sets element 0 to 5, the caller's p0 is {5, 2} on return. A null p0 is
				// neither copied nor freed.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				// Same copy-back and release for the second array.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		/// <summary>
		/// Holds the delegate for the createProgram callback.
		/// </summary>
		static Delegate cb_createProgram_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCreateProgram_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_createProgram_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_createProgram_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_CreateProgram_Ljava_lang_String_Ljava_lang_String_);
			return cb_createProgram_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// The int that the override returns is passed straight back to Java as the method result.
		/// </summary>
		static int n_CreateProgram_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Openglplayer.GLProgram __this = global::Java.Lang.Object.GetObject<global::Com.Openglplayer.GLProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Each Java string is converted into a .NET string; a zero handle gives null.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.CreateProgram (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for createProgram.
		/// </summary>
		static IntPtr id_createProgram_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.openglplayer']/class[@name='GLProgram']/method[@name='createProgram' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("createProgram", "(Ljava/lang/String;Ljava/lang/String;)I", "GetCreateProgram_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe int CreateProgram (string p0, string p1)
		{
			if (id_createProgram_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_createProgram_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "createProgram", "(Ljava/lang/String;Ljava/lang/String;)I");
			// Each argument becomes a new Java string local reference that this method owns and
			// must release.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				int __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallIntMethod  (Handle, id_createProgram_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createProgram", "(Ljava/lang/String;Ljava/lang/String;)I"), __args);
				return __ret;
			} finally {
				// Strings are not copied back as the arrays in CreateBuffers are; the references
				// are only deleted, whether or not the call succeeded.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Holds the delegate for the drawFrame callback.
		/// </summary>
		static Delegate cb_drawFrame;
#pragma warning disable 0169
		static Delegate GetDrawFrameHandler ()
		{
			if (cb_drawFrame == null)
				cb_drawFrame = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DrawFrame);
			return cb_drawFrame;
		}

		/// <summary>
		/// Forwards a Java call to the .NET DrawFrame, which may be overridden; no arguments need
		/// converting.
		/// </summary>
		static void n_DrawFrame (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Openglplayer.GLProgram __this = global::Java.Lang.Object.GetObject<global::Com.Openglplayer.GLProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DrawFrame ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for drawFrame.
		/// </summary>
		static IntPtr id_drawFrame;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.openglplayer']/class[@name='GLProgram']/method[@name='drawFrame' and count(parameter)=0]"
		[Register ("drawFrame", "()V", "GetDrawFrameHandler")]
		public virtual unsafe void DrawFrame ()
		{
			if (id_drawFrame == IntPtr.Zero)
				id_drawFrame = JNIEnv.GetMethodID (class_ref, "drawFrame", "()V");
			try {
				// drawFrame takes no parameters, so no JValue array is built or passed.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_drawFrame);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "drawFrame", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Static members cannot be overridden, so no delegate cache or handler name exists for
		/// this method.
		/// </summary>
		static IntPtr id_readRawTextFile_Landroid_content_Context_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.openglplayer']/class[@name='GLProgram']/method[@name='readRawTextFile' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
		[Register ("readRawTextFile", "(Landroid/content/Context;I)Ljava/lang/String;", "")]
		public static unsafe string ReadRawTextFile (global::Android.Content.Context p0, int p1)
		{
			// Resolved with GetStaticMethodID and invoked on the class reference rather than on
			// Handle, so no instance is needed.
			if (id_readRawTextFile_Landroid_content_Context_I == IntPtr.Zero)
				id_readRawTextFile_Landroid_content_Context_I = JNIEnv.GetStaticMethodID (class_ref, "readRawTextFile", "(Landroid/content/Context;I)Ljava/lang/String;");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// TransferLocalRef lets GetString release the returned Java string reference after
				// converting it; a null Java result becomes null.
				string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_readRawTextFile_Landroid_content_Context_I, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Cached static method ID for setFlip.
		/// </summary>
		static IntPtr id_setFlip_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.openglplayer']/class[@name='GLProgram']/method[@name='setFlip' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setFlip", "(Z)V", "")]
		public static unsafe void SetFlip (bool p0)
		{
			if (id_setFlip_Z == IntPtr.Zero)
				id_setFlip_Z = JNIEnv.GetStaticMethodID (class_ref, "setFlip", "(Z)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Called on the class, so no GLProgram instance is involved.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setFlip_Z, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached static method ID for setMode.
		/// </summary>
		static IntPtr id_setMode_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.openglplayer']/class[@name='GLProgram']/method[@name='setMode' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setMode", "(I)V", "")]
		public static unsafe void SetMode (int p0)
		{
			if (id_setMode_I == IntPtr.Zero)
				id_setMode_I = JNIEnv.GetStaticMethodID (class_ref, "setMode", "(I)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// p0 is passed to Java unchanged as a Java int.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setMode_I, __args);
			} finally {
			}
		}

		/// <summary>
		/// Holds the delegate for the setRenderMatrix callback.
		/// </summary>
		static Delegate cb_setRenderMatrix_FFF;
#pragma warning disable 0169
		static Delegate GetSetRenderMatrix_FFFHandler ()
		{
			if (cb_setRenderMatrix_FFF == null)
				cb_setRenderMatrix_FFF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float, float>) n_SetRenderMatrix_FFF);
			return cb_setRenderMatrix_FFF;
		}

		/// <summary>
		/// The three float values arrive as plain values and pass through without conversion.
		/// </summary>
		static void n_SetRenderMatrix_FFF (IntPtr jnienv, IntPtr native__this, float p0, float p1, float p2)
		{
			global::Com.Openglplayer.GLProgram __this = global::Java.Lang.Object.GetObject<global::Com.Openglplayer.GLProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetRenderMatrix (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for setRenderMatrix.
		/// </summary>
		static IntPtr id_setRenderMatrix_FFF;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.openglplayer']/class[@name='GLProgram']/method[@name='setRenderMatrix' and count(parameter)=3 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		[Register ("setRenderMatrix", "(FFF)V", "GetSetRenderMatrix_FFFHandler")]
		protected virtual unsafe void SetRenderMatrix (float p0, float p1, float p2)
		{
			// Protected, so only subclasses can call it from .NET, but the registered handler
			// still lets Java reach an override.
			if (id_setRenderMatrix_FFF == IntPtr.Zero)
				id_setRenderMatrix_FFF = JNIEnv.GetMethodID (class_ref, "setRenderMatrix", "(FFF)V");
			try {
				// Three float slots in parameter order, matching the (FFF)V signature.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// Same virtual versus nonvirtual choice as the other instance methods.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setRenderMatrix_FFF, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRenderMatrix", "(FFF)V"), __args);
			} finally {
			}
		}

	}
}

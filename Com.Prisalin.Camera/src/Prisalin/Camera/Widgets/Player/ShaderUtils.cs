/*
 * Gives .NET code access to a Java class's static helper methods through JNI. Each wrapper looks
 * up its static method ID on the first call and keeps it, turns any .NET string argument into a
 * JNI local reference, calls the Java method, and deletes those references in a finally block. The
 * Java class handle is looked up once through class_ref and reused by every wrapper. The static
 * wrappers do not depend on each other, and none of them needs an instance to be built first.
 */
using Android.Runtime;
using Com.Prisalin.Camera.Widgets.Player;
using Java.Interop;
using System;

namespace Com.Prisalin.Camera.Widgets.Player
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisalin.camera.widgets.player']/class[@name='ShaderUtils']"
	[global::Android.Runtime.Register("com/prisalin/camera/widgets/player/ShaderUtils", DoNotGenerateAcw=true)]
	public class ShaderUtils : global::Java.Lang.Object {
		/// <summary>
		/// Starts at zero and is filled in by JNIEnv.FindClass on the first read of class_ref.
		/// Because it is passed by ref, later reads reuse the same handle.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/prisalin/camera/widgets/player/ShaderUtils", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and .NET type this
		/// wrapper binds, so dispatch and subclass checks stop at this level.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ShaderUtils); }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java object that already exists; transfer says whether
		/// the wrapper takes ownership of the passed reference.
		/// </summary>
		protected ShaderUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisalin.camera.widgets.player']/class[@name='ShaderUtils']/constructor[@name='ShaderUtils' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public ShaderUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the object is already bound to a Java instance, so creating
			// another one would orphan it.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a .NET subclass, the Java instance is created from the subclass's own type
				// so its overrides can be reached. Building a plain ShaderUtils here would lose
				// them.
				if (GetType () != typeof (ShaderUtils)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor ID is looked up on first construction and kept in id_ctor for
				// later ones.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static IntPtr id_checkGlError_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.widgets.player']/class[@name='ShaderUtils']/method[@name='checkGlError' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("checkGlError", "(Ljava/lang/String;)V", "")]
		public static unsafe void CheckGlError (string p0)
		{
			// The static method ID is resolved on the first call and reused afterwards.
			if (id_checkGlError_Ljava_lang_String_ == IntPtr.Zero)
				id_checkGlError_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "checkGlError", "(Ljava/lang/String;)V");
			// The string becomes a JNI local reference that the finally block deletes even if the
			// Java call throws, so repeated calls do not fill the local reference table.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// stackalloc keeps the argument array on the stack for just this call, so it needs
				// neither heap allocation nor pinning.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_checkGlError_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_createProgram_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.widgets.player']/class[@name='ShaderUtils']/method[@name='createProgram' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("createProgram", "(Ljava/lang/String;Ljava/lang/String;)I", "")]
		public static unsafe int CreateProgram (string p0, string p1)
		{
			if (id_createProgram_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_createProgram_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "createProgram", "(Ljava/lang/String;Ljava/lang/String;)I");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// Both strings go to Java in the order p0, p1, and Java's int result is returned
				// unchanged.
				int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_createProgram_Ljava_lang_String_Ljava_lang_String_, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static IntPtr id_loadShader_ILjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.widgets.player']/class[@name='ShaderUtils']/method[@name='loadShader' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("loadShader", "(ILjava/lang/String;)I", "")]
		public static unsafe int LoadShader (int p0, string p1)
		{
			if (id_loadShader_ILjava_lang_String_ == IntPtr.Zero)
				id_loadShader_ILjava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "loadShader", "(ILjava/lang/String;)I");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				// The primitive int p0 goes into a JValue directly, so only the string p1 needs a
				// local reference and a delete.
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_loadShader_ILjava_lang_String_, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static IntPtr id_readRawTextFile_Landroid_content_Context_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.widgets.player']/class[@name='ShaderUtils']/method[@name='readRawTextFile' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
		[Register ("readRawTextFile", "(Landroid/content/Context;I)Ljava/lang/String;", "")]
		public static unsafe string ReadRawTextFile (global::Android.Content.Context p0, int p1)
		{
			if (id_readRawTextFile_Landroid_content_Context_I == IntPtr.Zero)
				id_readRawTextFile_Landroid_content_Context_I = JNIEnv.GetStaticMethodID (class_ref, "readRawTextFile", "(Landroid/content/Context;I)Ljava/lang/String;");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// TransferLocalRef makes GetString release the returned Java string's local
				// reference after converting it, so no DeleteLocalRef is needed. The Context p0 is
				// passed as its existing handle.
				string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_readRawTextFile_Landroid_content_Context_I, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

	}
}

/*
 * Connects C# to a set of Java methods on the player service's implementation class, in both
 * directions. Each public override calls into Java: it packs its arguments into a JValue array and
 * invokes the Java method through JNI. It makes a virtual call when the object is exactly the
 * bound type, and a non-virtual call on ThresholdClass otherwise. Each static n_ method takes
 * calls coming from Java, finds the managed peer and forwards to that override. The static cb_
 * fields cache the delegates that the handler getters named in the Register attributes produce,
 * and the id_ fields cache Java method IDs looked up from class_ref on first use. String arguments
 * become JNI local references, deleted in finally blocks, and returned strings and lists take
 * ownership of the reference Java hands back.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Opensdk.Player.Service
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']"
	public partial class XmPlayerService : global::Android.App.Service {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService.XmPlayerImpl']"
		[global::Android.Runtime.Register ("com/rennerio/ting/android/opensdk/player/service/XmPlayerService$XmPlayerImpl", DoNotGenerateAcw=true)]
		public partial class XmPlayerImpl : global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub {
	
			/// <summary>
			/// Holds the delegate through which Java calls reach getAlbumByCategoryIdAndTag.
			/// Because the field is static, one delegate serves every instance and stays reachable
			/// for as long as the native binding may invoke it.
			/// </summary>
			static Delegate cb_getAlbumByCategoryIdAndTag_JIIIJ;
#pragma warning disable 0169
			/// <summary>
			/// This getter is the connector named in the Register attribute below. It builds the
			/// wrapper delegate on the first request and returns the cached one afterwards. The
			/// cast fixes the native shape as the JNI environment, the Java this, then long, int,
			/// int, int, long. That matches the signature "(JIIIJ)V" read as J=long, I=int, V=void.
			/// </summary>
			static Delegate GetGetAlbumByCategoryIdAndTag_JIIIJHandler ()
			{
				if (cb_getAlbumByCategoryIdAndTag_JIIIJ == null)
					cb_getAlbumByCategoryIdAndTag_JIIIJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, int, int, int, long>) n_GetAlbumByCategoryIdAndTag_JIIIJ);
				return cb_getAlbumByCategoryIdAndTag_JIIIJ;
			}
	
			/// <summary>
			/// Entry point for calls arriving from Java. GetObject with DoNotTransfer finds or
			/// creates the managed peer without taking ownership of the caller's reference. The
			/// forwarding call is virtual, so a C# subclass override of GetAlbumByCategoryIdAndTag
			/// is what runs.
			/// </summary>
			static void n_GetAlbumByCategoryIdAndTag_JIIIJ (IntPtr jnienv, IntPtr native__this, long p0, int p1, int p2, int p3, long p4)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.GetAlbumByCategoryIdAndTag (p0, p1, p2, p3, p4);
			}
#pragma warning restore 0169

			/// <summary>
			/// Java method ID, zero until the first managed call. As an instance field it is looked
			/// up once per object and reused on later calls.
			/// </summary>
			IntPtr id_getAlbumByCategoryIdAndTag_JIIIJ;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService.XmPlayerImpl']/method[@name='getAlbumByCategoryIdAndTag' and count(parameter)=5 and parameter[1][@type='long'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='long']]"
			[Register ("getAlbumByCategoryIdAndTag", "(JIIIJ)V", "GetGetAlbumByCategoryIdAndTag_JIIIJHandler")]
			public override unsafe void GetAlbumByCategoryIdAndTag (long p0, int p1, int p2, int p3, long p4)
			{
				// Resolves the ID lazily against class_ref. The method name and the signature
				// string must agree with the Java declaration and with the Register attribute. If
				// the Java parameter list changes, this string, the attribute, the argument array
				// and the handler's delegate type must all change together.
				if (id_getAlbumByCategoryIdAndTag_JIIIJ == IntPtr.Zero)
					id_getAlbumByCategoryIdAndTag_JIIIJ = JNIEnv.GetMethodID (class_ref, "getAlbumByCategoryIdAndTag", "(JIIIJ)V");
				// stackalloc reserves five JValue slots on the stack, one per argument in Java
				// parameter order. They only need to live until the JNI call below returns.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				// When the object is exactly the bound type, a normal virtual call lets Java pick
				// the implementation. For a C# subclass, the Java side of that subclass routes
				// this method back into the C# override. A virtual call reached through base would
				// therefore come straight back and loop. The non-virtual call runs
				// ThresholdClass's own Java implementation instead, with its method ID resolved at
				// each call.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_getAlbumByCategoryIdAndTag_JIIIJ, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAlbumByCategoryIdAndTag", "(JIIIJ)V"), __args);
			}
	
			/// <summary>
			/// Delegate cache for getAlbumInfo. It plays the same role as the one above, but the
			/// fourth parameter is a Java String, which reaches native code as an object handle.
			/// </summary>
			static Delegate cb_getAlbumInfo_JIILjava_lang_String_J;
#pragma warning disable 0169
			/// <summary>
			/// Creates the delegate on first use for "(JIILjava/lang/String;J)V", which reads long,
			/// int, int, String, long. The String slot is typed IntPtr because Java passes an
			/// object reference, not characters.
			/// </summary>
			static Delegate GetGetAlbumInfo_JIILjava_lang_String_JHandler ()
			{
				if (cb_getAlbumInfo_JIILjava_lang_String_J == null)
					cb_getAlbumInfo_JIILjava_lang_String_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, int, int, IntPtr, long>) n_GetAlbumInfo_JIILjava_lang_String_J);
				return cb_getAlbumInfo_JIILjava_lang_String_J;
			}
	
			/// <summary>
			/// Receives the string parameter as a raw JNI reference. It is converted before the
			/// managed method is called.
			/// </summary>
			static void n_GetAlbumInfo_JIILjava_lang_String_J (IntPtr jnienv, IntPtr native__this, long p0, int p1, int p2, IntPtr native_p3, long p4)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// DoNotTransfer reads the Java string into a C# string but leaves the reference
				// owned by the Java caller, so it is not deleted here.
				string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
				__this.GetAlbumInfo (p0, p1, p2, p3, p4);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for getAlbumInfo, filled on the first call from C# and reused after that.
			/// </summary>
			IntPtr id_getAlbumInfo_JIILjava_lang_String_J;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService.XmPlayerImpl']/method[@name='getAlbumInfo' and count(parameter)=5 and parameter[1][@type='long'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='long']]"
			[Register ("getAlbumInfo", "(JIILjava/lang/String;J)V", "GetGetAlbumInfo_JIILjava_lang_String_JHandler")]
			public override unsafe void GetAlbumInfo (long p0, int p1, int p2, string p3, long p4)
			{
				if (id_getAlbumInfo_JIILjava_lang_String_J == IntPtr.Zero)
					id_getAlbumInfo_JIILjava_lang_String_J = JNIEnv.GetMethodID (class_ref, "getAlbumInfo", "(JIILjava/lang/String;J)V");
				// NewString creates a Java string as a JNI local reference, and that reference
				// must be released. The try/finally does this even when the Java call throws, so
				// repeated calls don't accumulate local references.
				IntPtr native_p3 = JNIEnv.NewString (p3);
				try {
					JValue* __args = stackalloc JValue [5];
					__args [0] = new JValue (p0);
					__args [1] = new JValue (p1);
					__args [2] = new JValue (p2);
					// The slot carries the Java handle, not the C# string. That is why native_p3
					// has to stay alive until the call finishes.
					__args [3] = new JValue (native_p3);
					__args [4] = new JValue (p4);
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_getAlbumInfo_JIILjava_lang_String_J, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAlbumInfo", "(JIILjava/lang/String;J)V"), __args);
				} finally {
					// Deleting only after the call keeps the handle valid while Java reads it. An
					// exception from the call still reaches this line.
					JNIEnv.DeleteLocalRef (native_p3);
				}
			}
	
			/// <summary>
			/// Delegate cache for getAttentionAlbum, whose Java signature is int, String, long,
			/// returning void.
			/// </summary>
			static Delegate cb_getAttentionAlbum_ILjava_lang_String_J;
#pragma warning disable 0169
			/// <summary>
			/// The delegate type lists int, IntPtr, long after the environment and this pointers,
			/// mirroring "(ILjava/lang/String;J)V". The String again travels as a handle.
			/// </summary>
			static Delegate GetGetAttentionAlbum_ILjava_lang_String_JHandler ()
			{
				if (cb_getAttentionAlbum_ILjava_lang_String_J == null)
					cb_getAttentionAlbum_ILjava_lang_String_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, long>) n_GetAttentionAlbum_ILjava_lang_String_J);
				return cb_getAttentionAlbum_ILjava_lang_String_J;
			}
	
			/// <summary>
			/// Java-to-C# path for getAttentionAlbum. It resolves the managed peer, converts the
			/// string handle, then makes a virtual call so any C# override runs.
			/// </summary>
			static void n_GetAttentionAlbum_ILjava_lang_String_J (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, long p2)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The Java caller keeps ownership of native_p1, so no DeleteLocalRef is needed on
				// this side.
				string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.GetAttentionAlbum (p0, p1, p2);
			}
#pragma warning restore 0169

			/// <summary>
			/// Lazily filled method ID for "(ILjava/lang/String;J)V".
			/// </summary>
			IntPtr id_getAttentionAlbum_ILjava_lang_String_J;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService.XmPlayerImpl']/method[@name='getAttentionAlbum' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='long']]"
			[Register ("getAttentionAlbum", "(ILjava/lang/String;J)V", "GetGetAttentionAlbum_ILjava_lang_String_JHandler")]
			public override unsafe void GetAttentionAlbum (int p0, string p1, long p2)
			{
				if (id_getAttentionAlbum_ILjava_lang_String_J == IntPtr.Zero)
					id_getAttentionAlbum_ILjava_lang_String_J = JNIEnv.GetMethodID (class_ref, "getAttentionAlbum", "(ILjava/lang/String;J)V");
				// Local reference for the string argument, released in the finally block below.
				IntPtr native_p1 = JNIEnv.NewString (p1);
				try {
					JValue* __args = stackalloc JValue [3];
					__args [0] = new JValue (p0);
					// The middle slot holds the string handle, keeping the int, String, long order
					// of the Java signature.
					__args [1] = new JValue (native_p1);
					__args [2] = new JValue (p2);
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_getAttentionAlbum_ILjava_lang_String_J, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAttentionAlbum", "(ILjava/lang/String;J)V"), __args);
				} finally {
					// Releases the argument string whether the call returned normally or threw.
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
	
			/// <summary>
			/// Delegate cache for getCategoriesList, with signature "(IIJ)V": int, int, long,
			/// returning void.
			/// </summary>
			static Delegate cb_getCategoriesList_IIJ;
#pragma warning disable 0169
			/// <summary>
			/// Created on first request and then shared by every instance. The Action type's
			/// trailing int, int, long must match the Java parameter order.
			/// </summary>
			static Delegate GetGetCategoriesList_IIJHandler ()
			{
				if (cb_getCategoriesList_IIJ == null)
					cb_getCategoriesList_IIJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, long>) n_GetCategoriesList_IIJ);
				return cb_getCategoriesList_IIJ;
			}
	
			/// <summary>
			/// Forwards a Java call with three primitive arguments. Primitives arrive by value, so
			/// nothing needs converting or releasing.
			/// </summary>
			static void n_GetCategoriesList_IIJ (IntPtr jnienv, IntPtr native__this, int p0, int p1, long p2)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.GetCategoriesList (p0, p1, p2);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for getCategoriesList. It stays zero until the first call from C#.
			/// </summary>
			IntPtr id_getCategoriesList_IIJ;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService.XmPlayerImpl']/method[@name='getCategoriesList' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='long']]"
			[Register ("getCategoriesList", "(IIJ)V", "GetGetCategoriesList_IIJHandler")]
			public override unsafe void GetCategoriesList (int p0, int p1, long p2)
			{
				if (id_getCategoriesList_IIJ == IntPtr.Zero)
					id_getCategoriesList_IIJ = JNIEnv.GetMethodID (class_ref, "getCategoriesList", "(IIJ)V");
				// Three slots for three primitive arguments. With no object references involved,
				// there is nothing to clean up afterwards.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_getCategoriesList_IIJ, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCategoriesList", "(IIJ)V"), __args);
			}
	
			/// <summary>
			/// Delegate cache for getCategoryModelList, which takes a single long, written as
			/// "(J)V".
			/// </summary>
			static Delegate cb_getCategoryModelList_J;
#pragma warning disable 0169
			/// <summary>
			/// Builds the wrapper for the one-long shape on first use and reuses it afterwards.
			/// </summary>
			static Delegate GetGetCategoryModelList_JHandler ()
			{
				if (cb_getCategoryModelList_J == null)
					cb_getCategoryModelList_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_GetCategoryModelList_J);
				return cb_getCategoryModelList_J;
			}
	
			/// <summary>
			/// Passes the long straight through to the managed override.
			/// </summary>
			static void n_GetCategoryModelList_J (IntPtr jnienv, IntPtr native__this, long p0)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.GetCategoryModelList (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Lazily resolved ID for the one-argument method "(J)V".
			/// </summary>
			IntPtr id_getCategoryModelList_J;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService.XmPlayerImpl']/method[@name='getCategoryModelList' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("getCategoryModelList", "(J)V", "GetGetCategoryModelList_JHandler")]
			public override unsafe void GetCategoryModelList (long p0)
			{
				if (id_getCategoryModelList_J == IntPtr.Zero)
					id_getCategoryModelList_J = JNIEnv.GetMethodID (class_ref, "getCategoryModelList", "(J)V");
				// One-element array holding the single long argument.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_getCategoryModelList_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCategoryModelList", "(J)V"), __args);
			}
	
			/// <summary>
			/// Delegate cache for getHistoryPos, which takes a String and returns a String. Its
			/// delegate is a Func whose final IntPtr is the Java reference handed back.
			/// </summary>
			static Delegate cb_getHistoryPos_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// The Func type is environment, this, the string argument handle, and the returned
			/// string handle. This mirrors "(Ljava/lang/String;)Ljava/lang/String;".
			/// </summary>
			static Delegate GetGetHistoryPos_Ljava_lang_String_Handler ()
			{
				if (cb_getHistoryPos_Ljava_lang_String_ == null)
					cb_getHistoryPos_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetHistoryPos_Ljava_lang_String_);
				return cb_getHistoryPos_Ljava_lang_String_;
			}
	
			/// <summary>
			/// Handles a Java call that expects a string back, so unlike the void callbacks it must
			/// produce a JNI reference.
			/// </summary>
			static IntPtr n_GetHistoryPos_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				// NewString turns the C# result into a new Java string local reference. Returning
				// it hands that reference to the Java caller instead of deleting it here.
				IntPtr __ret = JNIEnv.NewString (__this.GetHistoryPos (p0));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for getHistoryPos, resolved on the first managed call.
			/// </summary>
			IntPtr id_getHistoryPos_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService.XmPlayerImpl']/method[@name='getHistoryPos' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("getHistoryPos", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetHistoryPos_Ljava_lang_String_Handler")]
			public override unsafe string GetHistoryPos (string p0)
			{
				if (id_getHistoryPos_Ljava_lang_String_ == IntPtr.Zero)
					id_getHistoryPos_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getHistoryPos", "(Ljava/lang/String;)Ljava/lang/String;");
				// The argument string becomes a local reference, released in the finally block.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					string __ret;
					// CallObjectMethod returns a local reference to the Java result.
					// TransferLocalRef lets GetString take that reference, read it into a C#
					// string and release it, so no result reference outlives the call.
					if (((object) this).GetType () == ThresholdType)
						__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getHistoryPos_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHistoryPos", "(Ljava/lang/String;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
					// Returning inside try still runs the finally block, so the argument reference
					// is deleted after the result has been read.
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
	
			/// <summary>
			/// Delegate cache for getHotContent, whose signature "(ZIIJ)V" starts with Z, the Java
			/// boolean.
			/// </summary>
			static Delegate cb_getHotContent_ZIIJ;
#pragma warning disable 0169
			/// <summary>
			/// The Action type begins its parameters with bool, matching the Z that leads the JNI
			/// signature.
			/// </summary>
			static Delegate GetGetHotContent_ZIIJHandler ()
			{
				if (cb_getHotContent_ZIIJ == null)
					cb_getHotContent_ZIIJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, int, int, long>) n_GetHotContent_ZIIJ);
				return cb_getHotContent_ZIIJ;
			}
	
			/// <summary>
			/// Forwards the boolean and the three numeric arguments unchanged to the managed
			/// override.
			/// </summary>
			static void n_GetHotContent_ZIIJ (IntPtr jnienv, IntPtr native__this, bool p0, int p1, int p2, long p3)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.GetHotContent (p0, p1, p2, p3);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for getHotContent, looked up once per object.
			/// </summary>
			IntPtr id_getHotContent_ZIIJ;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService.XmPlayerImpl']/method[@name='getHotContent' and count(parameter)=4 and parameter[1][@type='boolean'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='long']]"
			[Register ("getHotContent", "(ZIIJ)V", "GetGetHotContent_ZIIJHandler")]
			public override unsafe void GetHotContent (bool p0, int p1, int p2, long p3)
			{
				if (id_getHotContent_ZIIJ == IntPtr.Zero)
					id_getHotContent_ZIIJ = JNIEnv.GetMethodID (class_ref, "getHotContent", "(ZIIJ)V");
				JValue* __args = stackalloc JValue [4];
				// The C# bool fills the first slot as a Java boolean value.
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_getHotContent_ZIIJ, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHotContent", "(ZIIJ)V"), __args);
			}
	
			/// <summary>
			/// Delegate cache for getLastPlayTrackInAlbum. It has the same String-to-String shape
			/// as getHistoryPos, so it uses the same delegate type.
			/// </summary>
			static Delegate cb_getLastPlayTrackInAlbum_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// The Func type takes the argument handle and returns the result handle. Only the Java
			/// method name distinguishes it from the getHistoryPos wrapper.
			/// </summary>
			static Delegate GetGetLastPlayTrackInAlbum_Ljava_lang_String_Handler ()
			{
				if (cb_getLastPlayTrackInAlbum_Ljava_lang_String_ == null)
					cb_getLastPlayTrackInAlbum_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetLastPlayTrackInAlbum_Ljava_lang_String_);
				return cb_getLastPlayTrackInAlbum_Ljava_lang_String_;
			}
	
			/// <summary>
			/// Java-to-C# path that returns a string: convert the argument, call the override, then
			/// wrap the result.
			/// </summary>
			static IntPtr n_GetLastPlayTrackInAlbum_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				// The C# result becomes a fresh local reference that is returned to the Java
				// caller.
				IntPtr __ret = JNIEnv.NewString (__this.GetLastPlayTrackInAlbum (p0));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// ID for getLastPlayTrackInAlbum, resolved lazily from class_ref.
			/// </summary>
			IntPtr id_getLastPlayTrackInAlbum_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService.XmPlayerImpl']/method[@name='getLastPlayTrackInAlbum' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("getLastPlayTrackInAlbum", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetLastPlayTrackInAlbum_Ljava_lang_String_Handler")]
			public override unsafe string GetLastPlayTrackInAlbum (string p0)
			{
				if (id_getLastPlayTrackInAlbum_Ljava_lang_String_ == IntPtr.Zero)
					id_getLastPlayTrackInAlbum_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getLastPlayTrackInAlbum", "(Ljava/lang/String;)Ljava/lang/String;");
				// The argument reference is created here and deleted in the finally block once the
				// call completes.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					string __ret;
					// GetString with TransferLocalRef takes over and releases the reference that
					// the Java method returned.
					if (((object) this).GetType () == ThresholdType)
						__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getLastPlayTrackInAlbum_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLastPlayTrackInAlbum", "(Ljava/lang/String;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
					// The value is read before the finally block deletes the argument reference.
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
	
			/// <summary>
			/// Delegate cache for getMainHotContent, signature "(IIIJ)V": three ints and a long.
			/// </summary>
			static Delegate cb_getMainHotContent_IIIJ;
#pragma warning disable 0169
			/// <summary>
			/// Builds the delegate for the int, int, int, long shape on first request.
			/// </summary>
			static Delegate GetGetMainHotContent_IIIJHandler ()
			{
				if (cb_getMainHotContent_IIIJ == null)
					cb_getMainHotContent_IIIJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, long>) n_GetMainHotContent_IIIJ);
				return cb_getMainHotContent_IIIJ;
			}
	
			/// <summary>
			/// Passes the four primitive arguments through to the managed override.
			/// </summary>
			static void n_GetMainHotContent_IIIJ (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, long p3)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.GetMainHotContent (p0, p1, p2, p3);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for getMainHotContent, zero until first use.
			/// </summary>
			IntPtr id_getMainHotContent_IIIJ;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService.XmPlayerImpl']/method[@name='getMainHotContent' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='long']]"
			[Register ("getMainHotContent", "(IIIJ)V", "GetGetMainHotContent_IIIJHandler")]
			public override unsafe void GetMainHotContent (int p0, int p1, int p2, long p3)
			{
				if (id_getMainHotContent_IIIJ == IntPtr.Zero)
					id_getMainHotContent_IIIJ = JNIEnv.GetMethodID (class_ref, "getMainHotContent", "(IIIJ)V");
				// Four slots, in Java parameter order: three ints, then the long.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_getMainHotContent_IIIJ, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMainHotContent", "(IIIJ)V"), __args);
			}
	
			/// <summary>
			/// Delegate cache for getMyCollect. It shares the "(IIJ)V" shape with
			/// getCategoriesList.
			/// </summary>
			static Delegate cb_getMyCollect_IIJ;
#pragma warning disable 0169
			/// <summary>
			/// Returns the cached delegate, creating it the first time.
			/// </summary>
			static Delegate GetGetMyCollect_IIJHandler ()
			{
				if (cb_getMyCollect_IIJ == null)
					cb_getMyCollect_IIJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, long>) n_GetMyCollect_IIJ);
				return cb_getMyCollect_IIJ;
			}
	
			/// <summary>
			/// Forwards the three primitive arguments.
			/// </summary>
			static void n_GetMyCollect_IIJ (IntPtr jnienv, IntPtr native__this, int p0, int p1, long p2)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.GetMyCollect (p0, p1, p2);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for getMyCollect, cached per object.
			/// </summary>
			IntPtr id_getMyCollect_IIJ;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService.XmPlayerImpl']/method[@name='getMyCollect' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='long']]"
			[Register ("getMyCollect", "(IIJ)V", "GetGetMyCollect_IIJHandler")]
			public override unsafe void GetMyCollect (int p0, int p1, long p2)
			{
				if (id_getMyCollect_IIJ == IntPtr.Zero)
					id_getMyCollect_IIJ = JNIEnv.GetMethodID (class_ref, "getMyCollect", "(IIJ)V");
				// The int, int, long arguments go into three slots in declaration order.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_getMyCollect_IIJ, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMyCollect", "(IIJ)V"), __args);
			}
	
			/// <summary>
			/// Delegate cache for getNewRank, which has the same "(IIIJ)V" shape as
			/// getMainHotContent. Only the method name string passed to GetMethodID and the
			/// Register attribute tells the two apart.
			/// </summary>
			static Delegate cb_getNewRank_IIIJ;
#pragma warning disable 0169
			/// <summary>
			/// Lazily creates the int, int, int, long wrapper delegate.
			/// </summary>
			static Delegate GetGetNewRank_IIIJHandler ()
			{
				if (cb_getNewRank_IIIJ == null)
					cb_getNewRank_IIIJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, long>) n_GetNewRank_IIIJ);
				return cb_getNewRank_IIIJ;
			}
	
			/// <summary>
			/// Java-to-C# path for getNewRank.
			/// </summary>
			static void n_GetNewRank_IIIJ (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, long p3)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.GetNewRank (p0, p1, p2, p3);
			}
#pragma warning restore 0169

			/// <summary>
			/// ID for getNewRank, filled on the first managed call.
			/// </summary>
			IntPtr id_getNewRank_IIIJ;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService.XmPlayerImpl']/method[@name='getNewRank' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='long']]"
			[Register ("getNewRank", "(IIIJ)V", "GetGetNewRank_IIIJHandler")]
			public override unsafe void GetNewRank (int p0, int p1, int p2, long p3)
			{
				if (id_getNewRank_IIIJ == IntPtr.Zero)
					id_getNewRank_IIIJ = JNIEnv.GetMethodID (class_ref, "getNewRank", "(IIIJ)V");
				// Argument slots for the four primitives.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_getNewRank_IIIJ, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNewRank", "(IIIJ)V"), __args);
			}
	
			/// <summary>
			/// Delegate cache for getNextPlayList, which takes no arguments and returns void,
			/// written "()V".
			/// </summary>
			static Delegate cb_getNextPlayList;
#pragma warning disable 0169
			/// <summary>
			/// With no parameters, the delegate carries only the environment and this pointers.
			/// </summary>
			static Delegate GetGetNextPlayListHandler ()
			{
				if (cb_getNextPlayList == null)
					cb_getNextPlayList = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_GetNextPlayList);
				return cb_getNextPlayList;
			}
	
			/// <summary>
			/// Resolves the peer and calls the parameterless override.
			/// </summary>
			static void n_GetNextPlayList (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.GetNextPlayList ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for getNextPlayList.
			/// </summary>
			IntPtr id_getNextPlayList;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService.XmPlayerImpl']/method[@name='getNextPlayList' and count(parameter)=0]"
			[Register ("getNextPlayList", "()V", "GetGetNextPlayListHandler")]
			public override unsafe void GetNextPlayList ()
			{
				// No arguments are passed, so the calls below use the JNIEnv overloads that take
				// no JValue array.
				if (id_getNextPlayList == IntPtr.Zero)
					id_getNextPlayList = JNIEnv.GetMethodID (class_ref, "getNextPlayList", "()V");
				// Same dispatch rule as the other methods: virtual for the bound type itself,
				// non-virtual on ThresholdClass for subclasses.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_getNextPlayList);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNextPlayList", "()V"));
			}
	
			/// <summary>
			/// Delegate cache for getParseDeviceInfo, taking a single long.
			/// </summary>
			static Delegate cb_getParseDeviceInfo_J;
#pragma warning disable 0169
			/// <summary>
			/// Builds the one-long wrapper delegate on first use.
			/// </summary>
			static Delegate GetGetParseDeviceInfo_JHandler ()
			{
				if (cb_getParseDeviceInfo_J == null)
					cb_getParseDeviceInfo_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_GetParseDeviceInfo_J);
				return cb_getParseDeviceInfo_J;
			}
	
			/// <summary>
			/// Forwards the long argument to the managed override.
			/// </summary>
			static void n_GetParseDeviceInfo_J (IntPtr jnienv, IntPtr native__this, long p0)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.GetParseDeviceInfo (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for getParseDeviceInfo, resolved once per object.
			/// </summary>
			IntPtr id_getParseDeviceInfo_J;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService.XmPlayerImpl']/method[@name='getParseDeviceInfo' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("getParseDeviceInfo", "(J)V", "GetGetParseDeviceInfo_JHandler")]
			public override unsafe void GetParseDeviceInfo (long p0)
			{
				if (id_getParseDeviceInfo_J == IntPtr.Zero)
					id_getParseDeviceInfo_J = JNIEnv.GetMethodID (class_ref, "getParseDeviceInfo", "(J)V");
				// One slot for the single long.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_getParseDeviceInfo_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getParseDeviceInfo", "(J)V"), __args);
			}
	
			/// <summary>
			/// Delegate cache for getPlayList, which takes an int and returns a java.util.List, so
			/// its delegate is a Func ending in IntPtr.
			/// </summary>
			static Delegate cb_getPlayList_I;
#pragma warning disable 0169
			/// <summary>
			/// The Func type is environment, this, the int argument, and the returned list handle.
			/// </summary>
			static Delegate GetGetPlayList_IHandler ()
			{
				if (cb_getPlayList_I == null)
					cb_getPlayList_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetPlayList_I);
				return cb_getPlayList_I;
			}
	
			/// <summary>
			/// Java-to-C# path that must return a Java list reference built from the override's C#
			/// list.
			/// </summary>
			static IntPtr n_GetPlayList_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// ToLocalJniHandle turns the IList of Track returned by the override into a Java
				// list local reference, which goes back to the Java caller.
				IntPtr __ret = JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track>.ToLocalJniHandle (__this.GetPlayList (p0));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for "(I)Ljava/util/List;", resolved lazily.
			/// </summary>
			IntPtr id_getPlayList_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService.XmPlayerImpl']/method[@name='getPlayList' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("getPlayList", "(I)Ljava/util/List;", "GetGetPlayList_IHandler")]
			public override unsafe global::System.Collections.Generic.IList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> GetPlayList (int p0)
			{
				if (id_getPlayList_I == IntPtr.Zero)
					id_getPlayList_I = JNIEnv.GetMethodID (class_ref, "getPlayList", "(I)Ljava/util/List;");
				// One slot for the int argument.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// FromJniHandle wraps the returned java.util.List as an IList of Track.
				// TransferLocalRef gives it ownership of the local reference from the call, in
				// both dispatch branches.
				if (((object) this).GetType () == ThresholdType)
					return JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track>.FromJniHandle (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getPlayList_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlayList", "(I)Ljava/util/List;"), __args), JniHandleOwnership.TransferLocalRef);
			}
	
			/// <summary>
			/// Delegate cache for getPrePlayList, a parameterless void method.
			/// </summary>
			static Delegate cb_getPrePlayList;
#pragma warning disable 0169
			/// <summary>
			/// Creates the environment-and-this-only delegate on first request.
			/// </summary>
			static Delegate GetGetPrePlayListHandler ()
			{
				if (cb_getPrePlayList == null)
					cb_getPrePlayList = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_GetPrePlayList);
				return cb_getPrePlayList;
			}
	
			/// <summary>
			/// Resolves the peer and invokes the parameterless override.
			/// </summary>
			static void n_GetPrePlayList (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.GetPrePlayList ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for getPrePlayList, zero until first needed.
			/// </summary>
			IntPtr id_getPrePlayList;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService.XmPlayerImpl']/method[@name='getPrePlayList' and count(parameter)=0]"
			[Register ("getPrePlayList", "()V", "GetGetPrePlayListHandler")]
			public override unsafe void GetPrePlayList ()
			{
				// Looks up "()V" on class_ref once. Both dispatch branches below pass no argument
				// array.
				if (id_getPrePlayList == IntPtr.Zero)
					id_getPrePlayList = JNIEnv.GetMethodID (class_ref, "getPrePlayList", "()V");
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_getPrePlayList);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPrePlayList", "()V"));
			}
	
			/// <summary>
			/// Delegate cache for getProvinces, whose handler expects a single long argument.
			/// </summary>
			static Delegate cb_getProvinces_J;
#pragma warning disable 0169
			/// <summary>
			/// Lazily creates and caches the one-long wrapper delegate, following the same pattern
			/// as the other handler getters.
			/// </summary>
			static Delegate GetGetProvinces_JHandler ()
			{
				if (cb_getProvinces_J == null)
					cb_getProvinces_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_GetProvinces_J);
				return cb_getProvinces_J;
			}
#pragma warning restore 0169
		}
	}
}

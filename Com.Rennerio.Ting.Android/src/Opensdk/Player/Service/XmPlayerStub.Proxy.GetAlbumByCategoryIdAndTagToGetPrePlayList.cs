/*
 * Lets managed code and Java call the same player-service methods across JNI in both directions.
 * For each Java method, a public virtual method finds and caches the Java method ID, packs its
 * arguments into a stack-allocated JValue array and calls into the Java object behind Handle. A
 * static n_ method works the other way: it receives a call from Java, finds the managed Proxy for
 * the native handle, converts the arguments and calls that virtual method. A static Get...Handler
 * builds and caches the delegate for each n_ method. The id_ and cb_ static fields are lazily
 * filled caches, and ThresholdType and ThresholdClass decide between virtual and non-virtual
 * dispatch into Java.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Opensdk.Player.Service {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/interface[@name='IXmPlayer']/class[@name='Stub']"
	public abstract partial class XmPlayerStub : global::Android.OS.Binder , global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer
	{
		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/interface[@name='IXmPlayer']/class[@name='Stub']/class[@name='Proxy']"
		public partial class Proxy : global::Java.Lang.Object, global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/interface[@name='IXmPlayer']/class[@name='Stub']/class[@name='Proxy']/method[@name='getAlbumByCategoryIdAndTag' and count(parameter)=5 and parameter[1][@type='long'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='long']]"
			[Register ("getAlbumByCategoryIdAndTag", "(JIIIJ)V", "GetGetAlbumByCategoryIdAndTag_JIIIJHandler")]
			public virtual unsafe void GetAlbumByCategoryIdAndTag (long p0, int p1, int p2, int p3, long p4)
			{
				// The Java method ID is found once against class_ref and then kept in a static
				// field, with IntPtr.Zero meaning not yet found. The name and the "(JIIIJ)V"
				// signature must match the Java declaration exactly, or GetMethodID fails. That
				// signature reads as long, int, int, int, long, returning void.
				if (id_getAlbumByCategoryIdAndTag_JIIIJ == IntPtr.Zero)
					id_getAlbumByCategoryIdAndTag_JIIIJ = JNIEnv.GetMethodID (class_ref, "getAlbumByCategoryIdAndTag", "(JIIIJ)V");
				// The argument array lives on the stack only for this call, so nothing has to be
				// freed. Its slots must follow the signature order: slots 0 and 4 carry the longs,
				// and slots 1 to 3 carry the ints.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				// When the runtime type is exactly the bound type, a normal virtual call lets Java
				// pick the implementation. For a managed subclass, Java's own method is called
				// non-virtually on ThresholdClass. A subclass override that calls base would
				// otherwise be routed by Java back into that override through the n_ callback,
				// again and again. The non-virtual path looks up its method ID on every call
				// rather than caching it.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_getAlbumByCategoryIdAndTag_JIIIJ, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAlbumByCategoryIdAndTag", "(JIIIJ)V"), __args);
			}

#pragma warning disable 0169
			/// <summary>
			/// The Register attribute on GetAlbumInfo names this method as its connector, so
			/// renaming either breaks the link that lets Java reach managed code. The delegate is
			/// built once and stored in cb_getAlbumInfo_JIILjava_lang_String_J. Later requests
			/// return the same instance, and the static field keeps it reachable while Java can
			/// still call through it.
			/// </summary>
			static Delegate GetGetAlbumInfo_JIILjava_lang_String_JHandler ()
			{
				// A null field means the delegate has not been made yet. The Action type's
				// parameters must line up with the n_ method: the JNI environment, the receiver
				// handle, then long, int, int, the string handle and long.
				if (cb_getAlbumInfo_JIILjava_lang_String_J == null)
					cb_getAlbumInfo_JIILjava_lang_String_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, int, int, IntPtr, long>) n_GetAlbumInfo_JIILjava_lang_String_J);
				return cb_getAlbumInfo_JIILjava_lang_String_J;
			}

			/// <summary>
			/// Java enters here with the JNI environment and the receiver's handle in front of the
			/// Java arguments. The String argument comes in as a raw handle, native_p3, and only
			/// gets converted below.
			/// </summary>
			static void n_GetAlbumInfo_JIILjava_lang_String_J (IntPtr jnienv, IntPtr native__this, long p0, int p1, int p2, IntPtr native_p3, long p4)
			{
				// DoNotTransfer borrows the receiver handle and leaves it with the caller, so this
				// method must not release it.
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The Java string is copied into a managed string, and the handle stays owned by
				// the caller.
				string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
				// The call is virtual, so a managed subclass override of GetAlbumInfo runs when
				// Java invokes the method.
				__this.GetAlbumInfo (p0, p1, p2, p3, p4);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/interface[@name='IXmPlayer']/class[@name='Stub']/class[@name='Proxy']/method[@name='getAlbumInfo' and count(parameter)=5 and parameter[1][@type='long'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='long']]"
			[Register ("getAlbumInfo", "(JIILjava/lang/String;J)V", "GetGetAlbumInfo_JIILjava_lang_String_JHandler")]
			public virtual unsafe void GetAlbumInfo (long p0, int p1, int p2, string p3, long p4)
			{
				// This signature has a string in fourth position, written "Ljava/lang/String;",
				// between the two ints and the final long.
				if (id_getAlbumInfo_JIILjava_lang_String_J == IntPtr.Zero)
					id_getAlbumInfo_JIILjava_lang_String_J = JNIEnv.GetMethodID (class_ref, "getAlbumInfo", "(JIILjava/lang/String;J)V");
				// A Java string is made from p3, and the local reference this creates must be
				// released once the call ends.
				IntPtr native_p3 = JNIEnv.NewString (p3);
				try {
					// The JValue array is declared inside the try so that every path out of the
					// call still reaches the cleanup in finally.
					JValue* __args = stackalloc JValue [5];
					__args [0] = new JValue (p0);
					__args [1] = new JValue (p1);
					__args [2] = new JValue (p2);
					// This slot carries the JNI handle of the new Java string, not the managed
					// text.
					__args [3] = new JValue (native_p3);
					__args [4] = new JValue (p4);
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_getAlbumInfo_JIILjava_lang_String_J, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAlbumInfo", "(JIILjava/lang/String;J)V"), __args);
				} finally {
					// Deleting the local reference in finally frees it on a normal return and when
					// the Java call throws alike. Local references left behind in a long-running
					// native frame add up.
					JNIEnv.DeleteLocalRef (native_p3);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// This builds and caches the connector delegate for getAttentionAlbum, whose Java
			/// arguments are int, String and long.
			/// </summary>
			static Delegate GetGetAttentionAlbum_ILjava_lang_String_JHandler ()
			{
				if (cb_getAttentionAlbum_ILjava_lang_String_J == null)
					cb_getAttentionAlbum_ILjava_lang_String_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, long>) n_GetAttentionAlbum_ILjava_lang_String_J);
				return cb_getAttentionAlbum_ILjava_lang_String_J;
			}

			/// <summary>
			/// The String argument comes as a handle in the middle slot, so it is converted before
			/// the virtual call and the two numbers are passed on unchanged.
			/// </summary>
			static void n_GetAttentionAlbum_ILjava_lang_String_J (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, long p2)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Converting from a borrowed handle leaves native_p1 owned by Java; only the
				// managed copy is kept.
				string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.GetAttentionAlbum (p0, p1, p2);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/interface[@name='IXmPlayer']/class[@name='Stub']/class[@name='Proxy']/method[@name='getAttentionAlbum' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='long']]"
			[Register ("getAttentionAlbum", "(ILjava/lang/String;J)V", "GetGetAttentionAlbum_ILjava_lang_String_JHandler")]
			public virtual unsafe void GetAttentionAlbum (int p0, string p1, long p2)
			{
				// "(ILjava/lang/String;J)V" means int, String, long, returning void. The cached ID
				// in this field is only used on the virtual path below.
				if (id_getAttentionAlbum_ILjava_lang_String_J == IntPtr.Zero)
					id_getAttentionAlbum_ILjava_lang_String_J = JNIEnv.GetMethodID (class_ref, "getAttentionAlbum", "(ILjava/lang/String;J)V");
				// The local string reference made here is released in the finally block below,
				// whether or not the call succeeds.
				IntPtr native_p1 = JNIEnv.NewString (p1);
				try {
					// There are three slots: int at 0, the string handle at 1 and long at 2, in
					// the signature's order.
					JValue* __args = stackalloc JValue [3];
					__args [0] = new JValue (p0);
					__args [1] = new JValue (native_p1);
					__args [2] = new JValue (p2);
					// This uses the same exact-type test as the other methods to choose between
					// virtual dispatch and a non-virtual call to Java's own implementation.
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_getAttentionAlbum_ILjava_lang_String_J, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAttentionAlbum", "(ILjava/lang/String;J)V"), __args);
				} finally {
					// Without this release, each call would leave behind one Java string
					// reference.
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// This is the connector for getCategoriesList. The delegate takes two ints and a long
			/// after the environment and receiver handles.
			/// </summary>
			static Delegate GetGetCategoriesList_IIJHandler ()
			{
				if (cb_getCategoriesList_IIJ == null)
					cb_getCategoriesList_IIJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, long>) n_GetCategoriesList_IIJ);
				return cb_getCategoriesList_IIJ;
			}

			/// <summary>
			/// Every argument here is primitive, so no conversion is needed between receiving the
			/// call and forwarding it.
			/// </summary>
			static void n_GetCategoriesList_IIJ (IntPtr jnienv, IntPtr native__this, int p0, int p1, long p2)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.GetCategoriesList (p0, p1, p2);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/interface[@name='IXmPlayer']/class[@name='Stub']/class[@name='Proxy']/method[@name='getCategoriesList' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='long']]"
			[Register ("getCategoriesList", "(IIJ)V", "GetGetCategoriesList_IIJHandler")]
			public virtual unsafe void GetCategoriesList (int p0, int p1, long p2)
			{
				// "(IIJ)V" means int, int, long, returning void.
				if (id_getCategoriesList_IIJ == IntPtr.Zero)
					id_getCategoriesList_IIJ = JNIEnv.GetMethodID (class_ref, "getCategoriesList", "(IIJ)V");
				// Primitives go straight into JValues, so this method makes no Java references and
				// needs no try/finally.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// The exact-type test sends plain instances through Java's virtual dispatch and
				// managed subclasses to Java's own implementation.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_getCategoriesList_IIJ, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCategoriesList", "(IIJ)V"), __args);
			}

#pragma warning disable 0169
			/// <summary>
			/// The getCategoryModelList callback takes a single long, so the delegate type is
			/// Action of the two handles and a long.
			/// </summary>
			static Delegate GetGetCategoryModelList_JHandler ()
			{
				if (cb_getCategoryModelList_J == null)
					cb_getCategoryModelList_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_GetCategoryModelList_J);
				return cb_getCategoryModelList_J;
			}

			/// <summary>
			/// The long arrives as is and is forwarded to the virtual method.
			/// </summary>
			static void n_GetCategoryModelList_J (IntPtr jnienv, IntPtr native__this, long p0)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.GetCategoryModelList (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/interface[@name='IXmPlayer']/class[@name='Stub']/class[@name='Proxy']/method[@name='getCategoryModelList' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("getCategoryModelList", "(J)V", "GetGetCategoryModelList_JHandler")]
			public virtual unsafe void GetCategoryModelList (long p0)
			{
				// "(J)V" means one long, returning void.
				if (id_getCategoryModelList_J == IntPtr.Zero)
					id_getCategoryModelList_J = JNIEnv.GetMethodID (class_ref, "getCategoryModelList", "(J)V");
				// One slot is enough for the single long argument.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Both branches pass the same one-slot array; they differ only in how the Java
				// method is chosen.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_getCategoryModelList_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCategoryModelList", "(J)V"), __args);
			}

#pragma warning disable 0169
			/// <summary>
			/// A Func is used here because the Java method returns a String. The callback has to
			/// hand back a JNI handle, the IntPtr result, rather than a managed string.
			/// </summary>
			static Delegate GetGetHistoryPos_Ljava_lang_String_Handler ()
			{
				if (cb_getHistoryPos_Ljava_lang_String_ == null)
					cb_getHistoryPos_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetHistoryPos_Ljava_lang_String_);
				return cb_getHistoryPos_Ljava_lang_String_;
			}

			/// <summary>
			/// Java passes one String handle and expects a String handle back.
			/// </summary>
			static IntPtr n_GetHistoryPos_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The incoming handle is borrowed; converting it does not take ownership.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				// The managed result is turned into a new Java string, and its local reference is
				// returned to Java as the method's result.
				return JNIEnv.NewString (__this.GetHistoryPos (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/interface[@name='IXmPlayer']/class[@name='Stub']/class[@name='Proxy']/method[@name='getHistoryPos' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("getHistoryPos", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetHistoryPos_Ljava_lang_String_Handler")]
			public virtual unsafe string GetHistoryPos (string p0)
			{
				// "(Ljava/lang/String;)Ljava/lang/String;" means one String in, String out, so the
				// object-returning call form is used below.
				if (id_getHistoryPos_Ljava_lang_String_ == IntPtr.Zero)
					id_getHistoryPos_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getHistoryPos", "(Ljava/lang/String;)Ljava/lang/String;");
				// The argument's local reference is released in finally, after the result has been
				// read.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// The single slot holds the handle of the Java string made from p0.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// The result is set on both dispatch paths before it is returned.
					string __ret;
					// TransferLocalRef hands the returned reference to GetString, which copies the
					// Java string into a managed one and releases that reference.
					if (((object) this).GetType () == ThresholdType)
						__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getHistoryPos_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHistoryPos", "(Ljava/lang/String;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
					// Returning from inside try still runs finally, so native_p0 is deleted after
					// the result has already been copied.
					return __ret;
				} finally {
					// Only the argument reference is deleted here. The result reference was
					// already handed off during conversion.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// In the signature, Z marks a Java boolean, so the delegate's first value parameter is
			/// bool, followed by int, int and long.
			/// </summary>
			static Delegate GetGetHotContent_ZIIJHandler ()
			{
				if (cb_getHotContent_ZIIJ == null)
					cb_getHotContent_ZIIJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, int, int, long>) n_GetHotContent_ZIIJ);
				return cb_getHotContent_ZIIJ;
			}

			/// <summary>
			/// The boolean comes first among the Java arguments and is passed through with the
			/// rest, in the same order.
			/// </summary>
			static void n_GetHotContent_ZIIJ (IntPtr jnienv, IntPtr native__this, bool p0, int p1, int p2, long p3)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.GetHotContent (p0, p1, p2, p3);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/interface[@name='IXmPlayer']/class[@name='Stub']/class[@name='Proxy']/method[@name='getHotContent' and count(parameter)=4 and parameter[1][@type='boolean'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='long']]"
			[Register ("getHotContent", "(ZIIJ)V", "GetGetHotContent_ZIIJHandler")]
			public virtual unsafe void GetHotContent (bool p0, int p1, int p2, long p3)
			{
				// "(ZIIJ)V" means boolean, int, int, long, returning void.
				if (id_getHotContent_ZIIJ == IntPtr.Zero)
					id_getHotContent_ZIIJ = JNIEnv.GetMethodID (class_ref, "getHotContent", "(ZIIJ)V");
				JValue* __args = stackalloc JValue [4];
				// A JValue built from a bool fills the boolean slot that the Z in the signature
				// expects.
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				// The dispatch choice works the same way as in the other methods. Only the name
				// and signature differ.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_getHotContent_ZIIJ, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHotContent", "(ZIIJ)V"), __args);
			}

#pragma warning disable 0169
			/// <summary>
			/// Like getHistoryPos, this Java method takes and returns a String, so its delegate is
			/// a Func that returns an IntPtr handle.
			/// </summary>
			static Delegate GetGetLastPlayTrackInAlbum_Ljava_lang_String_Handler ()
			{
				if (cb_getLastPlayTrackInAlbum_Ljava_lang_String_ == null)
					cb_getLastPlayTrackInAlbum_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetLastPlayTrackInAlbum_Ljava_lang_String_);
				return cb_getLastPlayTrackInAlbum_Ljava_lang_String_;
			}

			/// <summary>
			/// The return value is a handle to a Java string, which is what Java reads as the
			/// method result.
			/// </summary>
			static IntPtr n_GetLastPlayTrackInAlbum_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				// A new Java string is made from the managed result, and its local reference
				// becomes the return value.
				return JNIEnv.NewString (__this.GetLastPlayTrackInAlbum (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/interface[@name='IXmPlayer']/class[@name='Stub']/class[@name='Proxy']/method[@name='getLastPlayTrackInAlbum' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("getLastPlayTrackInAlbum", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetLastPlayTrackInAlbum_Ljava_lang_String_Handler")]
			public virtual unsafe string GetLastPlayTrackInAlbum (string p0)
			{
				// The cached ID is used only when the object's type is exactly ThresholdType.
				if (id_getLastPlayTrackInAlbum_Ljava_lang_String_ == IntPtr.Zero)
					id_getLastPlayTrackInAlbum_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getLastPlayTrackInAlbum", "(Ljava/lang/String;)Ljava/lang/String;");
				// This local reference must outlive the Java call and is deleted in finally.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					string __ret;
					// TransferLocalRef lets GetString take the returned reference and release it
					// after copying.
					if (((object) this).GetType () == ThresholdType)
						__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getLastPlayTrackInAlbum_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLastPlayTrackInAlbum", "(Ljava/lang/String;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// The argument reference is freed whichever way the try block ends.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// The getMainHotContent callback takes three ints and a long.
			/// </summary>
			static Delegate GetGetMainHotContent_IIIJHandler ()
			{
				if (cb_getMainHotContent_IIIJ == null)
					cb_getMainHotContent_IIIJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, long>) n_GetMainHotContent_IIIJ);
				return cb_getMainHotContent_IIIJ;
			}

			/// <summary>
			/// The four primitive arguments are forwarded in the order Java passed them.
			/// </summary>
			static void n_GetMainHotContent_IIIJ (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, long p3)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.GetMainHotContent (p0, p1, p2, p3);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/interface[@name='IXmPlayer']/class[@name='Stub']/class[@name='Proxy']/method[@name='getMainHotContent' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='long']]"
			[Register ("getMainHotContent", "(IIIJ)V", "GetGetMainHotContent_IIIJHandler")]
			public virtual unsafe void GetMainHotContent (int p0, int p1, int p2, long p3)
			{
				// "(IIIJ)V" means int, int, int, long, returning void.
				if (id_getMainHotContent_IIIJ == IntPtr.Zero)
					id_getMainHotContent_IIIJ = JNIEnv.GetMethodID (class_ref, "getMainHotContent", "(IIIJ)V");
				// There are four slots: ints at 0 to 2 and the long at 3.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				// A managed subclass takes the non-virtual branch to reach Java's own
				// implementation.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_getMainHotContent_IIIJ, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMainHotContent", "(IIIJ)V"), __args);
			}

#pragma warning disable 0169
			/// <summary>
			/// This is the connector for getMyCollect, with int, int and long arguments.
			/// </summary>
			static Delegate GetGetMyCollect_IIJHandler ()
			{
				if (cb_getMyCollect_IIJ == null)
					cb_getMyCollect_IIJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, long>) n_GetMyCollect_IIJ);
				return cb_getMyCollect_IIJ;
			}

			/// <summary>
			/// Only primitives arrive here, so the handler just finds the peer and forwards the
			/// call.
			/// </summary>
			static void n_GetMyCollect_IIJ (IntPtr jnienv, IntPtr native__this, int p0, int p1, long p2)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.GetMyCollect (p0, p1, p2);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/interface[@name='IXmPlayer']/class[@name='Stub']/class[@name='Proxy']/method[@name='getMyCollect' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='long']]"
			[Register ("getMyCollect", "(IIJ)V", "GetGetMyCollect_IIJHandler")]
			public virtual unsafe void GetMyCollect (int p0, int p1, long p2)
			{
				// "(IIJ)V" means int, int, long, returning void.
				if (id_getMyCollect_IIJ == IntPtr.Zero)
					id_getMyCollect_IIJ = JNIEnv.GetMethodID (class_ref, "getMyCollect", "(IIJ)V");
				// Slot order follows the signature: two ints, then the long.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// On the non-virtual branch the method ID is looked up on ThresholdClass on every
				// call.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_getMyCollect_IIJ, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMyCollect", "(IIJ)V"), __args);
			}

#pragma warning disable 0169
			/// <summary>
			/// The getNewRank callback has the same shape as getMainHotContent: three ints and a
			/// long.
			/// </summary>
			static Delegate GetGetNewRank_IIIJHandler ()
			{
				if (cb_getNewRank_IIIJ == null)
					cb_getNewRank_IIIJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, long>) n_GetNewRank_IIIJ);
				return cb_getNewRank_IIIJ;
			}

			/// <summary>
			/// The arguments reach the virtual GetNewRank without any conversion.
			/// </summary>
			static void n_GetNewRank_IIIJ (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, long p3)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.GetNewRank (p0, p1, p2, p3);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/interface[@name='IXmPlayer']/class[@name='Stub']/class[@name='Proxy']/method[@name='getNewRank' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='long']]"
			[Register ("getNewRank", "(IIIJ)V", "GetGetNewRank_IIIJHandler")]
			public virtual unsafe void GetNewRank (int p0, int p1, int p2, long p3)
			{
				// The ID is looked up against class_ref the first time and reused after that.
				if (id_getNewRank_IIIJ == IntPtr.Zero)
					id_getNewRank_IIIJ = JNIEnv.GetMethodID (class_ref, "getNewRank", "(IIIJ)V");
				// There are four primitive slots and no Java references, so no cleanup is needed.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				// The exact-type test picks virtual or non-virtual dispatch as in the other
				// methods.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_getNewRank_IIIJ, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNewRank", "(IIIJ)V"), __args);
			}

#pragma warning disable 0169
			/// <summary>
			/// The Java method takes no arguments, so the delegate carries only the environment and
			/// receiver handles.
			/// </summary>
			static Delegate GetGetNextPlayListHandler ()
			{
				if (cb_getNextPlayList == null)
					cb_getNextPlayList = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_GetNextPlayList);
				return cb_getNextPlayList;
			}

			/// <summary>
			/// There is nothing to convert; the callback only finds the peer and calls the method.
			/// </summary>
			static void n_GetNextPlayList (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.GetNextPlayList ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/interface[@name='IXmPlayer']/class[@name='Stub']/class[@name='Proxy']/method[@name='getNextPlayList' and count(parameter)=0]"
			[Register ("getNextPlayList", "()V", "GetGetNextPlayListHandler")]
			public virtual void GetNextPlayList ()
			{
				// "()V" means no arguments and no return value.
				if (id_getNextPlayList == IntPtr.Zero)
					id_getNextPlayList = JNIEnv.GetMethodID (class_ref, "getNextPlayList", "()V");
				// Because there are no arguments, no JValue array is built and the call overloads
				// without arguments are used. For the same reason this method is not marked
				// unsafe.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_getNextPlayList);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNextPlayList", "()V"));
			}

#pragma warning disable 0169
			/// <summary>
			/// The getParseDeviceInfo callback takes one long.
			/// </summary>
			static Delegate GetGetParseDeviceInfo_JHandler ()
			{
				if (cb_getParseDeviceInfo_J == null)
					cb_getParseDeviceInfo_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_GetParseDeviceInfo_J);
				return cb_getParseDeviceInfo_J;
			}

			/// <summary>
			/// The long is forwarded unchanged to the virtual method.
			/// </summary>
			static void n_GetParseDeviceInfo_J (IntPtr jnienv, IntPtr native__this, long p0)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.GetParseDeviceInfo (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/interface[@name='IXmPlayer']/class[@name='Stub']/class[@name='Proxy']/method[@name='getParseDeviceInfo' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("getParseDeviceInfo", "(J)V", "GetGetParseDeviceInfo_JHandler")]
			public virtual unsafe void GetParseDeviceInfo (long p0)
			{
				// "(J)V" means one long, returning void.
				if (id_getParseDeviceInfo_J == IntPtr.Zero)
					id_getParseDeviceInfo_J = JNIEnv.GetMethodID (class_ref, "getParseDeviceInfo", "(J)V");
				// One slot holds the long argument.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Both branches pass the same one-slot array.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_getParseDeviceInfo_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getParseDeviceInfo", "(J)V"), __args);
			}

#pragma warning disable 0169
			/// <summary>
			/// getPlayList returns a Java List, so the delegate is a Func that returns its handle.
			/// </summary>
			static Delegate GetGetPlayList_IHandler ()
			{
				if (cb_getPlayList_I == null)
					cb_getPlayList_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetPlayList_I);
				return cb_getPlayList_I;
			}

			/// <summary>
			/// Java passes one int and expects a java.util.List handle back.
			/// </summary>
			static IntPtr n_GetPlayList_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The managed list of Track is converted into a Java list, and its local reference
				// is returned to Java as the result.
				return JavaList<Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track>.ToLocalJniHandle (__this.GetPlayList (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/interface[@name='IXmPlayer']/class[@name='Stub']/class[@name='Proxy']/method[@name='getPlayList' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("getPlayList", "(I)Ljava/util/List;", "GetGetPlayList_IHandler")]
			public virtual unsafe global::System.Collections.Generic.IList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> GetPlayList (int p0)
			{
				// "(I)Ljava/util/List;" means one int in, a List out; the List's element type does
				// not appear in the signature.
				if (id_getPlayList_I == IntPtr.Zero)
					id_getPlayList_I = JNIEnv.GetMethodID (class_ref, "getPlayList", "(I)Ljava/util/List;");
				// The int argument fills the single slot.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// FromJniHandle takes ownership of the returned local reference, because of
				// TransferLocalRef, and wraps it as a managed list of Track.
				if (((object) this).GetType () == ThresholdType)
					return JavaList<Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track>.FromJniHandle (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getPlayList_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return JavaList<Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlayList", "(I)Ljava/util/List;"), __args), JniHandleOwnership.TransferLocalRef);
			}

#pragma warning disable 0169
			/// <summary>
			/// getPrePlayList takes no arguments, so only the two handles appear in the delegate
			/// type.
			/// </summary>
			static Delegate GetGetPrePlayListHandler ()
			{
				if (cb_getPrePlayList == null)
					cb_getPrePlayList = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_GetPrePlayList);
				return cb_getPrePlayList;
			}

			/// <summary>
			/// The peer is found from the borrowed receiver handle and the call is forwarded.
			/// </summary>
			static void n_GetPrePlayList (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.GetPrePlayList ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/interface[@name='IXmPlayer']/class[@name='Stub']/class[@name='Proxy']/method[@name='getPrePlayList' and count(parameter)=0]"
			[Register ("getPrePlayList", "()V", "GetGetPrePlayListHandler")]
			public virtual void GetPrePlayList ()
			{
				// "()V" means no arguments and no return value, so no argument array is needed.
				if (id_getPrePlayList == IntPtr.Zero)
					id_getPrePlayList = JNIEnv.GetMethodID (class_ref, "getPrePlayList", "()V");
				// A managed subclass calls Java's own implementation non-virtually, so a base call
				// from an override does not re-enter managed code.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_getPrePlayList);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPrePlayList", "()V"));
			}

#pragma warning disable 0169
			/// <summary>
			/// The getProvinces callback takes one long. The delegate is built on the first request
			/// and returned from the cache after that.
			/// </summary>
			static Delegate GetGetProvinces_JHandler ()
			{
				if (cb_getProvinces_J == null)
					cb_getProvinces_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_GetProvinces_J);
				return cb_getProvinces_J;
			}

			/// <summary>
			/// Java's long argument is passed on unchanged.
			/// </summary>
			static void n_GetProvinces_J (IntPtr jnienv, IntPtr native__this, long p0)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The call is virtual, so a managed override of GetProvinces receives calls that
				// come from Java.
				__this.GetProvinces (p0);
			}
#pragma warning restore 0169
		}
	}

}

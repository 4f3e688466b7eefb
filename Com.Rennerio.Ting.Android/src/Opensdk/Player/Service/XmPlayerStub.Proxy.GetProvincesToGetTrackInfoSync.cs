/*
 * Binds Java methods of the player service's Stub.Proxy class to managed code over JNI, in both
 * directions. Calling from managed code into Java works the same way in each public virtual
 * method. It looks up and caches a Java method ID, packs the arguments into a stack-allocated
 * JValue array, and invokes the method on this object's Handle, choosing a virtual or nonvirtual
 * JNI call by comparing the runtime type with ThresholdType. For calls from Java, each static
 * handler getter builds and caches a delegate to an n_ method, and the Register attribute names
 * that getter. The n_ method finds the managed peer, converts string handles to C# strings and
 * calls the public virtual method, so managed overrides receive Java calls. Strings sent to Java
 * become local references that a finally block deletes, while object results are wrapped with
 * their local reference handed to the wrapper.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Opensdk.Player.Service
{
    //==================================================================================
    // Wraps the Java type "com.rennerio.ting.android.opensdk.player.service.IXmPlayer$Stub"
    //==================================================================================
    public abstract partial class XmPlayerStub : global::Android.OS.Binder, IXmPlayer
    {
        //==================================================================================
        // Wraps the Java type "com.rennerio.ting.android.opensdk.player.service.IXmPlayer$Stub$Proxy"
        //==================================================================================
        public partial class Proxy : global::Java.Lang.Object, IXmPlayer
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/interface[@name='IXmPlayer.Stub.Proxy']/method[@name='getProvinces' and count(parameter)=1 and parameter[1][@type='long']]"
            [global::Android.Runtime.Register("getProvinces", "(J)V", "GetGetProvinces_JHandler")]
            public unsafe virtual void GetProvinces (long p0)
            {
                // The method ID is resolved on first use from class_ref by name and the JNI
                // signature "(J)V", meaning one long argument and a void result. It is kept in
                // id_getProvinces_J so later calls skip the lookup. A name or signature that no
                // longer matches the Java class would surface at this lookup.
                if (id_getProvinces_J == IntPtr.Zero)
                    id_getProvinces_J = JNIEnv.GetMethodID (class_ref, "getProvinces", "(J)V");
                // One JValue slot per Java parameter. stackalloc places the array in this method's
                // stack frame, which is why the method is marked unsafe, and the pointer is only
                // valid until the method returns.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                // An exact match with ThresholdType means this object is the binding type itself,
                // so a normal virtual call through the cached ID is correct. For a managed
                // subclass, the call is made nonvirtually against ThresholdClass. That runs the
                // Java implementation directly instead of dispatching back through the subclass's
                // Java peer into its managed override, where an override that calls base would
                // re-enter itself. The method ID for that branch is looked up on every call.
                if (((object) this).GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_getProvinces_J, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getProvinces", "(J)V"), __args);
            }

            /// <summary>
            /// Connector named in the Register attribute on GetRadioList, used to route Java calls
            /// to the managed method. The delegate is built on the first request and stored in
            /// cb_getRadioList_IJIIJ, so every later request returns that same instance.
            /// </summary>
            static Delegate GetGetRadioList_IJIIJHandler ()
            {
                // The Action type mirrors the JNI signature "(IJIIJ)V". The two IntPtr values for
                // the JNI environment and the Java object come first, then int, long, int, int,
                // long in signature order. A void result maps to Action rather than Func.
                if (cb_getRadioList_IJIIJ == null)
                    cb_getRadioList_IJIIJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, long, int, int, long>) n_GetRadioList_IJIIJ);
                return cb_getRadioList_IJIIJ;
            }

            /// <summary>
            /// Receives calls arriving from Java. jnienv and native__this come from JNI, and the
            /// five primitive arguments already arrive as C# values, so they are forwarded without
            /// conversion.
            /// </summary>
            static void n_GetRadioList_IJIIJ (IntPtr jnienv, IntPtr native__this, int p0, long p1, int p2, int p3, long p4)
            {
                // GetObject returns the managed peer for the Java object. DoNotTransfer leaves the
                // handle owned by the calling JNI frame, so managed code must not delete it.
                global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.GetRadioList (p0, p1, p2, p3, p4);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/interface[@name='IXmPlayer.Stub.Proxy']/method[@name='getRadioList' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='long'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='long']]"
            [global::Android.Runtime.Register("getRadioList", "(IJIIJ)V", "GetGetRadioList_IJIIJHandler")]
            public unsafe virtual void GetRadioList (int p0, long p1, int p2, int p3, long p4)
            {
                // Lazy lookup as in GetProvinces. "(IJIIJ)V" reads as int, long, int, int, long
                // returning void, matching the five parameters in order.
                if (id_getRadioList_IJIIJ == IntPtr.Zero)
                    id_getRadioList_IJIIJ = JNIEnv.GetMethodID (class_ref, "getRadioList", "(IJIIJ)V");
                // Five slots filled in parameter order, with longs at indexes 1 and 4 and ints
                // elsewhere. If the order drifted from the signature, Java would read each slot as
                // the type the signature names there and get wrong values.
                JValue* __args = stackalloc JValue [5];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                __args [2] = new JValue (p2);
                __args [3] = new JValue (p3);
                __args [4] = new JValue (p4);
                // Same dispatch choice as GetProvinces: a virtual call for the exact binding type,
                // and a nonvirtual call on ThresholdClass for subclasses.
                if (((object) this).GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_getRadioList_IJIIJ, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRadioList", "(IJIIJ)V"), __args);
            }

            /// <summary>
            /// Connector for GetRadioSchedules. The string parameter appears in the delegate type
            /// as an IntPtr because Java passes a jstring reference rather than a C# string.
            /// </summary>
            static Delegate GetGetRadioSchedules_Ljava_lang_String_JHandler ()
            {
                if (cb_getRadioSchedules_Ljava_lang_String_J == null)
                    cb_getRadioSchedules_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long>) n_GetRadioSchedules_Ljava_lang_String_J);
                return cb_getRadioSchedules_Ljava_lang_String_J;
            }

            /// <summary>
            /// native_p0 is a Java string reference, while the long p1 arrives directly as a C#
            /// value.
            /// </summary>
            static void n_GetRadioSchedules_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
            {
                global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // Copies the Java string into a managed string before forwarding. DoNotTransfer is
                // used because the reference belongs to the caller's JNI frame and is released by
                // JNI, not here.
                string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
                __this.GetRadioSchedules (p0, p1);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/interface[@name='IXmPlayer.Stub.Proxy']/method[@name='getRadioSchedules' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long']]"
            [global::Android.Runtime.Register("getRadioSchedules", "(Ljava/lang/String;J)V", "GetGetRadioSchedules_Ljava_lang_String_JHandler")]
            public unsafe virtual void GetRadioSchedules (string p0, long p1)
            {
                // In the signature "(Ljava/lang/String;J)V", the "L…;" form names an object type,
                // so the method takes a String followed by a long.
                if (id_getRadioSchedules_Ljava_lang_String_J == IntPtr.Zero)
                    id_getRadioSchedules_Ljava_lang_String_J = JNIEnv.GetMethodID (class_ref, "getRadioSchedules", "(Ljava/lang/String;J)V");
                // Creates a new JNI local reference holding a Java copy of the C# string. It must
                // be released once the call is done, which the finally block below handles.
                IntPtr native_p0 = JNIEnv.NewString (p0);
                // The try opens only after NewString has returned, so the finally deletes only a
                // handle that was actually created.
                try {
                    JValue* __args = stackalloc JValue [2];
                    // A JValue built from an IntPtr carries an object reference, which Java treats
                    // as the java.lang.String named first in the signature.
                    __args [0] = new JValue (native_p0);
                    __args [1] = new JValue (p1);
                    if (((object) this).GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_getRadioSchedules_Ljava_lang_String_J, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRadioSchedules", "(Ljava/lang/String;J)V"), __args);
                } finally {
                    // Runs whether the Java call returns or throws, so each call frees its own
                    // local reference. Otherwise, repeated calls on a thread that does not return
                    // to Java could fill the JNI local reference table.
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }

            /// <summary>
            /// Connector for GetRank. The delegate shape (IntPtr, IntPtr, IntPtr, IntPtr, int,
            /// long) is the JNI pair followed by two jstring handles, an int and a long, matching
            /// "(Ljava/lang/String;Ljava/lang/String;IJ)V".
            /// </summary>
            static Delegate GetGetRank_Ljava_lang_String_Ljava_lang_String_IJHandler ()
            {
                if (cb_getRank_Ljava_lang_String_Ljava_lang_String_IJ == null)
                    cb_getRank_Ljava_lang_String_Ljava_lang_String_IJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, long>) n_GetRank_Ljava_lang_String_Ljava_lang_String_IJ);
                return cb_getRank_Ljava_lang_String_Ljava_lang_String_IJ;
            }

            /// <summary>
            /// Both string handles are converted before the call, so the managed GetRank sees only
            /// C# strings and primitives.
            /// </summary>
            static void n_GetRank_Ljava_lang_String_Ljava_lang_String_IJ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, long p3)
            {
                global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
                string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
                __this.GetRank (p0, p1, p2, p3);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/interface[@name='IXmPlayer.Stub.Proxy']/method[@name='getRank' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='long']]"
            [global::Android.Runtime.Register("getRank", "(Ljava/lang/String;Ljava/lang/String;IJ)V", "GetGetRank_Ljava_lang_String_Ljava_lang_String_IJHandler")]
            public unsafe virtual void GetRank (string p0, string p1, int p2, long p3)
            {
                // The signature lists both String parameters before the int and the long, and the
                // argument packing below follows that order.
                if (id_getRank_Ljava_lang_String_Ljava_lang_String_IJ == IntPtr.Zero)
                    id_getRank_Ljava_lang_String_Ljava_lang_String_IJ = JNIEnv.GetMethodID (class_ref, "getRank", "(Ljava/lang/String;Ljava/lang/String;IJ)V");
                // Two local references are created, one per string, and both are released together
                // in the finally block.
                IntPtr native_p0 = JNIEnv.NewString (p0);
                IntPtr native_p1 = JNIEnv.NewString (p1);
                try {
                    // Four slots: the two string references at indexes 0 and 1, then the int and
                    // the long.
                    JValue* __args = stackalloc JValue [4];
                    __args [0] = new JValue (native_p0);
                    __args [1] = new JValue (native_p1);
                    __args [2] = new JValue (p2);
                    __args [3] = new JValue (p3);
                    if (((object) this).GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_getRank_Ljava_lang_String_Ljava_lang_String_IJ, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRank", "(Ljava/lang/String;Ljava/lang/String;IJ)V"), __args);
                } finally {
                    // Each string reference is deleted separately. A further string parameter here
                    // would need its own NewString call and its own DeleteLocalRef call.
                    JNIEnv.DeleteLocalRef (native_p0);
                    JNIEnv.DeleteLocalRef (native_p1);
                }
            }

            /// <summary>
            /// Connector for GetRecommendAlbumListByAlbumId. "(JJ)V" takes two longs and returns
            /// nothing, which gives Action&lt;IntPtr, IntPtr, long, long&gt;.
            /// </summary>
            static Delegate GetGetRecommendAlbumListByAlbumId_JJHandler ()
            {
                if (cb_getRecommendAlbumListByAlbumId_JJ == null)
                    cb_getRecommendAlbumListByAlbumId_JJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, long>) n_GetRecommendAlbumListByAlbumId_JJ);
                return cb_getRecommendAlbumListByAlbumId_JJ;
            }

            /// <summary>
            /// Forwards both longs unchanged to the managed method on the peer.
            /// </summary>
            static void n_GetRecommendAlbumListByAlbumId_JJ (IntPtr jnienv, IntPtr native__this, long p0, long p1)
            {
                global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.GetRecommendAlbumListByAlbumId (p0, p1);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/interface[@name='IXmPlayer.Stub.Proxy']/method[@name='getRecommendAlbumListByAlbumId' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
            [global::Android.Runtime.Register("getRecommendAlbumListByAlbumId", "(JJ)V", "GetGetRecommendAlbumListByAlbumId_JJHandler")]
            public unsafe virtual void GetRecommendAlbumListByAlbumId (long p0, long p1)
            {
                // Lazy method ID lookup for "getRecommendAlbumListByAlbumId" with two long
                // arguments.
                if (id_getRecommendAlbumListByAlbumId_JJ == IntPtr.Zero)
                    id_getRecommendAlbumListByAlbumId_JJ = JNIEnv.GetMethodID (class_ref, "getRecommendAlbumListByAlbumId", "(JJ)V");
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                // Dispatch between a virtual call on the binding type and a nonvirtual call on
                // ThresholdClass for subclasses.
                if (((object) this).GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_getRecommendAlbumListByAlbumId_JJ, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRecommendAlbumListByAlbumId", "(JJ)V"), __args);
            }

            /// <summary>
            /// Connector for GetRecommendAlbumListByTrackId. Its delegate shape matches the
            /// album-id variant, but it keeps its own cache field because each Register attribute
            /// names its own connector.
            /// </summary>
            static Delegate GetGetRecommendAlbumListByTrackId_JJHandler ()
            {
                if (cb_getRecommendAlbumListByTrackId_JJ == null)
                    cb_getRecommendAlbumListByTrackId_JJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, long>) n_GetRecommendAlbumListByTrackId_JJ);
                return cb_getRecommendAlbumListByTrackId_JJ;
            }

            /// <summary>
            /// Forwards the two longs to GetRecommendAlbumListByTrackId on the managed peer.
            /// </summary>
            static void n_GetRecommendAlbumListByTrackId_JJ (IntPtr jnienv, IntPtr native__this, long p0, long p1)
            {
                global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.GetRecommendAlbumListByTrackId (p0, p1);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/interface[@name='IXmPlayer.Stub.Proxy']/method[@name='getRecommendAlbumListByTrackId' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
            [global::Android.Runtime.Register("getRecommendAlbumListByTrackId", "(JJ)V", "GetGetRecommendAlbumListByTrackId_JJHandler")]
            public unsafe virtual void GetRecommendAlbumListByTrackId (long p0, long p1)
            {
                // The JNI signature "(JJ)V" equals the album-id variant's, but the method name
                // differs, so this ID is looked up and cached separately.
                if (id_getRecommendAlbumListByTrackId_JJ == IntPtr.Zero)
                    id_getRecommendAlbumListByTrackId_JJ = JNIEnv.GetMethodID (class_ref, "getRecommendAlbumListByTrackId", "(JJ)V");
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                if (((object) this).GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_getRecommendAlbumListByTrackId_JJ, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRecommendAlbumListByTrackId", "(JJ)V"), __args);
            }

            /// <summary>
            /// Connector for GetSourseLists. The delegate carries eight types: the JNI pair, a
            /// jstring handle, four ints and a long, matching "(Ljava/lang/String;IIIIJ)V".
            /// </summary>
            static Delegate GetGetSourseLists_Ljava_lang_String_IIIIJHandler ()
            {
                if (cb_getSourseLists_Ljava_lang_String_IIIIJ == null)
                    cb_getSourseLists_Ljava_lang_String_IIIIJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, int, int, long>) n_GetSourseLists_Ljava_lang_String_IIIIJ);
                return cb_getSourseLists_Ljava_lang_String_IIIIJ;
            }

            /// <summary>
            /// Only the first argument needs conversion from a Java string. The four ints and the
            /// long pass straight through.
            /// </summary>
            static void n_GetSourseLists_Ljava_lang_String_IIIIJ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3, int p4, long p5)
            {
                global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
                __this.GetSourseLists (p0, p1, p2, p3, p4, p5);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/interface[@name='IXmPlayer.Stub.Proxy']/method[@name='getSourseLists' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='long']]"
            [global::Android.Runtime.Register("getSourseLists", "(Ljava/lang/String;IIIIJ)V", "GetGetSourseLists_Ljava_lang_String_IIIIJHandler")]
            public unsafe virtual void GetSourseLists (string p0, int p1, int p2, int p3, int p4, long p5)
            {
                // Lazy lookup for "getSourseLists" with the name spelled exactly as the Java
                // method, since JNI matches names literally.
                if (id_getSourseLists_Ljava_lang_String_IIIIJ == IntPtr.Zero)
                    id_getSourseLists_Ljava_lang_String_IIIIJ = JNIEnv.GetMethodID (class_ref, "getSourseLists", "(Ljava/lang/String;IIIIJ)V");
                // Local reference for the string argument, released in the finally block after the
                // call.
                IntPtr native_p0 = JNIEnv.NewString (p0);
                try {
                    // Six slots: index 0 is the string reference, 1 to 4 are the ints, and 5 is
                    // the long.
                    JValue* __args = stackalloc JValue [6];
                    __args [0] = new JValue (native_p0);
                    __args [1] = new JValue (p1);
                    __args [2] = new JValue (p2);
                    __args [3] = new JValue (p3);
                    __args [4] = new JValue (p4);
                    __args [5] = new JValue (p5);
                    if (((object) this).GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_getSourseLists_Ljava_lang_String_IIIIJ, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSourseLists", "(Ljava/lang/String;IIIIJ)V"), __args);
                } finally {
                    // Deletes the string's local reference whether or not the Java call threw.
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }

            /// <summary>
            /// Connector for GetSpecialListenList. The delegate shape follows "(IIIJ)V": three
            /// ints, then a long.
            /// </summary>
            static Delegate GetGetSpecialListenList_IIIJHandler ()
            {
                if (cb_getSpecialListenList_IIIJ == null)
                    cb_getSpecialListenList_IIIJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, long>) n_GetSpecialListenList_IIIJ);
                return cb_getSpecialListenList_IIIJ;
            }

            /// <summary>
            /// Forwards three ints and a long unchanged to the managed peer.
            /// </summary>
            static void n_GetSpecialListenList_IIIJ (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, long p3)
            {
                global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.GetSpecialListenList (p0, p1, p2, p3);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/interface[@name='IXmPlayer.Stub.Proxy']/method[@name='getSpecialListenList' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='long']]"
            [global::Android.Runtime.Register("getSpecialListenList", "(IIIJ)V", "GetGetSpecialListenList_IIIJHandler")]
            public unsafe virtual void GetSpecialListenList (int p0, int p1, int p2, long p3)
            {
                // Lazy lookup with signature "(IIIJ)V".
                if (id_getSpecialListenList_IIIJ == IntPtr.Zero)
                    id_getSpecialListenList_IIIJ = JNIEnv.GetMethodID (class_ref, "getSpecialListenList", "(IIIJ)V");
                // Four slots: ints at indexes 0 to 2, the long at index 3.
                JValue* __args = stackalloc JValue [4];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                __args [2] = new JValue (p2);
                __args [3] = new JValue (p3);
                if (((object) this).GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_getSpecialListenList_IIIJ, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSpecialListenList", "(IIIJ)V"), __args);
            }

            /// <summary>
            /// Connector for GetSubjectDetail. "(IIJJ)V" puts two ints before two longs, a
            /// different order from GetSpecialListenList's "(IIIJ)V", so the delegate types differ
            /// too.
            /// </summary>
            static Delegate GetGetSubjectDetail_IIJJHandler ()
            {
                if (cb_getSubjectDetail_IIJJ == null)
                    cb_getSubjectDetail_IIJJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, long, long>) n_GetSubjectDetail_IIJJ);
                return cb_getSubjectDetail_IIJJ;
            }

            /// <summary>
            /// Forwards the two ints and two longs in signature order.
            /// </summary>
            static void n_GetSubjectDetail_IIJJ (IntPtr jnienv, IntPtr native__this, int p0, int p1, long p2, long p3)
            {
                global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.GetSubjectDetail (p0, p1, p2, p3);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/interface[@name='IXmPlayer.Stub.Proxy']/method[@name='getSubjectDetail' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='long'] and parameter[4][@type='long']]"
            [global::Android.Runtime.Register("getSubjectDetail", "(IIJJ)V", "GetGetSubjectDetail_IIJJHandler")]
            public unsafe virtual void GetSubjectDetail (int p0, int p1, long p2, long p3)
            {
                // Lazy lookup with signature "(IIJJ)V".
                if (id_getSubjectDetail_IIJJ == IntPtr.Zero)
                    id_getSubjectDetail_IIJJ = JNIEnv.GetMethodID (class_ref, "getSubjectDetail", "(IIJJ)V");
                JValue* __args = stackalloc JValue [4];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                __args [2] = new JValue (p2);
                __args [3] = new JValue (p3);
                if (((object) this).GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_getSubjectDetail_IIJJ, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSubjectDetail", "(IIJJ)V"), __args);
            }

            /// <summary>
            /// Connector for GetSuggestAlbums. The Z in "(IIZJ)V" is a Java boolean, which appears
            /// as bool in the delegate type.
            /// </summary>
            static Delegate GetGetSuggestAlbums_IIZJHandler ()
            {
                if (cb_getSuggestAlbums_IIZJ == null)
                    cb_getSuggestAlbums_IIZJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, bool, long>) n_GetSuggestAlbums_IIZJ);
                return cb_getSuggestAlbums_IIZJ;
            }

            /// <summary>
            /// The boolean arrives as a C# bool according to the delegate type and is forwarded
            /// with the other arguments.
            /// </summary>
            static void n_GetSuggestAlbums_IIZJ (IntPtr jnienv, IntPtr native__this, int p0, int p1, bool p2, long p3)
            {
                global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.GetSuggestAlbums (p0, p1, p2, p3);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/interface[@name='IXmPlayer.Stub.Proxy']/method[@name='getSuggestAlbums' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='boolean'] and parameter[4][@type='long']]"
            [global::Android.Runtime.Register("getSuggestAlbums", "(IIZJ)V", "GetGetSuggestAlbums_IIZJHandler")]
            public unsafe virtual void GetSuggestAlbums (int p0, int p1, bool p2, long p3)
            {
                // Lazy lookup with signature "(IIZJ)V".
                if (id_getSuggestAlbums_IIZJ == IntPtr.Zero)
                    id_getSuggestAlbums_IIZJ = JNIEnv.GetMethodID (class_ref, "getSuggestAlbums", "(IIZJ)V");
                JValue* __args = stackalloc JValue [4];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                // This JValue is built from the bool, so Java receives it as the boolean named by
                // the Z in the signature.
                __args [2] = new JValue (p2);
                __args [3] = new JValue (p3);
                if (((object) this).GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_getSuggestAlbums_IIZJ, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSuggestAlbums", "(IIZJ)V"), __args);
            }

            /// <summary>
            /// Connector for GetTags, with two longs and a void result, giving Action&lt;IntPtr,
            /// IntPtr, long, long&gt;.
            /// </summary>
            static Delegate GetGetTags_JJHandler ()
            {
                if (cb_getTags_JJ == null)
                    cb_getTags_JJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, long>) n_GetTags_JJ);
                return cb_getTags_JJ;
            }

            /// <summary>
            /// Forwards the two longs to GetTags on the managed peer.
            /// </summary>
            static void n_GetTags_JJ (IntPtr jnienv, IntPtr native__this, long p0, long p1)
            {
                global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.GetTags (p0, p1);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/interface[@name='IXmPlayer.Stub.Proxy']/method[@name='getTags' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
            [global::Android.Runtime.Register("getTags", "(JJ)V", "GetGetTags_JJHandler")]
            public unsafe virtual void GetTags (long p0, long p1)
            {
                // Lazy lookup with signature "(JJ)V".
                if (id_getTags_JJ == IntPtr.Zero)
                    id_getTags_JJ = JNIEnv.GetMethodID (class_ref, "getTags", "(JJ)V");
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                if (((object) this).GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_getTags_JJ, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTags", "(JJ)V"), __args);
            }

            /// <summary>
            /// Connector for GetTrack. Because the Java method returns an object, the delegate is a
            /// Func ending in IntPtr, the jobject handed back to the Java caller.
            /// </summary>
            static Delegate GetGetTrack_IHandler ()
            {
                if (cb_getTrack_I == null)
                    cb_getTrack_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetTrack_I);
                return cb_getTrack_I;
            }

            /// <summary>
            /// Returns a JNI handle rather than a managed object, since the value goes back to
            /// Java.
            /// </summary>
            static IntPtr n_GetTrack_I (IntPtr jnienv, IntPtr native__this, int p0)
            {
                global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // ToLocalJniHandle turns the managed Track returned by the peer into a JNI local
                // reference that the Java caller receives as the method's result.
                return JNIEnv.ToLocalJniHandle (__this.GetTrack (p0));
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/interface[@name='IXmPlayer.Stub.Proxy']/method[@name='getTrack' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register("getTrack", "(I)Lcom/rennerio/ting/android/opensdk/model/track/Track;", "GetGetTrack_IHandler")]
            public unsafe virtual global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track GetTrack (int p0)
            {
                // The signature "(I)Lcom/rennerio/ting/android/opensdk/model/track/Track;" takes
                // one int and returns a Track object.
                if (id_getTrack_I == IntPtr.Zero)
                    id_getTrack_I = JNIEnv.GetMethodID (class_ref, "getTrack", "(I)Lcom/rennerio/ting/android/opensdk/model/track/Track;");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                // CallObjectMethod yields a local reference. TransferLocalRef gives that reference
                // to GetObject, so the returned Track wrapper takes it over and this method has
                // nothing to release. Both branches wrap the result the same way.
                if (((object) this).GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getTrack_I, __args), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTrack", "(I)Lcom/rennerio/ting/android/opensdk/model/track/Track;"), __args), JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Connector for GetTrackDetailInfo, which takes two longs and returns nothing.
            /// </summary>
            static Delegate GetGetTrackDetailInfo_JJHandler ()
            {
                if (cb_getTrackDetailInfo_JJ == null)
                    cb_getTrackDetailInfo_JJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, long>) n_GetTrackDetailInfo_JJ);
                return cb_getTrackDetailInfo_JJ;
            }

            /// <summary>
            /// Forwards the two longs to GetTrackDetailInfo on the managed peer.
            /// </summary>
            static void n_GetTrackDetailInfo_JJ (IntPtr jnienv, IntPtr native__this, long p0, long p1)
            {
                global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.GetTrackDetailInfo (p0, p1);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/interface[@name='IXmPlayer.Stub.Proxy']/method[@name='getTrackDetailInfo' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
            [global::Android.Runtime.Register("getTrackDetailInfo", "(JJ)V", "GetGetTrackDetailInfo_JJHandler")]
            public unsafe virtual void GetTrackDetailInfo (long p0, long p1)
            {
                // Lazy lookup with signature "(JJ)V".
                if (id_getTrackDetailInfo_JJ == IntPtr.Zero)
                    id_getTrackDetailInfo_JJ = JNIEnv.GetMethodID (class_ref, "getTrackDetailInfo", "(JJ)V");
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                if (((object) this).GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_getTrackDetailInfo_JJ, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTrackDetailInfo", "(JJ)V"), __args);
            }

            /// <summary>
            /// Connector for GetTrackInfoSync. Its long argument and object result give
            /// Func&lt;IntPtr, IntPtr, long, IntPtr&gt;.
            /// </summary>
            static Delegate GetGetTrackInfoSync_JHandler ()
            {
                if (cb_getTrackInfoSync_J == null)
                    cb_getTrackInfoSync_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetTrackInfoSync_J);
                return cb_getTrackInfoSync_J;
            }

            /// <summary>
            /// Looks up the managed peer and returns the Track it produces as a JNI handle.
            /// </summary>
            static IntPtr n_GetTrackInfoSync_J (IntPtr jnienv, IntPtr native__this, long p0)
            {
                global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // The Track from the managed call is converted to a local reference that becomes
                // the Java method's return value.
                return JNIEnv.ToLocalJniHandle (__this.GetTrackInfoSync (p0));
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/interface[@name='IXmPlayer.Stub.Proxy']/method[@name='getTrackInfoSync' and count(parameter)=1 and parameter[1][@type='long']]"
            [global::Android.Runtime.Register("getTrackInfoSync", "(J)Lcom/rennerio/ting/android/opensdk/model/track/Track;", "GetGetTrackInfoSync_JHandler")]
            public unsafe virtual global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track GetTrackInfoSync (long p0)
            {
                // The signature "(J)Lcom/rennerio/ting/android/opensdk/model/track/Track;" takes
                // one long and returns a Track.
                if (id_getTrackInfoSync_J == IntPtr.Zero)
                    id_getTrackInfoSync_J = JNIEnv.GetMethodID (class_ref, "getTrackInfoSync", "(J)Lcom/rennerio/ting/android/opensdk/model/track/Track;");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                // As in GetTrack, ownership of the returned local reference moves to the Track
                // wrapper through TransferLocalRef, in both dispatch branches.
                if (((object) this).GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getTrackInfoSync_J, __args), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTrackInfoSync", "(J)Lcom/rennerio/ting/android/opensdk/model/track/Track;"), __args), JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Connector for GetTrackListByLastTrack. The delegate shape (IntPtr, IntPtr, long,
            /// long, int, long) carries two longs, an int and a long after the JNI pair.
            /// </summary>
            static Delegate GetGetTrackListByLastTrack_JJIJHandler ()
            {
                if (cb_getTrackListByLastTrack_JJIJ == null)
                    cb_getTrackListByLastTrack_JJIJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, long, int, long>) n_GetTrackListByLastTrack_JJIJ);
                return cb_getTrackListByLastTrack_JJIJ;
            }

            /// <summary>
            /// Receives the Java call with all four primitive arguments already as C# values.
            /// </summary>
            static void n_GetTrackListByLastTrack_JJIJ (IntPtr jnienv, IntPtr native__this, long p0, long p1, int p2, long p3)
            {
                // Forwards to GetTrackListByLastTrack on the peer, so a managed override of that
                // method handles the call.
                global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.GetTrackListByLastTrack (p0, p1, p2, p3);
            }
        }
    }
}

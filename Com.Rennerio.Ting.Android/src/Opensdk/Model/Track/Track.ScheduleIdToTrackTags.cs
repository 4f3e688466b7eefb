/*
 * Exposes several Track properties from a Java object to managed code, and lets Java calls reach
 * managed overrides of those same properties. Each property accessor looks up its Java method ID,
 * then calls the Java method either virtually on Handle or, when the runtime type is a managed
 * subclass, non-virtually on ThresholdClass. In the other direction, each Get...Handler method
 * lazily builds and caches a delegate over an n_ method. Java binds to that delegate through the
 * Register attribute on the accessor. The n_ method wraps the incoming Java this reference as a
 * Track and forwards to the managed property, with strings crossing as Java string references.
 */
using System;
using System.Text;

using Android.Runtime;
using Android.OS;
using Android.Graphics;

namespace Com.Rennerio.Ting.Android.Opensdk.Model.Track
{
	public partial class Track : global::Com.Rennerio.Ting.Android.Opensdk.Model.PlayableModel, global::Android.OS.IParcelable {

		//// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='Track']/method[@name='getScheduleId' and count(parameter)=0]"
#pragma warning disable 0169
        static Delegate GetGetScheduleIdHandler ()
        {
            // The delegate is built only on the first request and kept in cb_getScheduleId, so
            // every later request returns the same wrapper. CreateDelegate wraps n_GetScheduleId
            // so it can be called from native code.
            if (cb_getScheduleId == null)
                cb_getScheduleId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetScheduleId);
            return cb_getScheduleId;
        }

        /// <summary>
        /// Java reaches this when getScheduleId runs on an object whose managed type overrides
        /// ScheduleId. The Func&lt;IntPtr, IntPtr, long&gt; shape matches JNI signature ()J:
        /// environment pointer, this reference, long result.
        /// </summary>
        static long n_GetScheduleId (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer leaves native__this owned by the JNI call frame, so GetObject finds or
            // creates the managed peer without releasing the reference afterwards.
            global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reading through the virtual property means a managed override, not the Java field,
            // decides the long that Java gets back.
            return __this.ScheduleId;
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Connector for setScheduleId, cached in cb_setScheduleId_J the same way.
        /// Action&lt;IntPtr, IntPtr, long&gt; matches (J)V: one long argument and no result.
        /// </summary>
        static Delegate GetSetScheduleId_JHandler ()
        {
            if (cb_setScheduleId_J == null)
                cb_setScheduleId_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetScheduleId_J);
            return cb_setScheduleId_J;
        }

        /// <summary>
        /// p0 arrives as a plain long, so no reference handling is needed for the argument.
        /// </summary>
        static void n_SetScheduleId_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The assignment goes through the virtual setter, so a managed override sees the value
            // Java passed. If there is no override, the base setter calls Java non-virtually.
            __this.ScheduleId = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// The getter and the setter each carry a Register attribute giving the Java method name,
        /// its JNI signature and the connector method Java uses to bind managed overrides.
        /// </summary>
        public virtual unsafe long ScheduleId
        {
            [Register ("getScheduleId", "()J", "GetGetScheduleIdHandler")]
            get
            {
                // The method ID is resolved against class_ref only while id_getScheduleId still
                // holds IntPtr.Zero; every later read reuses the cached ID.
                if (id_getScheduleId == IntPtr.Zero)
                    id_getScheduleId = JNIEnv.GetMethodID (class_ref, "getScheduleId", "()J");
                // If the object's exact type is the binding type, a virtual call is right and lets
                // Java subclasses dispatch normally. For a managed subclass, a virtual call would
                // land in the Java-side override that forwards back into n_GetScheduleId, so the
                // non-virtual call on ThresholdClass runs that class's own getter instead. This
                // branch looks up its method ID on every call.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallLongMethod (Handle, id_getScheduleId);
                else
                    return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getScheduleId", "()J"));
            }
            [Register ("setScheduleId", "(J)V", "GetSetScheduleId_JHandler")]
            set
            {
                // Same lazy lookup as the getter, keyed on id_setScheduleId_J and the (J)V
                // signature.
                if (id_setScheduleId_J == IntPtr.Zero)
                    id_setScheduleId_J = JNIEnv.GetMethodID (class_ref, "setScheduleId", "(J)V");
                // A single stack slot holds the one argument. It needs the unsafe modifier on the
                // property and lives only until the setter returns.
                JValue* __args = stackalloc JValue [1];
                // For example, value 42 is stored as a jlong, and Java's setScheduleId receives
                // 42.
                __args [0] = new JValue (value);
                // The setter makes the same choice as the getter: a virtual call for the exact
                // binding type, a non-virtual call on ThresholdClass for managed subclasses.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_setScheduleId_J, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setScheduleId", "(J)V"), __args);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='Track']/method[@name='getSequenceId' and count(parameter)=0]"
#pragma warning disable 0169
        static Delegate GetGetSequenceIdHandler ()
        {
            // Lazily built and cached in cb_getSequenceId, so repeated registration requests share
            // one delegate.
            if (cb_getSequenceId == null)
                cb_getSequenceId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSequenceId);
            return cb_getSequenceId;
        }

        /// <summary>
        /// The JNI signature ()Ljava/lang/String; returns an object reference, so the delegate
        /// returns IntPtr rather than string.
        /// </summary>
        static IntPtr n_GetSequenceId (IntPtr jnienv, IntPtr native__this)
        {
            // The this reference belongs to the caller, so ownership stays with JNI.
            global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // NewString creates a new Java string from the managed value and hands that reference
            // to Java as the return value. It is not deleted here, because Java still has to read
            // it.
            return JNIEnv.NewString (__this.SequenceId);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='Track']/method[@name='setSequenceId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
#pragma warning disable 0169
        static Delegate GetSetSequenceId_Ljava_lang_String_Handler ()
        {
            // Connector for setSequenceId. The argument is a Java string, so the delegate takes a
            // third IntPtr instead of a primitive.
            if (cb_setSequenceId_Ljava_lang_String_ == null)
                cb_setSequenceId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSequenceId_Ljava_lang_String_);
            return cb_setSequenceId_Ljava_lang_String_;
        }

        /// <summary>
        /// native_p0 is Java's string argument as a raw reference, valid for the duration of this
        /// call.
        /// </summary>
        static void n_SetSequenceId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // GetString copies the characters into a managed string without releasing native_p0,
            // which the caller still owns. Java passing "A1" gives p0 the managed value "A1".
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            // Forwarding to the virtual setter lets a managed override receive the converted
            // string.
            __this.SequenceId = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Both accessors convert between managed strings and Java string references; the getter
        /// releases the reference it receives and the setter releases the reference it creates.
        /// </summary>
        public virtual unsafe string SequenceId
        {
            [Register ("getSequenceId", "()Ljava/lang/String;", "GetGetSequenceIdHandler")]
            get
            {
                // Cached on first read against class_ref, using the string-returning signature.
                if (id_getSequenceId == IntPtr.Zero)
                    id_getSequenceId = JNIEnv.GetMethodID (class_ref, "getSequenceId", "()Ljava/lang/String;");
                // TransferLocalRef lets GetString take the local reference returned by the call
                // and release it after copying, so repeated reads do not accumulate references in
                // the current JNI frame.
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getSequenceId), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSequenceId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setSequenceId", "(Ljava/lang/String;)V", "GetSetSequenceId_Ljava_lang_String_Handler")]
            set
            {
                // The setter's method ID is cached separately from the getter's, because the name
                // and signature differ.
                if (id_setSequenceId_Ljava_lang_String_ == IntPtr.Zero)
                    id_setSequenceId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setSequenceId", "(Ljava/lang/String;)V");
                // Java methods take Java strings, so a Java copy of value is made before any call
                // is attempted.
                IntPtr native_value = JNIEnv.NewString (value);
                // The try/finally ensures the reference created above is released even if the Java
                // call throws.
                try {
                    JValue* __args = stackalloc JValue [1];
                    // The JValue carries the string reference, not the characters; Java reads the
                    // string through that reference.
                    __args [0] = new JValue (native_value);
                    // Same dispatch rule as the other accessors: a virtual call for the binding
                    // type, a non-virtual call on ThresholdClass for managed subclasses.
                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod (Handle, id_setSequenceId_Ljava_lang_String_, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSequenceId", "(Ljava/lang/String;)V"), __args);
                } finally {
                    // Without this, each assignment made inside one JNI frame would leave one more
                    // local reference behind, and the number of local references JNI allows is
                    // limited.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='Track']/method[@name='getSource' and count(parameter)=0]"
#pragma warning disable 0169
        static Delegate GetGetSourceHandler ()
        {
            // Built once and cached in cb_getSource; the int-returning shape matches signature
            // ()I.
            if (cb_getSource == null)
                cb_getSource = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSource);
            return cb_getSource;
        }

        /// <summary>
        /// Java calls this for getSource when a managed override exists; the int passes back as a
        /// JNI jint with no conversion.
        /// </summary>
        static int n_GetSource (IntPtr jnienv, IntPtr native__this)
        {
            // Resolves the managed Track behind the Java this reference without taking ownership
            // of it.
            global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Whatever the managed Source getter returns, including an override's value, is what
            // Java sees.
            return __this.Source;
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Connector for setSource, cached in cb_setSource_I; its Action shape takes a single int,
        /// matching (I)V.
        /// </summary>
        static Delegate GetSetSource_IHandler ()
        {
            if (cb_setSource_I == null)
                cb_setSource_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSource_I);
            return cb_setSource_I;
        }

        /// <summary>
        /// p0 is the Java int passed to setSource, received by value.
        /// </summary>
        static void n_SetSource_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Routes Java's value to the managed setter, where an override can act on it.
            __this.Source = p0;
        }
#pragma warning restore 0169

        public virtual unsafe int Source
        {
            [Register ("getSource", "()I", "GetGetSourceHandler")]
            get
            {
                // getSource's ID is resolved lazily and cached in id_getSource.
                if (id_getSource == IntPtr.Zero)
                    id_getSource = JNIEnv.GetMethodID (class_ref, "getSource", "()I");
                // A managed subclass goes through CallNonvirtualIntMethod on ThresholdClass, so
                // the Java implementation runs instead of recursing into the managed override.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod (Handle, id_getSource);
                else
                    return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSource", "()I"));
            }
            [Register ("setSource", "(I)V", "GetSetSource_IHandler")]
            set
            {
                // Cached in id_setSource_I after the first assignment.
                if (id_setSource_I == IntPtr.Zero)
                    id_setSource_I = JNIEnv.GetMethodID (class_ref, "setSource", "(I)V");
                // One-element argument buffer on the stack; the int needs no reference cleanup, so
                // no try/finally is used.
                JValue* __args = stackalloc JValue [1];
                // For example, value 3 becomes a jint 3 for setSource.
                __args [0] = new JValue (value);
                // The same dispatch rule as the getter applies, using the setSource method ID.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_setSource_I, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSource", "(I)V"), __args);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='Track']/method[@name='getStartTime' and count(parameter)=0]"
#pragma warning disable 0169
        static Delegate GetGetStartTimeHandler ()
        {
            // Lazy, cached delegate for getStartTime; the start time crosses as a string, not a
            // number.
            if (cb_getStartTime == null)
                cb_getStartTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStartTime);
            return cb_getStartTime;
        }

        /// <summary>
        /// Returns a Java string reference, hence IntPtr.
        /// </summary>
        static IntPtr n_GetStartTime (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // NewString's reference becomes the method's return value, and Java takes over its
            // lifetime.
            return JNIEnv.NewString (__this.StartTime);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='Track']/method[@name='setStartTime' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
#pragma warning disable 0169
        static Delegate GetSetStartTime_Ljava_lang_String_Handler ()
        {
            // Connector for setStartTime, built once and then returned from
            // cb_setStartTime_Ljava_lang_String_.
            if (cb_setStartTime_Ljava_lang_String_ == null)
                cb_setStartTime_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetStartTime_Ljava_lang_String_);
            return cb_setStartTime_Ljava_lang_String_;
        }

        /// <summary>
        /// Java passes the start time as a string reference in native_p0.
        /// </summary>
        static void n_SetStartTime_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the characters without releasing the caller's reference.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            // No parsing or validation happens here; the managed setter receives exactly the text
            // Java sent.
            __this.StartTime = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// A string-typed property on both sides; the managed and Java sides exchange text, not a
        /// numeric time value.
        /// </summary>
        public virtual unsafe string StartTime
        {
            [Register ("getStartTime", "()Ljava/lang/String;", "GetGetStartTimeHandler")]
            get
            {
                // Resolved once against class_ref and then reused.
                if (id_getStartTime == IntPtr.Zero)
                    id_getStartTime = JNIEnv.GetMethodID (class_ref, "getStartTime", "()Ljava/lang/String;");
                // TransferLocalRef releases the reference returned by the Java getter once it has
                // been copied into a managed string.
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getStartTime), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStartTime", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setStartTime", "(Ljava/lang/String;)V", "GetSetStartTime_Ljava_lang_String_Handler")]
            set
            {
                // Setter ID lookup, cached once it has been resolved.
                if (id_setStartTime_Ljava_lang_String_ == IntPtr.Zero)
                    id_setStartTime_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setStartTime", "(Ljava/lang/String;)V");
                // Creates the Java string that is passed to setStartTime; it is deleted in the
                // finally block below.
                IntPtr native_value = JNIEnv.NewString (value);
                // The finally block guarantees cleanup of native_value even if the Java call
                // throws.
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_value);
                    // Exact binding type calls virtually; managed subclasses call ThresholdClass's
                    // setStartTime non-virtually.
                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod (Handle, id_setStartTime_Ljava_lang_String_, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setStartTime", "(Ljava/lang/String;)V"), __args);
                } finally {
                    // Releases the local reference created for the argument, once the Java call
                    // has returned.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='Track']/method[@name='getTimeline' and count(parameter)=0]"
#pragma warning disable 0169
        static Delegate GetGetTimelineHandler ()
        {
            // Cached delegate for getTimeline; the long-returning Func matches ()J.
            if (cb_getTimeline == null)
                cb_getTimeline = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetTimeline);
            return cb_getTimeline;
        }

        /// <summary>
        /// The long value crosses JNI unchanged in both directions.
        /// </summary>
        static long n_GetTimeline (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Served by the managed Timeline getter, so an override's value is what Java receives.
            return __this.Timeline;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='Track']/method[@name='setTimeline' and count(parameter)=1 and parameter[1][@type='long']]"
#pragma warning disable 0169
        static Delegate GetSetTimeline_JHandler ()
        {
            // Connector for setTimeline, built once and kept in cb_setTimeline_J.
            if (cb_setTimeline_J == null)
                cb_setTimeline_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetTimeline_J);
            return cb_setTimeline_J;
        }

        static void n_SetTimeline_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Assigning the virtual property gives any managed override the value Java passed.
            __this.Timeline = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// A long-valued Java property; the J in the signatures marks the long type.
        /// </summary>
        public virtual unsafe long Timeline
        {
            [Register ("getTimeline", "()J", "GetGetTimelineHandler")]
            get
            {
                // Lazy lookup; the ID stays cached once it is no longer IntPtr.Zero.
                if (id_getTimeline == IntPtr.Zero)
                    id_getTimeline = JNIEnv.GetMethodID (class_ref, "getTimeline", "()J");
                // A non-virtual call on ThresholdClass avoids a loop through a managed override
                // when the object is a subclass.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallLongMethod (Handle, id_getTimeline);
                else
                    return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTimeline", "()J"));
            }
            [Register ("setTimeline", "(J)V", "GetSetTimeline_JHandler")]
            set
            {
                if (id_setTimeline_J == IntPtr.Zero)
                    id_setTimeline_J = JNIEnv.GetMethodID (class_ref, "setTimeline", "(J)V");
                // One stack-allocated JValue is enough for the single long argument.
                JValue* __args = stackalloc JValue [1];
                // For example, value 120000 is passed as a jlong 120000 to setTimeline.
                __args [0] = new JValue (value);
                // The same two dispatch paths as the getter.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_setTimeline_J, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTimeline", "(J)V"), __args);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='Track']/method[@name='getTrackActivityId' and count(parameter)=0]"
#pragma warning disable 0169
        static Delegate GetGetTrackActivityIdHandler ()
        {
            // Cached delegate for getTrackActivityId, built on first request.
            if (cb_getTrackActivityId == null)
                cb_getTrackActivityId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetTrackActivityId);
            return cb_getTrackActivityId;
        }

        /// <summary>
        /// The JNI entry point for getTrackActivityId; the long is returned to Java unchanged.
        /// </summary>
        static long n_GetTrackActivityId (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reads the virtual property so that managed overrides take effect.
            return __this.TrackActivityId;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='Track']/method[@name='setTrackActivityId' and count(parameter)=1 and parameter[1][@type='long']]"
#pragma warning disable 0169
        static Delegate GetSetTrackActivityId_JHandler ()
        {
            // Connector for setTrackActivityId, cached in cb_setTrackActivityId_J.
            if (cb_setTrackActivityId_J == null)
                cb_setTrackActivityId_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetTrackActivityId_J);
            return cb_setTrackActivityId_J;
        }

        static void n_SetTrackActivityId_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Forwards Java's long to the managed setter.
            __this.TrackActivityId = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// A long-valued property mapped to getTrackActivityId and setTrackActivityId.
        /// </summary>
        public virtual unsafe long TrackActivityId
        {
            [Register ("getTrackActivityId", "()J", "GetGetTrackActivityIdHandler")]
            get
            {
                // Cached ID for the virtual getter path.
                if (id_getTrackActivityId == IntPtr.Zero)
                    id_getTrackActivityId = JNIEnv.GetMethodID (class_ref, "getTrackActivityId", "()J");
                // Managed subclasses read through ThresholdClass so the Java method body runs
                // instead of dispatching back into managed code.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallLongMethod (Handle, id_getTrackActivityId);
                else
                    return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTrackActivityId", "()J"));
            }
            [Register ("setTrackActivityId", "(J)V", "GetSetTrackActivityId_JHandler")]
            set
            {
                if (id_setTrackActivityId_J == IntPtr.Zero)
                    id_setTrackActivityId_J = JNIEnv.GetMethodID (class_ref, "setTrackActivityId", "(J)V");
                // Holds the single long argument for the Java setter.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (value);
                // Virtual or non-virtual dispatch, depending on whether GetType() matches
                // ThresholdType.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_setTrackActivityId_J, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTrackActivityId", "(J)V"), __args);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='Track']/method[@name='getTrackIntro' and count(parameter)=0]"
#pragma warning disable 0169
        static Delegate GetGetTrackIntroHandler ()
        {
            // Delegate for getTrackIntro, created once and then reused.
            if (cb_getTrackIntro == null)
                cb_getTrackIntro = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTrackIntro);
            return cb_getTrackIntro;
        }

        /// <summary>
        /// A string-returning connector, so the result is a Java reference in an IntPtr.
        /// </summary>
        static IntPtr n_GetTrackIntro (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // A new Java string holds a copy of the managed intro text and is returned to Java.
            return JNIEnv.NewString (__this.TrackIntro);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='Track']/method[@name='setTrackIntro' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
#pragma warning disable 0169
        static Delegate GetSetTrackIntro_Ljava_lang_String_Handler ()
        {
            // Connector for setTrackIntro, taking a Java string argument.
            if (cb_setTrackIntro_Ljava_lang_String_ == null)
                cb_setTrackIntro_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTrackIntro_Ljava_lang_String_);
            return cb_setTrackIntro_Ljava_lang_String_;
        }

        static void n_SetTrackIntro_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies Java's intro text into a managed string and leaves the caller's reference
            // untouched.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.TrackIntro = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// String-typed property; each read and write copies the text across the JNI boundary
        /// rather than sharing one object.
        /// </summary>
        public virtual unsafe string TrackIntro
        {
            [Register ("getTrackIntro", "()Ljava/lang/String;", "GetGetTrackIntroHandler")]
            get
            {
                if (id_getTrackIntro == IntPtr.Zero)
                    id_getTrackIntro = JNIEnv.GetMethodID (class_ref, "getTrackIntro", "()Ljava/lang/String;");
                // The returned local reference is released after the copy because of
                // TransferLocalRef.
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getTrackIntro), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTrackIntro", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setTrackIntro", "(Ljava/lang/String;)V", "GetSetTrackIntro_Ljava_lang_String_Handler")]
            set
            {
                if (id_setTrackIntro_Ljava_lang_String_ == IntPtr.Zero)
                    id_setTrackIntro_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setTrackIntro", "(Ljava/lang/String;)V");
                // The argument string must exist on the Java side before the call; its reference
                // is released in finally.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_value);
                    // The usual dispatch choice for the setter of a managed subclass versus the
                    // exact binding type.
                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod (Handle, id_setTrackIntro_Ljava_lang_String_, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTrackIntro", "(Ljava/lang/String;)V"), __args);
                } finally {
                    // Frees the reference made for the argument, on both the normal and the
                    // exception path.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='Track']/method[@name='getTrackStatus' and count(parameter)=0]"
#pragma warning disable 0169
        static Delegate GetGetTrackStatusHandler ()
        {
            // Cached delegate for getTrackStatus; the int result matches ()I.
            if (cb_getTrackStatus == null)
                cb_getTrackStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTrackStatus);
            return cb_getTrackStatus;
        }

        /// <summary>
        /// Java calls this to get the status from a managed override, as a plain int.
        /// </summary>
        static int n_GetTrackStatus (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed TrackStatus getter produces the returned value.
            return __this.TrackStatus;
        }
#pragma warning restore 0169

#pragma warning disable 0169
        static Delegate GetSetTrackStatus_IHandler ()
        {
            // Connector for setTrackStatus, built on first use.
            if (cb_setTrackStatus_I == null)
                cb_setTrackStatus_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTrackStatus_I);
            return cb_setTrackStatus_I;
        }

        static void n_SetTrackStatus_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // No range check is made here; any int Java sends reaches the managed setter.
            __this.TrackStatus = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// An int-valued property backed by getTrackStatus and setTrackStatus.
        /// </summary>
        public virtual unsafe int TrackStatus
        {
            [Register ("getTrackStatus", "()I", "GetGetTrackStatusHandler")]
            get
            {
                if (id_getTrackStatus == IntPtr.Zero)
                    id_getTrackStatus = JNIEnv.GetMethodID (class_ref, "getTrackStatus", "()I");
                // A managed subclass reads the status through ThresholdClass non-virtually so that
                // no recursion occurs.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod (Handle, id_getTrackStatus);
                else
                    return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTrackStatus", "()I"));
            }
            [Register ("setTrackStatus", "(I)V", "GetSetTrackStatus_IHandler")]
            set
            {
                if (id_setTrackStatus_I == IntPtr.Zero)
                    id_setTrackStatus_I = JNIEnv.GetMethodID (class_ref, "setTrackStatus", "(I)V");
                // A single-slot argument array for the int status value.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (value);
                // Chooses between the virtual path and the non-virtual ThresholdClass path, as the
                // getter does.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_setTrackStatus_I, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTrackStatus", "(I)V"), __args);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='Track']/method[@name='getTrackTags' and count(parameter)=0]"
#pragma warning disable 0169
        static Delegate GetGetTrackTagsHandler ()
        {
            // Cached delegate for getTrackTags, returned on every later request.
            if (cb_getTrackTags == null)
                cb_getTrackTags = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTrackTags);
            return cb_getTrackTags;
        }

        /// <summary>
        /// The tags cross JNI as one Java string, returned as an IntPtr reference.
        /// </summary>
        static IntPtr n_GetTrackTags (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed tag string is copied into a new Java string, which Java then owns.
            return JNIEnv.NewString (__this.TrackTags);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='Track']/method[@name='setTrackTags' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
#pragma warning disable 0169
        static Delegate GetSetTrackTags_Ljava_lang_String_Handler ()
        {
            // Connector for setTrackTags, built once and cached.
            if (cb_setTrackTags_Ljava_lang_String_ == null)
                cb_setTrackTags_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTrackTags_Ljava_lang_String_);
            return cb_setTrackTags_Ljava_lang_String_;
        }

        static void n_SetTrackTags_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts Java's tag string without taking ownership of its reference.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.TrackTags = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Tags are a single string on both sides; this code neither splits nor joins them.
        /// </summary>
        public virtual unsafe string TrackTags
        {
            [Register ("getTrackTags", "()Ljava/lang/String;", "GetGetTrackTagsHandler")]
            get
            {
                if (id_getTrackTags == IntPtr.Zero)
                    id_getTrackTags = JNIEnv.GetMethodID (class_ref, "getTrackTags", "()Ljava/lang/String;");
                // TransferLocalRef releases the Java string after it has been copied into a
                // managed string.
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getTrackTags), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTrackTags", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setTrackTags", "(Ljava/lang/String;)V", "GetSetTrackTags_Ljava_lang_String_Handler")]
            set
            {
                if (id_setTrackTags_Ljava_lang_String_ == IntPtr.Zero)
                    id_setTrackTags_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setTrackTags", "(Ljava/lang/String;)V");
                // Creates the Java argument string; the finally block deletes it after the call.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_value);
                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod (Handle, id_setTrackTags_Ljava_lang_String_, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTrackTags", "(Ljava/lang/String;)V"), __args);
                } finally {
                    // Releases the argument reference so repeated assignments do not accumulate
                    // local references.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='Track']/method[@name='getTrackTitle' and count(parameter)=0]"
#pragma warning disable 0169
        static Delegate GetGetTrackTitleHandler ()
        {
            // Cached delegate for getTrackTitle, built on the first request.
            if (cb_getTrackTitle == null)
                cb_getTrackTitle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTrackTitle);
            return cb_getTrackTitle;
        }

        /// <summary>
        /// Java expects a string reference back, so the delegate returns IntPtr.
        /// </summary>
        static IntPtr n_GetTrackTitle (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Returns a new Java string copy of the managed title to Java.
            return JNIEnv.NewString (__this.TrackTitle);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='Track']/method[@name='setTrackTitle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
#pragma warning disable 0169
        static Delegate GetSetTrackTitle_Ljava_lang_String_Handler ()
        {
            // Connector for setTrackTitle, kept in its cb_ field once created.
            if (cb_setTrackTitle_Ljava_lang_String_ == null)
                cb_setTrackTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTrackTitle_Ljava_lang_String_);
            return cb_setTrackTitle_Ljava_lang_String_;
        }

        static void n_SetTrackTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the title characters into a managed string; native_p0 stays owned by the
            // caller.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            // Forwards the converted title to the managed setter, where an override can handle it.
            __this.TrackTitle = p0;
        }
#pragma warning restore 0169
    }
}

/*
 * Exposes a Java media player class to C# through JNI, so managed code can construct it, drive
 * playback, read its state and subscribe to its listener callbacks. Each Java method maps to a
 * virtual member that caches a method ID resolved against class_ref. The member then makes a
 * virtual JNI call for the exact type, or a nonvirtual call on ThresholdClass for managed
 * subclasses. Each member is paired with a static n_ callback and a handler getter, named in its
 * Register attribute, which let Java reach a C# override. Listener setters also back C# events
 * through implementor objects held by per-instance weak references. The play-state integers at the
 * end are meant for comparison with PlayState.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Player
{
    /// <summary>
    /// DoNotGenerateAcw is set because the Java class already exists in the bound library. No Java
    /// callable wrapper is produced for this type itself, only for managed subclasses of it.
    /// </summary>
    [Register("com/rennerio/ting/android/player/XMediaPlayerWrapper", DoNotGenerateAcw = true)]
    public class XMediaPlayerWrapper : Java.Lang.Object, IXMediaplayerImpl
    {
        /// <summary>
        /// Accesses the Java instance field directly with GetObjectField and SetField, so no Java
        /// getter or setter runs. The property is not virtual, so subclasses cannot intercept it.
        /// Both accessors share one field ID resolved against class_ref. Reading returns a wrapper
        /// typed as IXMediaplayerImpl, while writing stores the Java handle behind value into the
        /// field.
        /// </summary>
        [Register("mXMediaplayerImpl")]
        public IXMediaplayerImpl MXMediaplayerImpl
        {
            get
            {
                // The getter and setter test and fill the same static, so whichever runs first
                // pays for the lookup and the other reuses the result.
                if (mXMediaplayerImpl_jfieldId == (IntPtr) 0)
                    mXMediaplayerImpl_jfieldId = JNIEnv.GetFieldID(class_ref, "mXMediaplayerImpl", "Lcom/rennerio/ting/android/player/XMediaplayerImpl;");
                // TransferLocalRef hands the local reference from GetObjectField to the returned
                // wrapper. That wrapper is then responsible for releasing it, so no explicit
                // DeleteLocalRef is needed. Changing the ownership mode to DoNotTransfer here
                // would leak one local reference per read.
                return Java.Lang.Object.GetObject<IXMediaplayerImpl>(JNIEnv.GetObjectField(base.Handle, mXMediaplayerImpl_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (mXMediaplayerImpl_jfieldId == (IntPtr)0)
                    mXMediaplayerImpl_jfieldId = JNIEnv.GetFieldID(class_ref, "mXMediaplayerImpl", "Lcom/rennerio/ting/android/player/XMediaplayerImpl;");
                // The local reference only needs to live for the SetField call. The Java field
                // keeps the object reachable on its own. Deleting it in finally also frees it if
                // SetField raises a Java exception.
                IntPtr local_value = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    JNIEnv.SetField(base.Handle, mXMediaplayerImpl_jfieldId, local_value);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(local_value);
                }
            }
        }

        /// <summary>
        /// A JNI field ID stays valid as long as the class stays loaded, so one value serves every
        /// instance and thread. Zero marks it as not yet resolved.
        /// </summary>
        private static IntPtr mXMediaplayerImpl_jfieldId;
        /// <summary>
        /// Filled by FindClass through class_ref, and zero before the first read. It is internal,
        /// so other code in this assembly can read the same global class reference.
        /// </summary>
        internal static IntPtr java_class_handle;


        /// <summary>
        /// ThresholdClass returns this same reference, so nonvirtual dispatch and every cached ID
        /// point at one Java class. Changing the class name passed to FindClass retargets all of
        /// them at once.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                // FindClass caches the global class reference in java_class_handle through the ref
                // argument. After the first call, the lookup costs only a field read. Every method
                // ID in this class is resolved against this reference.
                return JNIEnv.FindClass("com/rennerio/ting/android/player/XMediaPlayerWrapper", ref java_class_handle);
            }
        }

        /// <summary>
        /// The base runtime uses ThresholdClass and ThresholdType to decide when a call has reached
        /// the bound Java class rather than a managed override. Both must name this class and its
        /// Java counterpart, or the nonvirtual branches below dispatch to the wrong implementation.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override System.Type ThresholdType
        {
            // typeof names the exact class, and every dispatch check compares GetType() with it by
            // equality. Any subclass therefore takes the nonvirtual branch, even one that
            // overrides nothing.
            get { return typeof (XMediaPlayerWrapper); }
        }

        /// <summary>
        /// This constructor is used by the runtime when it wraps an existing Java object. The
        /// transfer argument states whether this wrapper takes over the passed reference. Removing
        /// the constructor breaks every GetObject call that returns this type.
        /// </summary>
        protected XMediaPlayerWrapper(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Method ID of the (Context, boolean, boolean) Java constructor, used only by the
        /// exact-type branch. The subclass branch lets StartCreateInstance pick the constructor by
        /// signature string instead.
        /// </summary>
        static IntPtr id_ctor_Landroid_content_Context_ZZ;

        /// <summary>
        /// Creates a new Java instance for a managed caller. The base call starts the peer with a
        /// zero handle and DoNotTransfer, which is what lets the guard below tell a managed new
        /// apart from runtime activation. Example: new XMediaPlayerWrapper(ctx, true, false) on
        /// this exact type uses the cached constructor ID. The same call made through a subclass
        /// constructor allocates through the subclass type instead.
        /// </summary>
        [Register(".ctor", "(Landroid/content/Context;ZZ)V", "")]
        public XMediaPlayerWrapper(global::Android.Content.Context p0, bool p1, bool p2) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means Java created this object first and the runtime is activating
            // its managed peer. Making a second Java instance here would leave two peers for one
            // object, so construction stops.
            if (base.Handle != IntPtr.Zero)
                return;

            // stackalloc needs an unsafe context. The three-slot block lives on this constructor's
            // stack frame and stays valid across both the start and finish steps.
            unsafe
            {
                // The argument order must match the JNI signature (Context, boolean, boolean).
                // JValue carries no type, so a swapped pair would pass silently with the wrong
                // meaning.
                JValue* __args = stackalloc JValue[3];
                // The Context is passed by its existing handle. This slot matches the leading
                // Context entry of the signature.
                __args[0] = new JValue(p0);
                // Each bool becomes a JNI jboolean, true as 1 and false as 0. p1 fills the first Z
                // of the signature and p2 the second.
                __args[1] = new JValue(p1);
                __args[2] = new JValue(p2);
                // This check is the core of the binding's dispatch rule. When the runtime type is
                // a managed subclass, the Java peer must be an instance of that subclass's own
                // generated Java class. Otherwise overrides written in C# would never be reached
                // from Java. Creating by type lets the runtime find that generated class.
                if (((object) this).GetType() != typeof (XMediaPlayerWrapper))
                {
                    // TransferLocalRef hands the local reference returned by StartCreateInstance
                    // to the peer, so no DeleteLocalRef follows in this branch.
                    base.SetHandle(JNIEnv.StartCreateInstance(this.GetType(), "(Landroid/content/Context;ZZ)V", __args), JniHandleOwnership.TransferLocalRef);
                    // FinishCreateInstance runs the Java constructor on the instance allocated by
                    // StartCreateInstance. The handle is set in between, so callbacks made from
                    // inside the Java constructor can already reach this managed object.
                    JNIEnv.FinishCreateInstance(base.Handle, "(Landroid/content/Context;ZZ)V", __args);
                }
                else
                {
                    // The method ID is cached in a static after the first lookup. Two threads may
                    // both see zero and look it up. Both store the same ID, so the race is
                    // harmless.
                    if (id_ctor_Landroid_content_Context_ZZ == IntPtr.Zero)
                        id_ctor_Landroid_content_Context_ZZ = JNIEnv.GetMethodID(class_ref, "<init>", "(Landroid/content/Context;ZZ)V");
                    // The exact type is allocated from class_ref with the cached constructor ID.
                    // Ownership of the returned local reference moves to the peer, as in the
                    // subclass branch.
                    base.SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Landroid_content_Context_ZZ, __args), JniHandleOwnership.TransferLocalRef);
                    // Both halves of this branch use the class-and-ID overloads, while the
                    // subclass branch uses the signature-string overloads for both. Each branch
                    // keeps to one form from start to finish.
                    JNIEnv.FinishCreateInstance(base.Handle, class_ref, id_ctor_Landroid_content_Context_ZZ, __args);
                }
            }
        }

        /// <summary>
        /// Constructor ID for the (Context, boolean) overload. It is kept apart from the
        /// three-argument ID because each JNI signature resolves to its own method ID.
        /// </summary>
        static IntPtr id_ctor_Landroid_content_Context_Z;

        /// <summary>
        /// Follows the same creation pattern as the three-argument constructor with one boolean
        /// fewer. The JValue block has two slots, and the signature string ends in a single Z.
        /// </summary>
        [Register(".ctor", "(Landroid/content/Context;Z)V", "")]
        public XMediaPlayerWrapper(global::Android.Content.Context p0, bool p1) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // This has the same activation guard as the three-argument constructor. If Java
            // already created this object, a second Java instance must not be made.
            if (base.Handle != IntPtr.Zero)
                return;

            unsafe
            {
                // Two slots match (Context, boolean). JNI reads as many arguments as the signature
                // lists, so the block size and the signature have to agree.
                JValue* __args = stackalloc JValue[2];
                __args[0] = new JValue(p0);
                __args[1] = new JValue(p1);
                // A managed subclass needs its own generated Java class so that its overrides are
                // reachable from Java, hence creation by type.
                if (((object) this).GetType() != typeof (XMediaPlayerWrapper))
                {
                    // The type-based overload finds the generated Java class of the subclass and
                    // selects its constructor by this signature string, so no cached ID is used on
                    // this path.
                    base.SetHandle(JNIEnv.StartCreateInstance(this.GetType(), "(Landroid/content/Context;Z)V", __args), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(base.Handle, "(Landroid/content/Context;Z)V", __args);
                }
                else
                {
                    // This static is shared by every exact-type construction through this
                    // overload, so only the first one pays for GetMethodID.
                    if (id_ctor_Landroid_content_Context_Z == IntPtr.Zero)
                        id_ctor_Landroid_content_Context_Z = JNIEnv.GetMethodID(class_ref, "<init>", "(Landroid/content/Context;Z)V");
                    base.SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Landroid_content_Context_Z, __args), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(base.Handle, class_ref, id_ctor_Landroid_content_Context_Z, __args);
                }
            }
        }

        /// <summary>
        /// Static cache for the wrapped getAudioType callback. It is filled on the first handler
        /// request and reused for every later registration.
        /// </summary>
        private static Delegate cb_getAudioType;

        /// <summary>
        /// The delegate is created once and kept in a static field. The JNI registration holds a
        /// native pointer to it, and a collected delegate would leave Java calling freed code. The
        /// Register attribute names this getter as a string, so renaming it breaks binding at
        /// registration time.
        /// </summary>
        private static Delegate GetGetAudioTypeHandler()
        {
            if (cb_getAudioType == null)
                cb_getAudioType = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetAudioType);
            return cb_getAudioType;
        }

        /// <summary>
        /// Java calls into here only when a managed subclass overrides AudioType. DoNotTransfer is
        /// used because the reference to this object belongs to the calling JNI frame. The result
        /// is returned as a new local reference for Java to consume.
        /// </summary>
        private static IntPtr n_GetAudioType(IntPtr jnienv, IntPtr native__this)
        {
            return
                JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<XMediaPlayerWrapper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).AudioType);
        }

        /// <summary>
        /// Method ID for getAudioType, resolved against class_ref and used only on the virtual
        /// branch. The nonvirtual branch resolves the ID against ThresholdClass on each call
        /// instead of caching it.
        /// </summary>
        private static IntPtr id_getAudioType;

        /// <summary>
        /// The returned wrapper owns the local reference it was built from.
        /// </summary>
        public virtual XMediaplayerJNI.AudioType AudioType
        {
            // The third Register argument names the connector GetGetAudioTypeHandler. The return
            // signature spells the nested Java type with a $ separator, which is how JNI names
            // inner classes.
            [Register("getAudioType", "()Lcom/rennerio/ting/android/player/XMediaplayerJNI$AudioType;", "GetGetAudioTypeHandler")]
            get
            {
                // The ID check runs before the dispatch test. The cached ID is therefore filled
                // even for subclasses that go down the nonvirtual branch and never use it.
                if (id_getAudioType == IntPtr.Zero)
                    id_getAudioType = JNIEnv.GetMethodID(class_ref, "getAudioType", "()Lcom/rennerio/ting/android/player/XMediaplayerJNI$AudioType;");
                // Every wrapper member repeats this split. For the exact type, a virtual JNI call
                // is correct. For a managed subclass, the Java peer's method may route back into
                // the C# override. A virtual call from here would then re-enter the override and
                // recurse without end. The nonvirtual call pins execution to the Java
                // implementation on ThresholdClass, which is what a base call from an override
                // expects.
                if (this.GetType() == ThresholdType)
                    return Java.Lang.Object.GetObject<XMediaplayerJNI.AudioType>(JNIEnv.CallObjectMethod(base.Handle, id_getAudioType), JniHandleOwnership.TransferLocalRef);
                else
                    return Java.Lang.Object.GetObject<XMediaplayerJNI.AudioType>(JNIEnv.CallNonvirtualObjectMethod(base.Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getAudioType", "()Lcom/rennerio/ting/android/player/XMediaplayerJNI$AudioType;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Connector cache for getCurrentPosition. It follows the same fill-once pattern as
        /// cb_getAudioType.
        /// </summary>
        static Delegate cb_getCurrentPosition;

        /// <summary>
        /// Named as a string in the Register attribute of CurrentPosition. The Func&lt;IntPtr,
        /// IntPtr, int&gt; shape is the JNI native form: environment pointer, this reference and a
        /// jint result.
        /// </summary>
        static Delegate GetGetCurrentPositionHandler()
        {
            if (cb_getCurrentPosition == null)
                cb_getCurrentPosition = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>) n_GetCurrentPosition);
            return cb_getCurrentPosition;
        }

        /// <summary>
        /// This is the Java-to-managed entry for an overridden CurrentPosition. The this-reference
        /// is borrowed from the JNI frame and must not be released here.
        /// </summary>
        static int n_GetCurrentPosition(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<XMediaPlayerWrapper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).CurrentPosition;
        }

        static IntPtr id_getCurrentPosition;

        /// <summary>
        /// The value is the int returned by the Java getCurrentPosition. No range or unit is
        /// enforced on this side.
        /// </summary>
        public virtual int CurrentPosition
        {
            // CallIntMethod returns the jint directly. Unlike AudioType, no reference is created,
            // so nothing needs wrapping or releasing.
            [Register("getCurrentPosition", "()I", "GetGetCurrentPositionHandler")]
            get
            {
                if (id_getCurrentPosition == IntPtr.Zero)
                    id_getCurrentPosition = JNIEnv.GetMethodID(class_ref, "getCurrentPosition", "()I");
                // Example: a subclass override that calls base.CurrentPosition arrives here with
                // GetType() not equal to ThresholdType. The Java value is then read nonvirtually,
                // and the override is not entered again.
                if (this.GetType() == ThresholdType)
                    return JNIEnv.CallIntMethod(base.Handle, id_getCurrentPosition);
                else
                    return JNIEnv.CallNonvirtualIntMethod(base.Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getCurrentPosition", "()I"));
            }
        }

        static Delegate cb_getDuration;

        static Delegate GetGetDurationHandler()
        {
            if (cb_getDuration == null)
                cb_getDuration = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>) n_GetDuration);
            return cb_getDuration;
        }

        /// <summary>
        /// Entry point from Java for an overridden Duration. GetObject finds the managed peer of
        /// the calling object, the virtual Duration read runs the C# override, and the int goes
        /// back to Java as is.
        /// </summary>
        static int n_GetDuration(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<XMediaPlayerWrapper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Duration;
        }

        /// <summary>
        /// Resolved against class_ref and used only on the exact-type branch. The subclass branch
        /// resolves getDuration against ThresholdClass each time.
        /// </summary>
        static IntPtr id_getDuration;

        /// <summary>
        /// The value is the int from the Java getDuration, passed through without checks.
        /// </summary>
        public virtual int Duration
        {
            [Register("getDuration", "()I", "GetGetDurationHandler")]
            get
            {
                if (id_getDuration == IntPtr.Zero)
                    id_getDuration = JNIEnv.GetMethodID(class_ref, "getDuration", "()I");
                // Both branches return the Java int unchanged. They differ only in whether a
                // Java-side subclass method could be selected, which the nonvirtual branch rules
                // out.
                if (this.GetType() == ThresholdType)
                    return JNIEnv.CallIntMethod(base.Handle, id_getDuration);
                else
                    return JNIEnv.CallNonvirtualIntMethod(base.Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getDuration", "()I"));
            }
        }

        static Delegate cb_isPlaying;

        /// <summary>
        /// The global:: qualifier resolves Android.Runtime from the root namespace. The enclosing
        /// namespace has a segment named Android, which would otherwise be found first by an
        /// unqualified Android.Runtime.
        /// </summary>
        static Delegate GetIsPlayingHandler()
        {
            if (cb_isPlaying == null)
                cb_isPlaying = global::Android.Runtime.JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>) n_IsPlaying);
            return cb_isPlaying;
        }

        /// <summary>
        /// The bool in Func&lt;IntPtr, IntPtr, bool&gt; is the jboolean of the ()Z signature. The
        /// value returned to Java is whatever the virtual IsPlaying yields, override included.
        /// </summary>
        static bool n_IsPlaying(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<XMediaPlayerWrapper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsPlaying;
        }

        static IntPtr id_isPlaying;

        /// <summary>
        /// This reads the Java isPlaying each call, so the value can change between two reads while
        /// playback runs on other threads.
        /// </summary>
        public virtual bool IsPlaying
        {
            [Register("isPlaying", "()Z", "GetIsPlayingHandler")]
            get
            {
                if (id_isPlaying == IntPtr.Zero)
                    id_isPlaying = JNIEnv.GetMethodID(class_ref, "isPlaying", "()Z");
                // Each read is one JNI call into Java. Only the first exact-type call also pays
                // for the method lookup, so polling costs one crossing per read.
                if (this.GetType() == ThresholdType)
                    return JNIEnv.CallBooleanMethod(base.Handle, id_isPlaying);
                else
                    return JNIEnv.CallNonvirtualBooleanMethod(base.Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "isPlaying", "()Z"));
            }
        }

        static Delegate cb_isUseSystemPlayer;

        static Delegate GetIsUseSystemPlayerHandler()
        {
            if (cb_isUseSystemPlayer == null)
                cb_isUseSystemPlayer = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>) n_IsUseSystemPlayer);
            return cb_isUseSystemPlayer;
        }

        static bool n_IsUseSystemPlayer(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<XMediaPlayerWrapper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsUseSystemPlayer;
        }

        static IntPtr id_isUseSystemPlayer;

        /// <summary>
        /// The value is reported by the Java side. This wrapper neither sets nor caches it.
        /// </summary>
        public virtual bool IsUseSystemPlayer
        {
            [Register("isUseSystemPlayer", "()Z", "GetIsUseSystemPlayerHandler")]
            get
            {
                if (id_isUseSystemPlayer == IntPtr.Zero)
                    id_isUseSystemPlayer = JNIEnv.GetMethodID(class_ref, "isUseSystemPlayer", "()Z");
                // Uses the same two-branch dispatch. A subclass calling base.IsUseSystemPlayer
                // gets the Java answer through CallNonvirtualBooleanMethod.
                if (this.GetType() == ThresholdType)
                    return JNIEnv.CallBooleanMethod(base.Handle, id_isUseSystemPlayer);
                else
                    return JNIEnv.CallNonvirtualBooleanMethod(base.Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "isUseSystemPlayer", "()Z"));
            }
        }

        static Delegate cb_getPlayState;

        static Delegate GetGetPlayStateHandler()
        {
            if (cb_getPlayState == null)
                cb_getPlayState = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>) n_GetPlayState);
            return cb_getPlayState;
        }

        /// <summary>
        /// An override of PlayState can return any int to Java through here. Nothing limits the
        /// value to the InterfaceConsts set.
        /// </summary>
        static int n_GetPlayState(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<XMediaPlayerWrapper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).PlayState;
        }

        static IntPtr id_getPlayState;

        /// <summary>
        /// The returned int is meant to be compared against the InterfaceConsts values below. The
        /// mapping lives only in those constants, so the two must stay equal to the Java fields of
        /// the same names.
        /// </summary>
        public virtual int PlayState
        {
            [Register("getPlayState", "()I", "GetGetPlayStateHandler")]
            get
            {
                if (id_getPlayState == IntPtr.Zero)
                    id_getPlayState = JNIEnv.GetMethodID(class_ref, "getPlayState", "()I");
                // Example: a returned 5 equals InterfaceConsts.Paused, and a returned 7 equals
                // PlaybackCompleted. Any other int passes through unchecked, so callers must
                // handle values outside the listed constants.
                if (this.GetType() == ThresholdType)
                    return JNIEnv.CallIntMethod(base.Handle, id_getPlayState);
                else
                    return JNIEnv.CallNonvirtualIntMethod(base.Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getPlayState", "()I"));
            }
        }

        static Delegate cb_pause;

        static Delegate GetPauseHandler()
        {
            if (cb_pause == null)
                cb_pause = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>) n_Pause);
            return cb_pause;
        }

        /// <summary>
        /// Action&lt;IntPtr, IntPtr&gt; matches a void method with no parameters. The peer is
        /// resolved and the virtual Pause runs, so a Java call to pause reaches a C# override.
        /// </summary>
        static void n_Pause(IntPtr jnienv, IntPtr native__this)
        {
            Java.Lang.Object.GetObject<XMediaPlayerWrapper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).
                Pause();
        }

        static IntPtr id_pause;

        /// <summary>
        /// Pause and the other no-argument commands pass no arguments, so no JValue block is
        /// allocated. Any Java exception surfaces through the JNI call.
        /// </summary>
        [Register("pause", "()V", "GetPauseHandler")]
        public virtual void Pause()
        {
            if (id_pause == IntPtr.Zero)
                id_pause = JNIEnv.GetMethodID(class_ref, "pause", "()V");
            if (this.GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(base.Handle, id_pause);
            else
                JNIEnv.CallNonvirtualVoidMethod(base.Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "pause", "()V"));
        }

        static Delegate cb_prepareAsync;

        static Delegate GetPrepareAsyncHandler()
        {
            if (cb_prepareAsync == null)
                cb_prepareAsync = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>) n_PrepareAsync);
            return cb_prepareAsync;
        }

        /// <summary>
        /// Forwards a Java prepareAsync call on a subclass instance to the C# PrepareAsync
        /// override, with nothing to convert beyond the this reference.
        /// </summary>
        static void n_PrepareAsync(IntPtr jnienv, IntPtr native__this)
        {
            Java.Lang.Object.GetObject<XMediaPlayerWrapper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).
                PrepareAsync();
        }

        static IntPtr id_prepareAsync;

        /// <summary>
        /// The name says asynchronous. Completion is observed through the Prepared event rather
        /// than through this call returning.
        /// </summary>
        [Register("prepareAsync", "()V", "GetPrepareAsyncHandler")]
        public virtual void PrepareAsync()
        {
            if (id_prepareAsync == IntPtr.Zero)
                id_prepareAsync = JNIEnv.GetMethodID(class_ref, "prepareAsync", "()V");
            if (this.GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(base.Handle, id_prepareAsync);
            else
                JNIEnv.CallNonvirtualVoidMethod(base.Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "prepareAsync", "()V"));
        }

        static Delegate cb_release;

        static Delegate GetReleaseHandler()
        {
            if (cb_release == null)
                cb_release = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>) n_Release);
            return cb_release;
        }

        /// <summary>
        /// A Java-side release on a subclass instance reaches the C# Release override through this
        /// entry.
        /// </summary>
        static void n_Release(IntPtr jnienv, IntPtr native__this)
        {
            Java.Lang.Object.GetObject<XMediaPlayerWrapper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).
                Release();
        }

        static IntPtr id_release;

        /// <summary>
        /// After Release, the Java object may still be referenced, and the managed wrapper still
        /// holds its handle. Further calls go to Java unchanged, and this wrapper adds no guard.
        /// </summary>
        [Register("release", "()V", "GetReleaseHandler")]
        public virtual void Release()
        {
            if (id_release == IntPtr.Zero)
                id_release = JNIEnv.GetMethodID(class_ref, "release", "()V");
            if (this.GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(base.Handle, id_release);
            else
                JNIEnv.CallNonvirtualVoidMethod(base.Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "release", "()V"));
        }

        static Delegate cb_removeProxy;

        static Delegate GetRemoveProxyHandler()
        {
            if (cb_removeProxy == null)
                cb_removeProxy = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>) n_RemoveProxy);
            return cb_removeProxy;
        }

        /// <summary>
        /// Entry from Java for a RemoveProxy override. It receives only the environment and the
        /// this reference, matching the ()V signature.
        /// </summary>
        static void n_RemoveProxy(IntPtr jnienv, IntPtr native__this)
        {
            Java.Lang.Object.GetObject<XMediaPlayerWrapper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).
                RemoveProxy();
        }

        static IntPtr id_removeProxy;

        /// <summary>
        /// This forwards directly to the Java removeProxy and is the counterpart to SetProxy.
        /// </summary>
        [Register("removeProxy", "()V", "GetRemoveProxyHandler")]
        public virtual void RemoveProxy()
        {
            if (id_removeProxy == IntPtr.Zero)
                id_removeProxy = JNIEnv.GetMethodID(class_ref, "removeProxy", "()V");
            if (this.GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(base.Handle, id_removeProxy);
            else
                JNIEnv.CallNonvirtualVoidMethod(base.Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "removeProxy", "()V"));
        }

        static Delegate cb_reset;

        static Delegate GetResetHandler()
        {
            if (cb_reset == null)
                cb_reset = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>) n_Reset);
            return cb_reset;
        }

        static void n_Reset(IntPtr jnienv, IntPtr native__this)
        {
            Java.Lang.Object.GetObject<XMediaPlayerWrapper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).
                Reset();
        }

        static IntPtr id_reset;

        /// <summary>
        /// Reset is forwarded unchanged. No managed state, event subscriptions included, is cleared
        /// by this call.
        /// </summary>
        [Register("reset", "()V", "GetResetHandler")]
        public virtual void Reset()
        {
            if (id_reset == IntPtr.Zero)
                id_reset = JNIEnv.GetMethodID(class_ref, "reset", "()V");
            if (this.GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(base.Handle, id_reset);
            else
                JNIEnv.CallNonvirtualVoidMethod(base.Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "reset", "()V"));
        }

        static Delegate cb_seekTo_I;

        static Delegate GetSeekTo_IHandler()
        {
            if (cb_seekTo_I == null)
                cb_seekTo_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>) n_SeekTo_I);
            return cb_seekTo_I;
        }

        /// <summary>
        /// The jint arrives unchanged and is forwarded to the virtual SeekTo, so an override sees
        /// exactly the value Java passed.
        /// </summary>
        static void n_SeekTo_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            Java.Lang.Object.GetObject<XMediaPlayerWrapper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).
                SeekTo(p0);
        }

        static IntPtr id_seekTo_I;

        /// <summary>
        /// The position is passed as a Java int, so values outside the int range cannot be
        /// expressed here. Any clamping happens in Java.
        /// </summary>
        [Register("seekTo", "(I)V", "GetSeekTo_IHandler")]
        public virtual unsafe void SeekTo(int p0)
        {
            if (id_seekTo_I == IntPtr.Zero)
                id_seekTo_I = JNIEnv.GetMethodID(class_ref, "seekTo", "(I)V");
            // One JValue slot is needed for the single int argument. stackalloc keeps it off the
            // managed heap and valid only for this call.
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            // Example: SeekTo(30000) puts 30000 in the single slot. The subclass branch sends the
            // same block to the seekTo method resolved on ThresholdClass.
            if (this.GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(base.Handle, id_seekTo_I, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod(base.Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "seekTo", "(I)V"), __args);
        }

        static Delegate cb_setAudioStreamType_I;

        static Delegate GetSetAudioStreamType_IHandler()
        {
            if (cb_setAudioStreamType_I == null)
                cb_setAudioStreamType_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>) n_SetAudioStreamType_I);
            return cb_setAudioStreamType_I;
        }

        static void n_SetAudioStreamType_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            Java.Lang.Object.GetObject<XMediaPlayerWrapper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).
                SetAudioStreamType(p0);
        }

        static IntPtr id_setAudioStreamType_I;

        /// <summary>
        /// The stream type is passed as a raw int. No validation happens on the managed side.
        /// </summary>
        [Register("setAudioStreamType", "(I)V", "GetSetAudioStreamType_IHandler")]
        public virtual unsafe void SetAudioStreamType(int p0)
        {
            if (id_setAudioStreamType_I == IntPtr.Zero)
                id_setAudioStreamType_I = JNIEnv.GetMethodID(class_ref, "setAudioStreamType", "(I)V");
            JValue* __args = stackalloc JValue[1];
            // The raw int goes into the slot as is. Which stream type values are accepted is
            // decided only by the Java method.
            __args[0] = new JValue(p0);
            if (this.GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(base.Handle, id_setAudioStreamType_I, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod(base.Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setAudioStreamType", "(I)V"), __args);
        }

        static Delegate
            cb_setDataSource_Ljava_io_FileDescriptor_Ljava_lang_String_;

        /// <summary>
        /// Connector for the two-argument setDataSource. Its Action carries two IntPtr parameters
        /// after this, one for the FileDescriptor and one for the String, matching the object
        /// references in the signature.
        /// </summary>
        static Delegate
            GetSetDataSource_Ljava_io_FileDescriptor_Ljava_lang_String_Handler()
        {
            if (cb_setDataSource_Ljava_io_FileDescriptor_Ljava_lang_String_ == null)
                cb_setDataSource_Ljava_io_FileDescriptor_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(
                    (Action<IntPtr, IntPtr, IntPtr, IntPtr>)
                        n_SetDataSource_Ljava_io_FileDescriptor_Ljava_lang_String_);
            return cb_setDataSource_Ljava_io_FileDescriptor_Ljava_lang_String_;
        }

        /// <summary>
        /// Both references are borrowed from the JNI frame. Wrapping them with DoNotTransfer keeps
        /// ownership with Java.
        /// </summary>
        static void n_SetDataSource_Ljava_io_FileDescriptor_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this,
            IntPtr native_p0, IntPtr native_p1)
        {
            XMediaPlayerWrapper __this =
                Java.Lang.Object.GetObject<XMediaPlayerWrapper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Java.IO.FileDescriptor p0 = Java.Lang.Object.GetObject<Java.IO.FileDescriptor>(native_p0, JniHandleOwnership.DoNotTransfer);
            // GetString produces a managed string, so p1 no longer depends on the Java string once
            // this callback returns.
            string p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.SetDataSource(p0, p1);
        }

        static IntPtr id_setDataSource_Ljava_io_FileDescriptor_Ljava_lang_String_;

        [Register("setDataSource", "(Ljava/io/FileDescriptor;Ljava/lang/String;)V",
            "GetSetDataSource_Ljava_io_FileDescriptor_Ljava_lang_String_Handler")]
        public virtual unsafe void SetDataSource(Java.IO.FileDescriptor p0, string p1)
        {
            // Both setDataSource overloads share one Java name but differ in signature, so each
            // has its own cached ID. The signature string selects the right one.
            if (id_setDataSource_Ljava_io_FileDescriptor_Ljava_lang_String_ == IntPtr.Zero)
                id_setDataSource_Ljava_io_FileDescriptor_Ljava_lang_String_ =
                    JNIEnv.GetMethodID(class_ref, "setDataSource", "(Ljava/io/FileDescriptor;Ljava/lang/String;)V");
            // NewString creates a local reference that must be freed. Creating it before the try
            // and deleting it in finally releases it even when the Java call throws.
            IntPtr native_p1 = JNIEnv.NewString(p1);
            try
            {
                // The argument block is allocated inside try, after native_p1 exists. If anything
                // fails, the only cleanup left is that one string reference.
                JValue* __args = stackalloc JValue[2];
                // The FileDescriptor wrapper's handle is passed as is, so the caller keeps
                // ownership of the descriptor.
                __args[0] = new JValue(p0);
                __args[1] = new JValue(native_p1);
                if (this.GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(base.Handle, id_setDataSource_Ljava_io_FileDescriptor_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(base.Handle, ThresholdClass,
                        JNIEnv.GetMethodID(ThresholdClass, "setDataSource", "(Ljava/io/FileDescriptor;Ljava/lang/String;)V"),
                        __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p1);
            }
        }

        static Delegate cb_setDataSource_Ljava_lang_String_;

        static Delegate GetSetDataSource_Ljava_lang_String_Handler()
        {
            if (cb_setDataSource_Ljava_lang_String_ == null)
                cb_setDataSource_Ljava_lang_String_ =
                    JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_SetDataSource_Ljava_lang_String_);
            return cb_setDataSource_Ljava_lang_String_;
        }

        /// <summary>
        /// Entry from Java for the one-string overload. The managed peer and string are produced
        /// before the virtual SetDataSource(string) runs.
        /// </summary>
        static void n_SetDataSource_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            XMediaPlayerWrapper __this =
                Java.Lang.Object.GetObject<XMediaPlayerWrapper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetDataSource(p0);
        }

        static IntPtr id_setDataSource_Ljava_lang_String_;

        [Register("setDataSource", "(Ljava/lang/String;)V", "GetSetDataSource_Ljava_lang_String_Handler")]
        public virtual unsafe void SetDataSource(string p0)
        {
            if (id_setDataSource_Ljava_lang_String_ == IntPtr.Zero)
                id_setDataSource_Ljava_lang_String_ =
                    JNIEnv.GetMethodID(class_ref, "setDataSource", "(Ljava/lang/String;)V");
            // The string becomes a local reference for the duration of the call only. The Java
            // method must copy what it keeps, since the reference is deleted right after.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(native_p0);
                if (this.GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(base.Handle, id_setDataSource_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(base.Handle, ThresholdClass,
                        JNIEnv.GetMethodID(ThresholdClass, "setDataSource", "(Ljava/lang/String;)V"), __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        static Delegate cb_setDownloadBufferSize_J;

        static Delegate GetSetDownloadBufferSize_JHandler()
        {
            if (cb_setDownloadBufferSize_J == null)
                cb_setDownloadBufferSize_J = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, long>) n_SetDownloadBufferSize_J);
            return cb_setDownloadBufferSize_J;
        }

        static void n_SetDownloadBufferSize_J(IntPtr jnienv, IntPtr native__this, long p0)
        {
            Java.Lang.Object.GetObject<XMediaPlayerWrapper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).
                SetDownloadBufferSize(p0);
        }

        static IntPtr id_setDownloadBufferSize_J;

        /// <summary>
        /// The value is a Java long (signature J), so the full 64-bit range passes through
        /// unchanged.
        /// </summary>
        [Register("setDownloadBufferSize", "(J)V", "GetSetDownloadBufferSize_JHandler")]
        public virtual unsafe void SetDownloadBufferSize(long p0)
        {
            if (id_setDownloadBufferSize_J == IntPtr.Zero)
                id_setDownloadBufferSize_J = JNIEnv.GetMethodID(class_ref, "setDownloadBufferSize", "(J)V");
            JValue* __args = stackalloc JValue[1];
            // Example: SetDownloadBufferSize(1L << 20) places 1048576 in the slot as a jlong.
            __args[0] = new JValue(p0);
            if (this.GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(base.Handle, id_setDownloadBufferSize_J, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod(base.Handle, ThresholdClass,
                    JNIEnv.GetMethodID(ThresholdClass, "setDownloadBufferSize", "(J)V"), __args);
        }

        static Delegate cb_setHeadsOfReq_Ljava_util_Map_;

        static Delegate GetSetHeadsOfReq_Ljava_util_Map_Handler()
        {
            if (cb_setHeadsOfReq_Ljava_util_Map_ == null)
                cb_setHeadsOfReq_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_SetHeadsOfReq_Ljava_util_Map_);
            return cb_setHeadsOfReq_Ljava_util_Map_;
        }

        static void n_SetHeadsOfReq_Ljava_util_Map_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            XMediaPlayerWrapper __this =
                Java.Lang.Object.GetObject<XMediaPlayerWrapper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Java map is wrapped, not owned, because the reference belongs to the calling
            // frame.
            IDictionary<string, string> p0 = JavaDictionary<string, string>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetHeadsOfReq(p0);
        }

        static IntPtr id_setHeadsOfReq_Ljava_util_Map_;

        [Register("setHeadsOfReq", "(Ljava/util/Map;)V", "GetSetHeadsOfReq_Ljava_util_Map_Handler")]
        public virtual unsafe void SetHeadsOfReq(IDictionary<string, string> p0)
        {
            if (id_setHeadsOfReq_Ljava_util_Map_ == IntPtr.Zero)
                id_setHeadsOfReq_Ljava_util_Map_ = JNIEnv.GetMethodID(class_ref, "setHeadsOfReq", "(Ljava/util/Map;)V");
            // The dictionary is converted to a Java map held by a local reference that is deleted
            // in finally. The Java side sees that map, not the managed dictionary, so later edits
            // to the dictionary are not passed on.
            IntPtr native_p0 = JavaDictionary<string, string>.ToLocalJniHandle(p0);
            // The try starts only after the map handle exists, so DeleteLocalRef in finally runs
            // on every path that reaches the Java call.
            try
            {
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(native_p0);
                if (this.GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(base.Handle, id_setHeadsOfReq_Ljava_util_Map_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(base.Handle, ThresholdClass,
                        JNIEnv.GetMethodID(ThresholdClass, "setHeadsOfReq", "(Ljava/util/Map;)V"), __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Static connector cache for setOnBufferingUpdateListener, shared by all instances. By
        /// contrast, the weak implementor reference beneath it is per instance.
        /// </summary>
        static Delegate
            cb_setOnBufferingUpdateListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnBufferingUpdateListener_;

        /// <summary>
        /// The implementor is held weakly. While the Java listener field keeps it alive, further
        /// event adds reuse it. Once it is collected, the next add creates a new one and installs
        /// it again.
        /// </summary>
        private System.WeakReference weak_implementor_SetOnBufferingUpdateListener;

        /// <summary>
        /// Only one Java listener slot exists per kind. Calling SetOnBufferingUpdateListener
        /// directly replaces the implementor this event relies on, and handlers attached through
        /// the event then stop firing.
        /// </summary>
        public event EventHandler<XMediaPlayer.BufferingUpdateEventArgs> BufferingUpdate
        {
            // Example: two handlers are added in a row. The first finds no live implementor, so it
            // creates one with __CreateIOnBufferingUpdateListenerImplementor, installs it through
            // SetOnBufferingUpdateListener and appends its handler. The second appends to that
            // same implementor. The setter is passed as a method group, so a subclass override of
            // it receives the implementor too.
            add
            {
                global::Java.Interop.EventHelper.AddEventHandler<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnBufferingUpdateListener, global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnBufferingUpdateListenerImplementor>(ref weak_implementor_SetOnBufferingUpdateListener, __CreateIOnBufferingUpdateListenerImplementor, SetOnBufferingUpdateListener, __h => __h.Handler += value);
            }
            // Example: with two handlers attached, removing one leaves the Java listener
            // installed. Removing the second leaves the implementor empty, so
            // SetOnBufferingUpdateListener(null) runs.
            remove
            {
                // When the last handler is removed, the Java listener is cleared by setting it to
                // null. An empty implementor is not left installed.
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnBufferingUpdateListener, global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnBufferingUpdateListenerImplementor>(ref weak_implementor_SetOnBufferingUpdateListener, global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnBufferingUpdateListenerImplementor.__IsEmpty, v => SetOnBufferingUpdateListener(null), __h => __h.Handler -= value);
            }
        }

        /// <summary>
        /// This factory is handed to EventHelper. It runs only when no live implementor is found in
        /// weak_implementor_SetOnBufferingUpdateListener.
        /// </summary>
        XMediaPlayer.IOnBufferingUpdateListenerImplementor __CreateIOnBufferingUpdateListenerImplementor()
        {
            // The implementor is bound to this wrapper as the sender of the raised events.
            return new XMediaPlayer.IOnBufferingUpdateListenerImplementor(this);
        }

        /// <summary>
        /// Connector named in the Register attribute of SetOnBufferingUpdateListener. Its Action
        /// takes one IntPtr for the listener after the environment and this.
        /// </summary>
        static Delegate GetSetOnBufferingUpdateListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnBufferingUpdateListener_Handler()
        {
            if (cb_setOnBufferingUpdateListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnBufferingUpdateListener_ == null)
                cb_setOnBufferingUpdateListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnBufferingUpdateListener_ =
                    JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_SetOnBufferingUpdateListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnBufferingUpdateListener_);
            return cb_setOnBufferingUpdateListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnBufferingUpdateListener_;
        }

        /// <summary>
        /// This is the managed entry for a subclass override, with the listener reference borrowed
        /// from the JNI frame.
        /// </summary>
        static void n_SetOnBufferingUpdateListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnBufferingUpdateListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            XMediaPlayerWrapper __this =
                Java.Lang.Object.GetObject<XMediaPlayerWrapper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            XMediaPlayer.IOnBufferingUpdateListener p0 = Java.Lang.Object.GetObject<XMediaPlayer.IOnBufferingUpdateListener>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetOnBufferingUpdateListener(p0);
        }

        static IntPtr id_setOnBufferingUpdateListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnBufferingUpdateListener_;

        [Register("setOnBufferingUpdateListener", "(Lcom/rennerio/ting/android/player/XMediaPlayer$OnBufferingUpdateListener;)V",
            "GetSetOnBufferingUpdateListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnBufferingUpdateListener_Handler")]
        public virtual unsafe void SetOnBufferingUpdateListener(XMediaPlayer.IOnBufferingUpdateListener p0)
        {
            // Direct setter calls and the event accessors both end in this method, so they share
            // this cached ID.
            if (id_setOnBufferingUpdateListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnBufferingUpdateListener_ ==
                IntPtr.Zero)
                id_setOnBufferingUpdateListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnBufferingUpdateListener_ = JNIEnv.GetMethodID(class_ref, "setOnBufferingUpdateListener", "(Lcom/rennerio/ting/android/player/XMediaPlayer$OnBufferingUpdateListener;)V");
            JValue* __args = stackalloc JValue[1];
            // A null listener becomes a null Java reference. Event removal relies on this to
            // detach the listener.
            __args[0] = new JValue(p0);
            if (this.GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(base.Handle,
                    id_setOnBufferingUpdateListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnBufferingUpdateListener_,
                    __args);
            else
                JNIEnv.CallNonvirtualVoidMethod(base.Handle, ThresholdClass,
                    JNIEnv.GetMethodID(ThresholdClass, "setOnBufferingUpdateListener", "(Lcom/rennerio/ting/android/player/XMediaPlayer$OnBufferingUpdateListener;)V"),
                    __args);
        }

        /// <summary>
        /// Connector cache for setOnCompletionListener, filled lazily the same way as the other
        /// connector caches.
        /// </summary>
        static Delegate
            cb_setOnCompletionListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnCompletionListener_;

        /// <summary>
        /// Per-instance weak handle to the completion implementor. Each listener kind keeps its own
        /// field, so the kinds never share one implementor.
        /// </summary>
        private System.WeakReference weak_implementor_SetOnCompletionListener;

        /// <summary>
        /// Completion shares one Java slot with SetOnCompletionListener. Mixing the event with a
        /// direct setter call drops one of them.
        /// </summary>
        public event EventHandler<XMediaPlayer.CompletionEventArgs> Completion
        {
            add
            {
                // The setter is passed as a method group, so dispatch is virtual and a subclass
                // override of SetOnCompletionListener receives the implementor created here.
                global::Java.Interop.EventHelper.AddEventHandler<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnCompletionListener, global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnCompletionListenerImplementor>(ref weak_implementor_SetOnCompletionListener, __CreateIOnCompletionListenerImplementor, SetOnCompletionListener, __h => __h.Handler += value);
            }
            remove
            {
                // Removing the last handler clears the Java listener.
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnCompletionListener, global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnCompletionListenerImplementor>(ref weak_implementor_SetOnCompletionListener, global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnCompletionListenerImplementor.__IsEmpty, v => SetOnCompletionListener(null), __h => __h.Handler -= value);
            }
        }

        /// <summary>
        /// Called by EventHelper when no live completion implementor exists. It passes this wrapper
        /// to the new implementor's constructor.
        /// </summary>
        XMediaPlayer.IOnCompletionListenerImplementor __CreateIOnCompletionListenerImplementor()
        {
            return new XMediaPlayer.IOnCompletionListenerImplementor(this);
        }

        static Delegate GetSetOnCompletionListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnCompletionListener_Handler()
        {
            if (cb_setOnCompletionListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnCompletionListener_ == null)
                cb_setOnCompletionListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnCompletionListener_ =
                    JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_SetOnCompletionListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnCompletionListener_);
            return cb_setOnCompletionListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnCompletionListener_;
        }

        /// <summary>
        /// Entry from Java for an overridden SetOnCompletionListener. The listener is wrapped by
        /// its interface type, and its reference stays with the calling frame.
        /// </summary>
        static void n_SetOnCompletionListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnCompletionListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            XMediaPlayerWrapper __this =
                Java.Lang.Object.GetObject<XMediaPlayerWrapper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            XMediaPlayer.IOnCompletionListener p0 = Java.Lang.Object.GetObject<XMediaPlayer.IOnCompletionListener>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetOnCompletionListener(p0);
        }

        static IntPtr id_setOnCompletionListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnCompletionListener_;

        [Register("setOnCompletionListener", "(Lcom/rennerio/ting/android/player/XMediaPlayer$OnCompletionListener;)V",
            "GetSetOnCompletionListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnCompletionListener_Handler")]
        public virtual unsafe void SetOnCompletionListener(XMediaPlayer.IOnCompletionListener p0)
        {
            if (id_setOnCompletionListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnCompletionListener_ ==
                IntPtr.Zero)
                id_setOnCompletionListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnCompletionListener_ = JNIEnv.GetMethodID(class_ref, "setOnCompletionListener", "(Lcom/rennerio/ting/android/player/XMediaPlayer$OnCompletionListener;)V");
            JValue* __args = stackalloc JValue[1];
            // When p0 is an implementor created by the Completion event, Java stores its handle
            // and reaches the managed handlers through that object.
            __args[0] = new JValue(p0);
            if (this.GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(base.Handle,
                    id_setOnCompletionListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnCompletionListener_,
                    __args);
            else
                JNIEnv.CallNonvirtualVoidMethod(base.Handle, ThresholdClass,
                    JNIEnv.GetMethodID(ThresholdClass, "setOnCompletionListener", "(Lcom/rennerio/ting/android/player/XMediaPlayer$OnCompletionListener;)V"),
                    __args);
        }

        static Delegate cb_setOnErrorListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnErrorListener_;

        /// <summary>
        /// Weak handle to the implementor behind the Error event. Like the other per-kind fields,
        /// it belongs to this instance and starts out null.
        /// </summary>
        private System.WeakReference weak_implementor_SetOnErrorListener;

        /// <summary>
        /// The Error event uses the same single-slot rule. Setting the listener directly replaces
        /// the implementor behind the event.
        /// </summary>
        public event EventHandler<XMediaPlayer.ErrorEventArgs> Error
        {
            add
            {
                // Adding to Error follows the same steps as BufferingUpdate: reuse a live
                // implementor or create and install one, then append the handler.
                global::Java.Interop.EventHelper.AddEventHandler<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnErrorListener, global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnErrorListenerImplementor>(ref weak_implementor_SetOnErrorListener, __CreateIOnErrorListenerImplementor, SetOnErrorListener, __h => __h.Handler += value);
            }
            remove
            {
                // The listener is cleared once no handlers remain.
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnErrorListener, global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnErrorListenerImplementor>(ref weak_implementor_SetOnErrorListener, global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnErrorListenerImplementor.__IsEmpty, v => SetOnErrorListener(null), __h => __h.Handler -= value);
            }
        }

        /// <summary>
        /// Factory used only by the Error add path. Each call builds a fresh implementor tied to
        /// this wrapper.
        /// </summary>
        XMediaPlayer.IOnErrorListenerImplementor __CreateIOnErrorListenerImplementor()
        {
            return new XMediaPlayer.IOnErrorListenerImplementor(this);
        }

        static Delegate GetSetOnErrorListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnErrorListener_Handler()
        {
            if (cb_setOnErrorListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnErrorListener_ == null)
                cb_setOnErrorListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnErrorListener_ =
                    JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_SetOnErrorListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnErrorListener_);
            return cb_setOnErrorListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnErrorListener_;
        }

        /// <summary>
        /// Java-to-managed entry for an overridden SetOnErrorListener. Both the this reference and
        /// the listener reference stay owned by the JNI frame.
        /// </summary>
        static void n_SetOnErrorListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnErrorListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            XMediaPlayerWrapper __this =
                Java.Lang.Object.GetObject<XMediaPlayerWrapper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            XMediaPlayer.IOnErrorListener p0 = Java.Lang.Object.GetObject<XMediaPlayer.IOnErrorListener>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetOnErrorListener(p0);
        }

        static IntPtr id_setOnErrorListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnErrorListener_;

        [Register("setOnErrorListener", "(Lcom/rennerio/ting/android/player/XMediaPlayer$OnErrorListener;)V",
            "GetSetOnErrorListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnErrorListener_Handler")]
        public virtual unsafe void SetOnErrorListener(XMediaPlayer.IOnErrorListener p0)
        {
            if (id_setOnErrorListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnErrorListener_ ==
                IntPtr.Zero)
                id_setOnErrorListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnErrorListener_ = JNIEnv.GetMethodID(class_ref, "setOnErrorListener", "(Lcom/rennerio/ting/android/player/XMediaPlayer$OnErrorListener;)V");
            JValue* __args = stackalloc JValue[1];
            // The Error remove accessor calls this method with null, and in that case this slot
            // carries a null reference to Java.
            __args[0] = new JValue(p0);
            if (this.GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(base.Handle, id_setOnErrorListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnErrorListener_,
                    __args);
            else
                JNIEnv.CallNonvirtualVoidMethod(base.Handle, ThresholdClass,
                    JNIEnv.GetMethodID(ThresholdClass, "setOnErrorListener", "(Lcom/rennerio/ting/android/player/XMediaPlayer$OnErrorListener;)V"),
                    __args);
        }

        static Delegate
            cb_setOnInfoListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnInfoListener_;

        /// <summary>
        /// Starts null. The first Info add fills it, and it is consulted on every later add and
        /// remove for this instance.
        /// </summary>
        private System.WeakReference weak_implementor_SetOnInfoListener;

        /// <summary>
        /// Info uses one Java listener slot, shared with SetOnInfoListener.
        /// </summary>
        public event EventHandler<XMediaPlayer.InfoEventArgs> Info
        {
            add
            {
                global::Java.Interop.EventHelper.AddEventHandler<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnInfoListener, global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnInfoListenerImplementor>(ref weak_implementor_SetOnInfoListener, __CreateIOnInfoListenerImplementor, SetOnInfoListener, __h => __h.Handler += value);
            }
            remove
            {
                // The handler is removed first. SetOnInfoListener(null) runs only when __IsEmpty
                // reports that the implementor has no handlers left.
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnInfoListener, global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnInfoListenerImplementor>(ref weak_implementor_SetOnInfoListener, global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnInfoListenerImplementor.__IsEmpty, v => SetOnInfoListener(null), __h => __h.Handler -= value);
            }
        }

        XMediaPlayer.IOnInfoListenerImplementor __CreateIOnInfoListenerImplementor()
        {
            return new XMediaPlayer.IOnInfoListenerImplementor(this);
        }

        static Delegate GetSetOnInfoListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnInfoListener_Handler()
        {
            if (cb_setOnInfoListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnInfoListener_ == null)
                cb_setOnInfoListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnInfoListener_ =
                    JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_SetOnInfoListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnInfoListener_);
            return cb_setOnInfoListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnInfoListener_;
        }

        /// <summary>
        /// Entry from Java for an overridden SetOnInfoListener. It converts the listener handle to
        /// its managed interface before calling the virtual setter.
        /// </summary>
        static void n_SetOnInfoListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnInfoListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            XMediaPlayerWrapper __this =
                Java.Lang.Object.GetObject<XMediaPlayerWrapper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            XMediaPlayer.IOnInfoListener p0 = Java.Lang.Object.GetObject<XMediaPlayer.IOnInfoListener>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetOnInfoListener(p0);
        }

        static IntPtr id_setOnInfoListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnInfoListener_;

        [Register("setOnInfoListener", "(Lcom/rennerio/ting/android/player/XMediaPlayer$OnInfoListener;)V",
            "GetSetOnInfoListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnInfoListener_Handler")]
        public virtual unsafe void SetOnInfoListener(XMediaPlayer.IOnInfoListener p0)
        {
            // The ID is cached per process on first use, whether the first caller is the Info
            // event or a direct SetOnInfoListener call.
            if (id_setOnInfoListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnInfoListener_ == IntPtr.Zero)
                id_setOnInfoListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnInfoListener_ =
                    JNIEnv.GetMethodID(class_ref, "setOnInfoListener", "(Lcom/rennerio/ting/android/player/XMediaPlayer$OnInfoListener;)V");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            if (this.GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(base.Handle, id_setOnInfoListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnInfoListener_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod(base.Handle, ThresholdClass,
                    JNIEnv.GetMethodID(ThresholdClass, "setOnInfoListener", "(Lcom/rennerio/ting/android/player/XMediaPlayer$OnInfoListener;)V"),
                    __args);
        }

        static Delegate
            cb_setOnPlayDataOutputListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPlayDataOutputListener_;

        /// <summary>
        /// Weak handle for the PlayDataOutput implementor. It starts null and is filled by the
        /// first PlayDataOutput add on this instance.
        /// </summary>
        private System.WeakReference weak_implementor_SetOnPlayDataOutputListener;

        /// <summary>
        /// PlayDataOutput uses the same one-slot rule, shared with SetOnPlayDataOutputListener.
        /// </summary>
        public event EventHandler<XMediaPlayer.PlayDataOutputEventArgs> PlayDataOutput
        {
            add
            {
                // The first add installs the implementor through SetOnPlayDataOutputListener, and
                // later adds while it is alive only append to its Handler.
                global::Java.Interop.EventHelper.AddEventHandler<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnPlayDataOutputListener, global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnPlayDataOutputListenerImplementor>(ref weak_implementor_SetOnPlayDataOutputListener, __CreateIOnPlayDataOutputListenerImplementor, SetOnPlayDataOutputListener, __h => __h.Handler += value);
            }
            remove
            {
                // Removing the last handler detaches the Java listener, so no output callbacks
                // reach an empty implementor.
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnPlayDataOutputListener, global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnPlayDataOutputListenerImplementor>(ref weak_implementor_SetOnPlayDataOutputListener, global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnPlayDataOutputListenerImplementor.__IsEmpty, v => SetOnPlayDataOutputListener(null), __h => __h.Handler -= value);
            }
        }

        XMediaPlayer.IOnPlayDataOutputListenerImplementor __CreateIOnPlayDataOutputListenerImplementor()
        {
            return new XMediaPlayer.IOnPlayDataOutputListenerImplementor(this);
        }

        static Delegate GetSetOnPlayDataOutputListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPlayDataOutputListener_Handler()
        {
            if (cb_setOnPlayDataOutputListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPlayDataOutputListener_ == null)
                cb_setOnPlayDataOutputListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPlayDataOutputListener_ =
                    JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_SetOnPlayDataOutputListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPlayDataOutputListener_);
            return cb_setOnPlayDataOutputListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPlayDataOutputListener_;
        }

        /// <summary>
        /// Java-to-managed entry for an overridden SetOnPlayDataOutputListener. The listener
        /// reference is borrowed, not taken over.
        /// </summary>
        static void n_SetOnPlayDataOutputListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPlayDataOutputListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            XMediaPlayerWrapper __this =
                Java.Lang.Object.GetObject<XMediaPlayerWrapper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            XMediaPlayer.IOnPlayDataOutputListener p0 = Java.Lang.Object.GetObject<XMediaPlayer.IOnPlayDataOutputListener>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetOnPlayDataOutputListener(p0);
        }

        static IntPtr id_setOnPlayDataOutputListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPlayDataOutputListener_;

        [Register("setOnPlayDataOutputListener",
            "(Lcom/rennerio/ting/android/player/XMediaPlayer$OnPlayDataOutputListener;)V",
            "GetSetOnPlayDataOutputListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPlayDataOutputListener_Handler"
            )]
        public virtual unsafe void SetOnPlayDataOutputListener(XMediaPlayer.IOnPlayDataOutputListener p0)
        {
            if (id_setOnPlayDataOutputListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPlayDataOutputListener_ ==
                IntPtr.Zero)
                id_setOnPlayDataOutputListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPlayDataOutputListener_ = 
                    JNIEnv.GetMethodID(class_ref, "setOnPlayDataOutputListener", "(Lcom/rennerio/ting/android/player/XMediaPlayer$OnPlayDataOutputListener;)V");
            // An implementor created by the PlayDataOutput event is passed here by its handle, and
            // a null from the remove path passes a null reference.
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            if (this.GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(base.Handle,
                    id_setOnPlayDataOutputListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPlayDataOutputListener_,
                    __args);
            else
                JNIEnv.CallNonvirtualVoidMethod(base.Handle, ThresholdClass,
                    JNIEnv.GetMethodID(ThresholdClass, "setOnPlayDataOutputListener", "(Lcom/rennerio/ting/android/player/XMediaPlayer$OnPlayDataOutputListener;)V"),
                    __args);
        }

        static Delegate
            cb_setOnPositionChangeListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPositionChangeListener_;

        /// <summary>
        /// Per-instance weak handle for the PositionChange implementor. It is separate from every
        /// other listener kind.
        /// </summary>
        private System.WeakReference weak_implementor_SetOnPositionChangeListener;

        /// <summary>
        /// PositionChange uses one Java slot, shared with SetOnPositionChangeListener.
        /// </summary>
        public event EventHandler<XMediaPlayer.PositionChangeEventArgs> PositionChange
        {
            add
            {
                // The virtual SetOnPositionChangeListener is the installer passed to EventHelper,
                // so an override sees the implementor the event creates.
                global::Java.Interop.EventHelper.AddEventHandler<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnPositionChangeListener, global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnPositionChangeListenerImplementor>(ref weak_implementor_SetOnPositionChangeListener, __CreateIOnPositionChangeListenerImplementor, SetOnPositionChangeListener, __h => __h.Handler += value);
            }
            remove
            {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnPositionChangeListener, global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnPositionChangeListenerImplementor>(ref weak_implementor_SetOnPositionChangeListener, global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnPositionChangeListenerImplementor.__IsEmpty, v => SetOnPositionChangeListener(null), __h => __h.Handler -= value);
            }
        }

        XMediaPlayer.IOnPositionChangeListenerImplementor __CreateIOnPositionChangeListenerImplementor()
        {
            return new XMediaPlayer.IOnPositionChangeListenerImplementor(this);
        }

        static Delegate GetSetOnPositionChangeListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPositionChangeListener_Handler()
        {
            if (cb_setOnPositionChangeListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPositionChangeListener_ == null)
                cb_setOnPositionChangeListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPositionChangeListener_ =
                    JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_SetOnPositionChangeListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPositionChangeListener_);
            return cb_setOnPositionChangeListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPositionChangeListener_;
        }

        /// <summary>
        /// Entry from Java for an overridden SetOnPositionChangeListener. It produces the managed
        /// listener, then calls the virtual setter.
        /// </summary>
        static void n_SetOnPositionChangeListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPositionChangeListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            XMediaPlayerWrapper __this =
                Java.Lang.Object.GetObject<XMediaPlayerWrapper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            XMediaPlayer.IOnPositionChangeListener p0 = Java.Lang.Object.GetObject<XMediaPlayer.IOnPositionChangeListener>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetOnPositionChangeListener(p0);
        }

        static IntPtr id_setOnPositionChangeListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPositionChangeListener_;

        [Register("setOnPositionChangeListener",
            "(Lcom/rennerio/ting/android/player/XMediaPlayer$OnPositionChangeListener;)V",
            "GetSetOnPositionChangeListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPositionChangeListener_Handler"
            )]
        public virtual unsafe void SetOnPositionChangeListener(XMediaPlayer.IOnPositionChangeListener p0)
        {
            if (
                id_setOnPositionChangeListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPositionChangeListener_ ==
                IntPtr.Zero)
                id_setOnPositionChangeListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPositionChangeListener_ =
                    JNIEnv.GetMethodID(class_ref, "setOnPositionChangeListener","(Lcom/rennerio/ting/android/player/XMediaPlayer$OnPositionChangeListener;)V");
            // Single slot for the listener, matching the one object parameter in the signature.
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            if (this.GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(base.Handle,
                    id_setOnPositionChangeListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPositionChangeListener_,
                    __args);
            else
                JNIEnv.CallNonvirtualVoidMethod(base.Handle, ThresholdClass,
                    JNIEnv.GetMethodID(ThresholdClass, "setOnPositionChangeListener", "(Lcom/rennerio/ting/android/player/XMediaPlayer$OnPositionChangeListener;)V"),
                    __args);
        }

        static Delegate cb_setOnPreparedListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPreparedListener_;

        /// <summary>
        /// Per-instance weak handle for the Prepared implementor. It starts null until the first
        /// Prepared add.
        /// </summary>
        private System.WeakReference weak_implementor_SetOnPreparedListener;

        /// <summary>
        /// Prepared uses one Java slot. It should be subscribed before PrepareAsync if the callback
        /// must not be missed, since this wrapper does not replay events.
        /// </summary>
        public event EventHandler<XMediaPlayer.PreparedEventArgs> Prepared
        {
            add
            {
                // Subscribing installs the listener at once through SetOnPreparedListener, so the
                // subscription is already in place before a later PrepareAsync call.
                global::Java.Interop.EventHelper.AddEventHandler<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnPreparedListener, global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnPreparedListenerImplementor>(ref weak_implementor_SetOnPreparedListener, __CreateIOnPreparedListenerImplementor, SetOnPreparedListener, __h => __h.Handler += value);
            }
            remove
            {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnPreparedListener, global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnPreparedListenerImplementor>(ref weak_implementor_SetOnPreparedListener, global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnPreparedListenerImplementor.__IsEmpty, v => SetOnPreparedListener(null), __h => __h.Handler -= value);
            }
        }

        XMediaPlayer.IOnPreparedListenerImplementor __CreateIOnPreparedListenerImplementor()
        {
            return new XMediaPlayer.IOnPreparedListenerImplementor(this);
        }

        static Delegate GetSetOnPreparedListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPreparedListener_Handler()
        {
            if (cb_setOnPreparedListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPreparedListener_ == null)
                cb_setOnPreparedListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPreparedListener_ =
                    JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_SetOnPreparedListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPreparedListener_);
            return cb_setOnPreparedListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPreparedListener_;
        }

        /// <summary>
        /// Entry from Java for an overridden SetOnPreparedListener. It converts the borrowed
        /// listener reference before calling the virtual setter.
        /// </summary>
        static void n_SetOnPreparedListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPreparedListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            XMediaPlayerWrapper __this =
                Java.Lang.Object.GetObject<XMediaPlayerWrapper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            XMediaPlayer.IOnPreparedListener p0 = Java.Lang.Object.GetObject<XMediaPlayer.IOnPreparedListener>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetOnPreparedListener(p0);
        }

        static IntPtr id_setOnPreparedListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPreparedListener_;

        [Register("setOnPreparedListener", "(Lcom/rennerio/ting/android/player/XMediaPlayer$OnPreparedListener;)V",
            "GetSetOnPreparedListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPreparedListener_Handler")]
        public virtual unsafe void SetOnPreparedListener(XMediaPlayer.IOnPreparedListener p0)
        {
            if (id_setOnPreparedListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPreparedListener_ ==
                IntPtr.Zero)
                id_setOnPreparedListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPreparedListener_ =
                    JNIEnv.GetMethodID(class_ref, "setOnPreparedListener", "(Lcom/rennerio/ting/android/player/XMediaPlayer$OnPreparedListener;)V");
            // The listener handle goes into the single slot. A null from the Prepared remove path
            // becomes a null Java reference.
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            if (this.GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(base.Handle, id_setOnPreparedListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPreparedListener_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod(base.Handle, ThresholdClass,
                    JNIEnv.GetMethodID(ThresholdClass, "setOnPreparedListener", "(Lcom/rennerio/ting/android/player/XMediaPlayer$OnPreparedListener;)V"),
                    __args);
        }

        static Delegate cb_setOnSeekCompleteListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnSeekCompleteListener_;

        /// <summary>
        /// Per-instance weak handle for the SeekComplete implementor. It is independent of the
        /// Prepared and Completion fields.
        /// </summary>
        private System.WeakReference weak_implementor_SetOnSeekCompleteListener;

        /// <summary>
        /// SeekComplete uses one Java slot, shared with SetOnSeekCompleteListener.
        /// </summary>
        public event EventHandler<XMediaPlayer.SeekCompleteEventArgs> SeekComplete
        {
            add
            {
                // A subscription to SeekComplete made before SeekTo is already installed in Java
                // when the seek starts.
                global::Java.Interop.EventHelper.AddEventHandler<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnSeekCompleteListener, global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnSeekCompleteListenerImplementor>(ref weak_implementor_SetOnSeekCompleteListener, __CreateIOnSeekCompleteListenerImplementor, SetOnSeekCompleteListener, __h => __h.Handler += value);
            }
            remove
            {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnSeekCompleteListener, global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnSeekCompleteListenerImplementor>(ref weak_implementor_SetOnSeekCompleteListener, global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnSeekCompleteListenerImplementor.__IsEmpty, v => SetOnSeekCompleteListener(null), __h => __h.Handler -= value);
            }
        }

        XMediaPlayer.IOnSeekCompleteListenerImplementor __CreateIOnSeekCompleteListenerImplementor()
        {
            return new XMediaPlayer.IOnSeekCompleteListenerImplementor(this);
        }

        static Delegate GetSetOnSeekCompleteListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnSeekCompleteListener_Handler()
        {
            if (cb_setOnSeekCompleteListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnSeekCompleteListener_ == null)
                cb_setOnSeekCompleteListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnSeekCompleteListener_ =
                    JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_SetOnSeekCompleteListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnSeekCompleteListener_);
            return cb_setOnSeekCompleteListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnSeekCompleteListener_;
        }

        /// <summary>
        /// Entry from Java for an overridden SetOnSeekCompleteListener. The listener is wrapped
        /// without taking over its reference.
        /// </summary>
        static void n_SetOnSeekCompleteListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnSeekCompleteListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            XMediaPlayerWrapper __this =
                Java.Lang.Object.GetObject<XMediaPlayerWrapper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            XMediaPlayer.IOnSeekCompleteListener p0 = Java.Lang.Object.GetObject<XMediaPlayer.IOnSeekCompleteListener>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetOnSeekCompleteListener(p0);
        }

        static IntPtr id_setOnSeekCompleteListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnSeekCompleteListener_;

        [Register("setOnSeekCompleteListener", "(Lcom/rennerio/ting/android/player/XMediaPlayer$OnSeekCompleteListener;)V",
            "GetSetOnSeekCompleteListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnSeekCompleteListener_Handler"
            )]
        public virtual unsafe void SetOnSeekCompleteListener(XMediaPlayer.IOnSeekCompleteListener p0)
        {
            if (id_setOnSeekCompleteListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnSeekCompleteListener_ ==
                IntPtr.Zero)
                id_setOnSeekCompleteListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnSeekCompleteListener_ =
                    JNIEnv.GetMethodID(class_ref, "setOnSeekCompleteListener", "(Lcom/rennerio/ting/android/player/XMediaPlayer$OnSeekCompleteListener;)V");
            // The listener handle fills the single slot, the same as in the other listener
            // setters.
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            if (this.GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(base.Handle,
                    id_setOnSeekCompleteListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnSeekCompleteListener_,
                    __args);
            else
                JNIEnv.CallNonvirtualVoidMethod(base.Handle, ThresholdClass,
                    JNIEnv.GetMethodID(ThresholdClass, "setOnSeekCompleteListener", "(Lcom/rennerio/ting/android/player/XMediaPlayer$OnSeekCompleteListener;)V"),
                    __args);
        }

        /// <summary>
        /// Connector cache for setProxy. Its Action has IntPtr, int, IntPtr after this, in the same
        /// order as the Java parameters.
        /// </summary>
        static Delegate cb_setProxy_Ljava_lang_String_ILjava_lang_String_;

        static Delegate GetSetProxy_Ljava_lang_String_ILjava_lang_String_Handler()
        {
            if (cb_setProxy_Ljava_lang_String_ILjava_lang_String_ == null)
                cb_setProxy_Ljava_lang_String_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate(
                    (Action<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_SetProxy_Ljava_lang_String_ILjava_lang_String_);
            return cb_setProxy_Ljava_lang_String_ILjava_lang_String_;
        }

        static void n_SetProxy_Ljava_lang_String_ILjava_lang_String_(IntPtr jnienv, IntPtr native__this,
            IntPtr native_p0, int p1, IntPtr native_p2)
        {
            XMediaPlayerWrapper __this =
                Java.Lang.Object.GetObject<XMediaPlayerWrapper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Both strings are converted before the call, so SetProxy receives managed values,
            // with p1 forwarded unchanged between them.
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            string p2 = JNIEnv.GetString(native_p2, JniHandleOwnership.DoNotTransfer);
            __this.SetProxy(p0, p1, p2);
        }

        static IntPtr id_setProxy_Ljava_lang_String_ILjava_lang_String_;

        [Register("setProxy", "(Ljava/lang/String;ILjava/lang/String;)V",
            "GetSetProxy_Ljava_lang_String_ILjava_lang_String_Handler")]
        public virtual unsafe void SetProxy(string p0, int p1, string p2)
        {
            if (id_setProxy_Ljava_lang_String_ILjava_lang_String_ == IntPtr.Zero)
                id_setProxy_Ljava_lang_String_ILjava_lang_String_ =
                    JNIEnv.GetMethodID(class_ref, "setProxy", "(Ljava/lang/String;ILjava/lang/String;)V");
            // Two local references are created before the try. If the second NewString throws, the
            // first is not yet covered by the finally.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            IntPtr native_p2 = JNIEnv.NewString(p2);
            try
            {
                JValue* __args = stackalloc JValue[3];
                __args[0] = new JValue(native_p0);
                // Argument order follows the signature (String, int, String). The int sits between
                // the two string references.
                __args[1] = new JValue(p1);
                __args[2] = new JValue(native_p2);
                if (this.GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(base.Handle, id_setProxy_Ljava_lang_String_ILjava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(base.Handle, ThresholdClass,
                        JNIEnv.GetMethodID(ThresholdClass, "setProxy", "(Ljava/lang/String;ILjava/lang/String;)V"), __args);
            }
            finally
            {
                // Both string references are released whether or not the Java call succeeds.
                JNIEnv.DeleteLocalRef(native_p0);
                JNIEnv.DeleteLocalRef(native_p2);
            }
        }

        static Delegate cb_setSoundTouchAllParams_FFF;

        static Delegate GetSetSoundTouchAllParams_FFFHandler()
        {
            if (cb_setSoundTouchAllParams_FFF == null)
                cb_setSoundTouchAllParams_FFF =
                    JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, float, float, float>) n_SetSoundTouchAllParams_FFF);
            return cb_setSoundTouchAllParams_FFF;
        }

        /// <summary>
        /// The three jfloat values arrive unchanged and keep their order when forwarded to the
        /// virtual SetSoundTouchAllParams.
        /// </summary>
        static void n_SetSoundTouchAllParams_FFF(IntPtr jnienv, IntPtr native__this, float p0, float p1, float p2)
        {
            Java.Lang.Object.GetObject<XMediaPlayerWrapper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).
                SetSoundTouchAllParams(p0, p1, p2);
        }

        static IntPtr id_setSoundTouchAllParams_FFF;

        /// <summary>
        /// The three floats are passed in signature order (FFF). Their meaning is defined by the
        /// Java method, and no range is checked here.
        /// </summary>
        [Register("setSoundTouchAllParams", "(FFF)V", "GetSetSoundTouchAllParams_FFFHandler")]
        public virtual unsafe void SetSoundTouchAllParams(float p0, float p1, float p2)
        {
            if (id_setSoundTouchAllParams_FFF == IntPtr.Zero)
                id_setSoundTouchAllParams_FFF = JNIEnv.GetMethodID(class_ref, "setSoundTouchAllParams", "(FFF)V");
            JValue* __args = stackalloc JValue[3];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            __args[2] = new JValue(p2);
            // Example: SetSoundTouchAllParams(1.0f, 1.2f, 0.9f) fills slots 0, 1 and 2 with those
            // values in order. Swapping two arguments would pass silently, since all three are
            // float.
            if (this.GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(base.Handle, id_setSoundTouchAllParams_FFF, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod(base.Handle, ThresholdClass,
                    JNIEnv.GetMethodID(ThresholdClass, "setSoundTouchAllParams", "(FFF)V"), __args);
        }

        static Delegate cb_setTempo_F;

        static Delegate GetSetTempo_FHandler()
        {
            if (cb_setTempo_F == null)
                cb_setTempo_F = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, float>) n_SetTempo_F);
            return cb_setTempo_F;
        }

        static void n_SetTempo_F(IntPtr jnienv, IntPtr native__this, float p0)
        {
            Java.Lang.Object.GetObject<XMediaPlayerWrapper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).
                SetTempo(p0);
        }

        static IntPtr id_setTempo_F;

        /// <summary>
        /// Tempo is forwarded as a float without limits on this side.
        /// </summary>
        [Register("setTempo", "(F)V", "GetSetTempo_FHandler")]
        public virtual unsafe void SetTempo(float p0)
        {
            if (id_setTempo_F == IntPtr.Zero)
                id_setTempo_F = JNIEnv.GetMethodID(class_ref, "setTempo", "(F)V");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            // Example: SetTempo(1.5f) sends 1.5 as the single jfloat. An override in a subclass
            // reaches Java's setTempo only through the nonvirtual branch.
            if (this.GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(base.Handle, id_setTempo_F, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod(base.Handle, ThresholdClass,
                    JNIEnv.GetMethodID(ThresholdClass, "setTempo", "(F)V"), __args);
        }

        static Delegate cb_setVolume_FF;

        static Delegate GetSetVolume_FFHandler()
        {
            if (cb_setVolume_FF == null)
                cb_setVolume_FF = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, float, float>) n_SetVolume_FF);
            return cb_setVolume_FF;
        }

        static void n_SetVolume_FF(IntPtr jnienv, IntPtr native__this, float p0, float p1)
        {
            Java.Lang.Object.GetObject<XMediaPlayerWrapper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).
                SetVolume(p0, p1);
        }

        static IntPtr id_setVolume_FF;

        /// <summary>
        /// Two floats are passed in the (FF) order of the Java method, with no range check here.
        /// </summary>
        [Register("setVolume", "(FF)V", "GetSetVolume_FFHandler")]
        public virtual unsafe void SetVolume(float p0, float p1)
        {
            if (id_setVolume_FF == IntPtr.Zero)
                id_setVolume_FF = JNIEnv.GetMethodID(class_ref, "setVolume", "(FF)V");
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            // Example: SetVolume(0.5f, 1.0f) sends 0.5 in the first slot and 1.0 in the second.
            // The two floats cannot be told apart by type, so their order carries the meaning.
            if (this.GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(base.Handle, id_setVolume_FF, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod(base.Handle, ThresholdClass,
                    JNIEnv.GetMethodID(ThresholdClass, "setVolume", "(FF)V"), __args);
        }

        static Delegate cb_setWakeMode_Landroid_content_Context_I;

        static Delegate GetSetWakeMode_Landroid_content_Context_IHandler()
        {
            if (cb_setWakeMode_Landroid_content_Context_I == null)
                cb_setWakeMode_Landroid_content_Context_I =
                    JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, int>) n_SetWakeMode_Landroid_content_Context_I);
            return cb_setWakeMode_Landroid_content_Context_I;
        }

        /// <summary>
        /// Entry from Java for an overridden SetWakeMode. The Context is wrapped without taking its
        /// reference, and the int passes as is.
        /// </summary>
        static void n_SetWakeMode_Landroid_content_Context_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0,
            int p1)
        {
            XMediaPlayerWrapper __this =
                Java.Lang.Object.GetObject<XMediaPlayerWrapper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Content.Context p0 =
                Java.Lang.Object.GetObject<global::Android.Content.Context>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetWakeMode(p0, p1);
        }

        static IntPtr id_setWakeMode_Landroid_content_Context_I;

        /// <summary>
        /// The Context is passed by its handle, and the int flags go through unchanged.
        /// </summary>
        [Register("setWakeMode", "(Landroid/content/Context;I)V", "GetSetWakeMode_Landroid_content_Context_IHandler")]
        public virtual unsafe void SetWakeMode(global::Android.Content.Context p0, int p1)
        {
            if (id_setWakeMode_Landroid_content_Context_I == IntPtr.Zero)
                id_setWakeMode_Landroid_content_Context_I =
                    JNIEnv.GetMethodID(class_ref, "setWakeMode", "(Landroid/content/Context;I)V");
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            if (this.GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(base.Handle, id_setWakeMode_Landroid_content_Context_I, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod(base.Handle, ThresholdClass,
                    JNIEnv.GetMethodID(ThresholdClass, "setWakeMode", "(Landroid/content/Context;I)V"), __args);
        }

        static Delegate cb_start;

        static Delegate GetStartHandler()
        {
            if (cb_start == null)
                cb_start = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>) n_Start);
            return cb_start;
        }

        static void n_Start(IntPtr jnienv, IntPtr native__this)
        {
            Java.Lang.Object.GetObject<XMediaPlayerWrapper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).
                Start();
        }

        static IntPtr id_start;

        /// <summary>
        /// Starts playback on the Java side. Like the other no-argument commands, it uses the
        /// exact-type or nonvirtual path with no argument block.
        /// </summary>
        [Register("start", "()V", "GetStartHandler")]
        public virtual void Start()
        {
            if (id_start == IntPtr.Zero)
                id_start = JNIEnv.GetMethodID(class_ref, "start", "()V");
            if (this.GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(base.Handle, id_start);
            else
                JNIEnv.CallNonvirtualVoidMethod(base.Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "start", "()V"));
        }

        static Delegate cb_stop;

        static Delegate GetStopHandler()
        {
            if (cb_stop == null)
                cb_stop = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>) n_Stop);
            return cb_stop;
        }

        static void n_Stop(IntPtr jnienv, IntPtr native__this)
        {
            Java.Lang.Object.GetObject<XMediaPlayerWrapper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).
                Stop();
        }

        static IntPtr id_stop;

        /// <summary>
        /// Stop mirrors Start with its own cached ID. On the managed side the two calls share no
        /// state beyond class_ref.
        /// </summary>
        [Register("stop", "()V", "GetStopHandler")]
        public virtual void Stop()
        {
            if (id_stop == IntPtr.Zero)
                id_stop = JNIEnv.GetMethodID(class_ref, "stop", "()V");
            if (this.GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(base.Handle, id_stop);
            else
                JNIEnv.CallNonvirtualVoidMethod(base.Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "stop", "()V"));
        }

        /// <summary>
        /// These values mirror the Java constants of the same names. The numbers are not in
        /// state-order sequence: Error is 8, Released is 9, Info is 10, Complete is 11. Code must
        /// compare by name, never by ordering. Changing a value here without the Java side breaks
        /// every PlayState comparison.
        /// </summary>
        public static class InterfaceConsts
        {
            /// <summary>
            /// COMPLETE at 11 is a separate value from PLAYBACK_COMPLETED at 7. A check for
            /// finished playback has to choose which of the two the Java side reports, because they
            /// never compare equal.
            /// </summary>
            [Register("COMPLETE")]
            public const int Complete = (int) 11;

            /// <summary>
            /// ERROR at 8 comes after the contiguous run of ordinary states, so a range test such
            /// as state &lt;= Stopped excludes it.
            /// </summary>
            [Register("ERROR")]
            public const int Error = (int) 8;

            /// <summary>
            /// Idle is 0, which is also the default value of an int. An int play-state field that
            /// was never assigned therefore reads as Idle.
            /// </summary>
            [Register("IDLE")]
            public const int Idle = (int) 0;

            /// <summary>
            /// INFO at 10 is a PlayState constant and is unrelated to the Info event above, which
            /// comes from a listener.
            /// </summary>
            [Register("INFO")]
            public const int Info = (int) 10;

            /// <summary>
            /// Initialized through Stopped use 1 to 6 without gaps. These are the only constants
            /// here that form an unbroken run.
            /// </summary>
            [Register("INITIALIZED")]
            public const int Initialized = (int) 1;

            /// <summary>
            /// NOT_ARCH_SUPPORT at 12 is the largest of the thirteen values.
            /// </summary>
            [Register("NOT_ARCH_SUPPORT")]
            public const int NotArchSupport = (int) 12;

            /// <summary>
            /// Paused is 5, one above Started at 4.
            /// </summary>
            [Register("PAUSED")]
            public const int Paused = (int) 5;

            /// <summary>
            /// PLAYBACK_COMPLETED at 7 follows Stopped at 6. It is distinct from COMPLETE at 11.
            /// </summary>
            [Register("PLAYBACK_COMPLETED")]
            public const int PlaybackCompleted = (int) 7;

            /// <summary>
            /// This int constant shares its name with the Prepared event on the wrapper, but the
            /// two are separate members: one is a state number, the other a listener-backed event.
            /// </summary>
            [Register("PREPARED")]
            public const int Prepared = (int) 3;

            /// <summary>
            /// Preparing is 2, which sits between Initialized at 1 and Prepared at 3.
            /// </summary>
            [Register("PREPARING")]
            public const int Preparing = (int) 2;

            /// <summary>
            /// RELEASED at 9 lies between ERROR at 8 and INFO at 10.
            /// </summary>
            [Register("RELEASED")]
            public const int Released = (int) 9;

            /// <summary>
            /// Started is 4, reached numerically after Prepared at 3.
            /// </summary>
            [Register("STARTED")]
            public const int Started = (int) 4;

            /// <summary>
            /// Stopped at 6 is the last value of the gap-free run that begins at Initialized.
            /// </summary>
            [Register("STOPPED")]
            public const int Stopped = (int) 6;
        }
    }
}

// Stands in for Android: Mono.Android's Android.Runtime (JNI bridge). No Java VM is here, so a JNIEnv
// call returns a default (IntPtr.Zero, null, 0, false); a Java object that a binding creates gets a
// handle of its own and keeps what its setters set, which its getters answer (a Java SDK's view or
// answer keeps its state as a bean would); a managed object handed to Java gets a handle then; strings,
// maps and lists handed over are local references to their content. A run may provide a Java class's
// static methods in place of a Java SDK's (DefineStaticMethod); other static calls stop here.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Android.Runtime
{
	/// <summary>
	/// Imitates the JNI bridge with counters and tables instead of a Java VM. FindClass and
	/// GetMethodID hand out small, stable ids from lists of names, and created or handed-over
	/// objects get handles counted up above 0x10000. A one-argument setX call on such a handle
	/// stores its value, so that a later argument-less getX call reads it back; in Mono.Android
	/// these calls reach real Java objects. Static calls reach only the bodies registered through
	/// DefineStaticMethod, and a getInstan… accessor answers a fixed handle.
	/// </summary>
	public enum JniHandleOwnership { DoNotTransfer = 0, TransferLocalRef = 1, TransferGlobalRef = 2 }

	public interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name) { Name = name; }
		public RegisterAttribute (string name, string signature, string connector) { Name = name; Signature = signature; Connector = connector; }
		public string Name { get; set; }
		public string Signature { get; set; }
		public string Connector { get; set; }
		public bool DoNotGenerateAcw { get; set; }
		public int ApiSince { get; set; }
	}

	[AttributeUsage (AttributeTargets.ReturnValue | AttributeTargets.Parameter | AttributeTargets.Property | AttributeTargets.Field)]
	public sealed class GeneratedEnumAttribute : Attribute { }

	[AttributeUsage (AttributeTargets.All)]
	public sealed class PreserveAttribute : Attribute
	{
		public bool AllMembers;
		public bool Conditional;
	}

	[AttributeUsage (AttributeTargets.Property)]
	public sealed class IntDefinitionAttribute : Attribute
	{
		public IntDefinitionAttribute (string constantMember) { ConstantMember = constantMember; }
		public string ConstantMember { get; set; }
		public string JniField { get; set; }
	}

	public struct JValue
	{
		public static JValue Zero = new JValue (IntPtr.Zero);
		readonly long value;
		public JValue (bool value) { this.value = value ? 1 : 0; }
		public JValue (sbyte value) { this.value = value; }
		public JValue (char value) { this.value = value; }
		public JValue (short value) { this.value = value; }
		public JValue (int value) { this.value = value; }
		public JValue (long value) { this.value = value; }
		/// <summary>
		/// Mono.Android's JValue holds a float in its own 32-bit pattern; this one stores the bits
		/// of the value widened to double.
		/// </summary>
		public JValue (float value) { this.value = BitConverter.DoubleToInt64Bits (value); }
		public JValue (double value) { this.value = BitConverter.DoubleToInt64Bits (value); }
		public JValue (IntPtr value) { this.value = (long) value; }
		/// <summary>
		/// Mono.Android takes the object's existing Handle; here an object without one is first
		/// given a fresh peer handle (see Handed).
		/// </summary>
		public JValue (IJavaObject value) { this.value = (long) JNIEnv.Handed (value); }
		internal int Int => (int) value;
		internal long Long => value;
		internal IntPtr Handle => new IntPtr (value);
	}

	public static class JNINativeWrapper
	{
		/// <summary>
		/// Returns the delegate unchanged, whereas Mono.Android wraps it so that an exception
		/// thrown in the callback is passed back to Java.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) { return dlg; }
	}

	public static class ResourceIdManager
	{
		/// <summary>
		/// Empty here, so no resource id is updated.
		/// </summary>
		public static void UpdateIdValues () { }
	}

	public static unsafe class JNIEnv
	{
		public static IntPtr Handle => IntPtr.Zero;
		static readonly List<string> classes = new List<string> ();
		/// <summary>A class's handle: one for each class name asked for (below zero, apart from objects' handles).</summary>
		public static IntPtr FindClass (string classname)
		{
			lock (classes) {
				int i = classes.IndexOf (classname);
				if (i < 0) { classes.Add (classname); i = classes.Count - 1; }
				// Unlike a JNI class reference, this is a made-up negative number: the first name
				// asked for gets -16 and the third gets -18. Asking again for the same name gives
				// the same handle, and GetStaticMethodID turns the handle back into the name with
				// -16 - handle.
				return new IntPtr (-16 - i);
			}
		}
		public static IntPtr FindClass (Type type) => IntPtr.Zero;
		public static IntPtr FindClass (string classname, ref IntPtr cachedJniClassHandle) => cachedJniClassHandle != IntPtr.Zero ? cachedJniClassHandle : cachedJniClassHandle = FindClass (classname);
		static readonly List<(string name, string signature)> methods = new List<(string, string)> ();
		static readonly Dictionary<(IntPtr peer, string property), JValue> kept = new Dictionary<(IntPtr, string), JValue> ();
		static long lastPeer = 0x10000;
		static readonly Dictionary<IntPtr, WeakReference> peers = new Dictionary<IntPtr, WeakReference> ();
		static readonly Dictionary<(IntPtr peer, string property), object> keptObjects = new Dictionary<(IntPtr, string), object> ();
		static readonly Dictionary<IntPtr, object> locals = new Dictionary<IntPtr, object> ();
		static readonly Dictionary<string, Action<object []>> staticMethods = new Dictionary<string, Action<object []>> ();

		/// <summary>Java code that a run provides in place of a Java SDK's: the static method of the class ("com/x/Y") by its name,
		/// called with its arguments (a Java object's managed peer, a string's text, a map's or list's content; a primitive's value).</summary>
		public static void DefineStaticMethod (string classname, string name, Action<object []> body)
		{
			lock (staticMethods) staticMethods [classname + "." + name] = body;
		}

		/// <summary>The handle of an object handed to Java: a managed object made here (a listener, a callback) gets its Java peer then.</summary>
		internal static IntPtr Handed (IJavaObject value)
		{
			if (value is Java.Lang.Object o && o.Handle == IntPtr.Zero)
				o.SetHandle (NewPeer (), JniHandleOwnership.DoNotTransfer);
			return value?.Handle ?? IntPtr.Zero;
		}

		/// <summary>A local reference to what Java holds (a string, a map, a list): it keeps it until deleted.</summary>
		internal static IntPtr NewLocalRef (object value)
		{
			if (value == null)
				return IntPtr.Zero;
			var handle = NewPeer ();
			lock (peers) locals [handle] = value;
			return handle;
		}

		/// <summary>A managed peer of a Java object: a Java object that keeps it (a listener set on a view) keeps it alive, as a global reference does.</summary>
		internal static void Register (IntPtr handle, object peer)
		{
			if ((long) handle > 0x10000)
				lock (peers) peers [handle] = new WeakReference (peer);
		}

		/// <summary>An id that names the method (or field: GetFieldID) (its index in the methods asked for, from 1).</summary>
		public static IntPtr GetMethodID (IntPtr kls, string name, string signature)
		{
			lock (methods) {
				int i = methods.IndexOf ((name, signature));
				if (i < 0) { methods.Add ((name, signature)); i = methods.Count - 1; }
				// The class argument is ignored, so the same name and signature give the same id
				// on every class, unlike JNI, where a method id belongs to its class.
				return new IntPtr (i + 1);
			}
		}

		static IntPtr NewPeer () => new IntPtr (System.Threading.Interlocked.Increment (ref lastPeer));

		/// <summary>A setter of one argument on a peer: the peer keeps the value under the property's name.</summary>
		static unsafe void Keep (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			if (jobject == IntPtr.Zero || parms == null || (long) jmethod <= 0 || (long) jmethod > methods.Count)
				return;
			var (name, signature) = methods [(int) jmethod - 1];
			if (name.StartsWith ("set", StringComparison.Ordinal) && name.Length > 3 && signature.EndsWith (")V", StringComparison.Ordinal)
					&& System.Text.RegularExpressions.Regex.IsMatch (signature, @"^\((\[*([ZBCSIJFD]|L[^;]+;))\)V$"))
				lock (kept) {
					// The property is the setter's name without "set": setText(x) stores x under
					// Text, and getText reads it back. A real Java object runs its own setter
					// instead.
					kept [(jobject, name.Substring (3))] = parms [0];
					keptObjects [(jobject, name.Substring (3))] = Peer (parms [0].Handle);
				}
		}

		static unsafe void Keep (IntPtr jobject, IntPtr jmethod, JValue [] parms)
		{
			if (parms != null && parms.Length == 1)
				fixed (JValue* p = parms) Keep (jobject, jmethod, p);
		}

		/// <summary>What a getter on a peer reads: X of getX, else null.</summary>
		static string Got (IntPtr jobject, IntPtr jmethod)
		{
			if (jobject == IntPtr.Zero || (long) jmethod <= 0 || (long) jmethod > methods.Count)
				return null;
			var name = methods [(int) jmethod - 1].name;
			return name.StartsWith ("get", StringComparison.Ordinal) ? name.Substring (3) : null;
		}

		/// <summary>A getter on a peer: what its setter kept, else 0.</summary>
		static JValue Kept (IntPtr jobject, IntPtr jmethod)
		{
			var property = Got (jobject, jmethod);
			lock (kept) return property != null && kept.TryGetValue ((jobject, property), out var v) ? v : JValue.Zero;
		}

		/// <summary>An object getter on a peer: the Java object its setter kept, or a local reference to the string or list it kept; else null.</summary>
		static IntPtr KeptObject (IntPtr jobject, IntPtr jmethod)
		{
			var property = Got (jobject, jmethod);
			object o = null;
			lock (kept)
				if (property != null)
					keptObjects.TryGetValue ((jobject, property), out o);
			return o is IJavaObject j ? j.Handle : NewLocalRef (o);
		}

		/// <summary>A static method that a run provides (DefineStaticMethod), called with its arguments as the signature reads them.</summary>
		static unsafe void CallStatic (IntPtr jmethod, JValue* parms)
		{
			if ((long) jmethod <= 0 || (long) jmethod > methods.Count)
				return;
			var (name, signature) = methods [(int) jmethod - 1];
			Action<object []> body;
			lock (staticMethods)
				if (!staticMethods.TryGetValue (name, out body))
					return;
			var types = System.Text.RegularExpressions.Regex.Matches (signature.Substring (1, signature.IndexOf (')') - 1), @"\[*([ZBCSIJFD]|L[^;]+;)");
			var args = new object [types.Count];
			for (int i = 0; i < args.Length; i++)
				args [i] = types [i].Value.Length > 1 ? Peer (parms [i].Handle) : (object) parms [i].Long;
			body (args);
		}

		static unsafe void CallStatic (IntPtr jmethod, JValue [] parms)
		{
			fixed (JValue* p = parms) CallStatic (jmethod, p);
		}
		/// <summary>A static method's id; a Java SDK's singleton accessor (getInstance, getInstanse, getInstant(context, handler)) gets one that answers a peer,
		/// a static method that a run provides one that names it (its class and name).</summary>
		public static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature)
		{
			if (name.StartsWith ("getInstan", StringComparison.Ordinal) && signature.Contains (")L"))
				return SingletonAccessor;
			string method;
			lock (classes) method = (long) kls <= -16 && -16 - (long) kls < classes.Count ? classes [(int) (-16 - (long) kls)] + "." + name : null;
			lock (staticMethods)
				if (method == null || !staticMethods.ContainsKey (method))
					return IntPtr.Zero;
			return GetMethodID (kls, method, signature);
		}

		/// <summary>The id of a singleton accessor, and the handle of the peer it answers: the SDK object whose calls go to JNIEnv and stop there.</summary>
		internal static readonly IntPtr SingletonAccessor = new IntPtr (-2), SingletonPeer = new IntPtr (-3);
		public static IntPtr GetFieldID (IntPtr kls, string name, string signature) => GetMethodID (kls, name, signature);
		public static IntPtr GetStaticFieldID (IntPtr kls, string name, string signature) => IntPtr.Zero;
		/// <summary>
		/// Gives no class, where JNI returns the object's class; IsInstanceOf below likewise always
		/// answers false.
		/// </summary>
		public static IntPtr GetObjectClass (IntPtr jobject) => IntPtr.Zero;
		public static string GetClassNameFromInstance (IntPtr jobject) => null;
		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz) => false;
		public static string GetJniName (Type type)
		{
			foreach (RegisterAttribute r in type.GetCustomAttributes (typeof (RegisterAttribute), false))
				return r.Name;
			return type.FullName.Replace ('.', '/');
		}

		/// <summary>
		/// Returns the same handle, while JNI's NewGlobalRef makes a new reference; DeleteGlobalRef
		/// below frees nothing.
		/// </summary>
		public static IntPtr NewGlobalRef (IntPtr jobject) => jobject;
		public static void DeleteGlobalRef (IntPtr jobject) { }
		public static void DeleteLocalRef (IntPtr jobject) { lock (peers) locals.Remove (jobject); }
		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : value.Handle;
		public static IntPtr ToJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : value.Handle;

		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, params JValue [] constructorParameters) => NewPeer ();
		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, JValue* constructorParameters) => NewPeer ();
		public static IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature, params JValue [] constructorParameters) => NewPeer ();
		public static IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature, JValue* constructorParameters) => NewPeer ();
		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, params JValue [] constructorParameters) => NewPeer ();
		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) => NewPeer ();
		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue [] constructorParameters) { }
		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, JValue* constructorParameters) { }
		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue [] constructorParameters) { }
		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) { }

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod) { }
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => Keep (jobject, jmethod, parms);
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Keep (jobject, jmethod, parms);
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) { }
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) => Keep (jobject, jmethod, parms);
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => Keep (jobject, jmethod, parms);
		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod) => CallStatic (jmethod, new JValue [0]);
		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms) => CallStatic (jmethod, parms);
		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => CallStatic (jmethod, parms);

		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) => KeptObject (jobject, jmethod);
		/// <summary>
		/// Object, int and long calls with arguments return zero here, as Boolean, float and double
		/// calls do in every form. Only argument-less getters read back kept values.
		/// </summary>
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => IntPtr.Zero;
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => IntPtr.Zero;
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => KeptObject (jobject, jmethod);
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) => IntPtr.Zero;
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => IntPtr.Zero;
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod) => jmethod == SingletonAccessor ? SingletonPeer : IntPtr.Zero;
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms) => jmethod == SingletonAccessor ? SingletonPeer : IntPtr.Zero;
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => jmethod == SingletonAccessor ? SingletonPeer : IntPtr.Zero;

		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod) => false;
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => false;
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => false;
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => false;
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) => false;
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => false;
		public static bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod) => false;
		public static bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms) => false;
		public static bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => false;

		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod) => Kept (jobject, jmethod).Int;
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => 0;
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => 0;
		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => Kept (jobject, jmethod).Int;
		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) => 0;
		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => 0;
		public static int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod) => 0;
		public static int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms) => 0;
		public static int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => 0;

		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod) => Kept (jobject, jmethod).Long;
		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => 0;
		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => 0;
		public static long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => Kept (jobject, jmethod).Long;
		public static long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) => 0;
		public static long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => 0;
		public static long CallStaticLongMethod (IntPtr jclass, IntPtr jmethod) => 0;
		public static long CallStaticLongMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms) => 0;
		public static long CallStaticLongMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => 0;

		public static float CallFloatMethod (IntPtr jobject, IntPtr jmethod) => 0;
		public static float CallFloatMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => 0;
		public static float CallFloatMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => 0;
		public static float CallNonvirtualFloatMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => 0;
		public static float CallNonvirtualFloatMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) => 0;
		public static float CallNonvirtualFloatMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => 0;
		public static float CallStaticFloatMethod (IntPtr jclass, IntPtr jmethod) => 0;
		public static float CallStaticFloatMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms) => 0;
		public static float CallStaticFloatMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => 0;

		public static double CallDoubleMethod (IntPtr jobject, IntPtr jmethod) => 0;
		public static double CallDoubleMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => 0;
		public static double CallDoubleMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => 0;
		public static double CallNonvirtualDoubleMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => 0;
		public static double CallNonvirtualDoubleMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) => 0;
		public static double CallNonvirtualDoubleMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => 0;

		/// <summary>A Java SDK's view's field of a view type: the view of its own layout whose id is the field's name (cameraSmallscreen: camera_smallscreen).</summary>
		public static IntPtr GetObjectField (IntPtr jobject, IntPtr jfieldID)
		{
			// A field named cameraSmallscreen is looked up as the id camera_smallscreen in the
			// view's own layout, where JNI would read the Java field itself.
			var child = (long) jfieldID > 0 && (long) jfieldID <= methods.Count && Peer (jobject) is Android.Views.View v ? v.FindViewById (Android.Views.AppResources.Id ("id",
				System.Text.RegularExpressions.Regex.Replace (methods [(int) jfieldID - 1].name, "(?<=[a-z0-9])([A-Z])", "_$1").ToLowerInvariant ())) : null;
			if (child != null && child.Handle == IntPtr.Zero)
				child.SetHandle (NewPeer (), JniHandleOwnership.DoNotTransfer);
			return child?.Handle ?? IntPtr.Zero;
		}

		/// <summary>The managed peer of a handle, while it lives, or what a local reference holds.</summary>
		internal static object Peer (IntPtr handle) { lock (peers) return locals.TryGetValue (handle, out var o) ? o : peers.TryGetValue (handle, out var w) ? w.Target : null; }
		public static bool GetBooleanField (IntPtr jobject, IntPtr jfieldID) => false;
		public static sbyte GetByteField (IntPtr jobject, IntPtr jfieldID) => 0;
		public static int GetIntField (IntPtr jobject, IntPtr jfieldID) => 0;
		public static long GetLongField (IntPtr jobject, IntPtr jfieldID) => 0;
		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID) => IntPtr.Zero;
		public static bool GetStaticBooleanField (IntPtr jclass, IntPtr jfieldID) => false;
		public static int GetStaticIntField (IntPtr jclass, IntPtr jfieldID) => 0;
		public static long GetStaticLongField (IntPtr jclass, IntPtr jfieldID) => 0;

		public static void SetField (IntPtr jobject, IntPtr jfieldID, IntPtr val) { }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, bool val) { }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, sbyte val) { }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, char val) { }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, short val) { }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, int val) { }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, long val) { }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, float val) { }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, double val) { }
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, IntPtr val) { }
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, bool val) { }
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, sbyte val) { }
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, char val) { }
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, short val) { }
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, int val) { }
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, long val) { }
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, float val) { }
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, double val) { }

		public static string GetString (IntPtr value, JniHandleOwnership transfer) => Read (value, transfer)?.ToString ();
		public static IntPtr NewString (string text) => NewLocalRef (text);
		public static IntPtr NewString (Java.Lang.ICharSequence text) => NewLocalRef (text?.ToString ());

		/// <summary>What the handle names; a local reference handed over (TransferLocalRef) is deleted then.</summary>
		internal static object Read (IntPtr handle, JniHandleOwnership transfer)
		{
			var value = Peer (handle);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteLocalRef (handle);
			return value;
		}

		/// <summary>
		/// No array crosses over in either direction: NewArray gives no handle, GetArray gives
		/// null, CopyArray copies nothing and GetArrayLength gives 0, unlike JNI.
		/// </summary>
		public static IntPtr NewArray<T> (T [] array) => IntPtr.Zero;
		public static IntPtr NewArray (Array value, Type elementType = null) => IntPtr.Zero;
		public static T [] GetArray<T> (IntPtr array_ptr) => null;
		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type = null) => null;
		public static Java.Lang.Object [] GetObjectArray (IntPtr array_ptr, Type [] element_types) => null;
		public static void CopyArray<T> (IntPtr src, T [] dest) { }
		public static void CopyArray<T> (T [] src, IntPtr dest) { }
		public static void CopyArray (IntPtr src, Array dest, Type elementType = null) { }
		public static void CopyArray (Array source, Type elementType, IntPtr dest) { }
		public static int GetArrayLength (IntPtr array_ptr) => 0;
	}
}

namespace Android.Runtime
{
	// Java collections reached through a JNI handle: a list or map handed over is a local reference to
	// its content, and reading a list's handle gives its items; the others give null and zero.
	public class JavaList : Java.Lang.Object
	{
		/// <summary>
		/// The untyped list always gives null; only JavaList&lt;T&gt; reads back the items that a
		/// local reference holds.
		/// </summary>
		public static IList FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => null;
		public static IntPtr ToLocalJniHandle (IList items) => JNIEnv.NewLocalRef (items);
	}

	public class JavaList<T> : JavaList
	{
		public static new IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) =>
			JNIEnv.Read (handle, transfer) is IEnumerable items ? System.Linq.Enumerable.ToList (System.Linq.Enumerable.Cast<T> (items)) : null;
		public static IntPtr ToLocalJniHandle (IList<T> items) => JNIEnv.NewLocalRef (items);
	}

	public class JavaDictionary : Java.Lang.Object
	{
		public static IDictionary FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => null;
		/// <summary>
		/// Gives no handle, unlike JavaDictionary&lt;K, V&gt;, which hands its content over as a
		/// local reference; no FromJniHandle here reads a map back.
		/// </summary>
		public static IntPtr ToLocalJniHandle (IDictionary dictionary) => IntPtr.Zero;
	}

	public class JavaDictionary<K, V> : JavaDictionary
	{
		public static new IDictionary<K, V> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => null;
		public static IntPtr ToLocalJniHandle (IDictionary<K, V> dictionary) => JNIEnv.NewLocalRef (dictionary);
	}

	public class JavaCollection : Java.Lang.Object
	{
		public static ICollection FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => null;
		public static IntPtr ToLocalJniHandle (ICollection items) => IntPtr.Zero;
	}

	public class JavaSet : Java.Lang.Object
	{
		public static ICollection FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => null;
		public static IntPtr ToLocalJniHandle (ICollection items) => IntPtr.Zero;
	}

	public sealed class JavaArray<T> : Java.Lang.Object
	{
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => null;
		public static IntPtr ToLocalJniHandle (IList<T> value) => IntPtr.Zero;
	}
}

namespace Android.Runtime
{
	public class RaiseThrowableEventArgs : EventArgs
	{
		public RaiseThrowableEventArgs (Exception e) { Exception = e; }
		public Exception Exception { get; }
		public bool Handled { get; set; }
	}
}

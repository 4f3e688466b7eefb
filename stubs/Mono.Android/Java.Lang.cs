// Stands in for Android: the Java.Lang binding of Mono.Android. Peers wrap no Java object (no Java
// VM is here): Handle stays IntPtr.Zero and GetObject of a zero handle gives null; a Java SDK's
// singleton accessor answers one peer of its class, whose calls go to JNIEnv and stop there; GetObject
// of a live peer's handle (a Java SDK's view's child read from its field) gives that peer.
using System;
using System.Threading;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public partial class Object : IJavaObject, IDisposable
	{
		IntPtr handle;

		public Object () { }
		public Object (IntPtr handle, JniHandleOwnership transfer) { this.handle = handle; Android.Runtime.JNIEnv.Register (handle, this); }

		public IntPtr Handle => handle;
		protected virtual IntPtr ThresholdClass => IntPtr.Zero;
		protected virtual Type ThresholdType => typeof (Object);
		/// <summary>
		/// Makes a new Class on every read, so two reads are different objects, unlike Java's
		/// getClass.
		/// </summary>
		public Class Class => new Class (GetType ());

		protected internal void SetHandle (IntPtr value, JniHandleOwnership transfer) { handle = value; Android.Runtime.JNIEnv.Register (value, this); }

		static readonly System.Collections.Generic.Dictionary<Type, object> singletons = new System.Collections.Generic.Dictionary<Type, object> ();

		/// <summary>A live peer of the handle, else null, but for the peer a singleton accessor answers: one instance of T for the run.</summary>
		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			if (handle != JNIEnv.SingletonPeer || typeof (T).IsInterface || typeof (T).IsAbstract)
				return JNIEnv.Peer (handle) as T;
			lock (singletons) {
				if (!singletons.TryGetValue (typeof (T), out var peer))
					singletons [typeof (T)] = peer = Activator.CreateInstance (typeof (T), System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic,
						null, new object [] { handle, JniHandleOwnership.DoNotTransfer }, null);
				return (T) peer;
			}
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			// Always null in this stub, whatever the handle; Mono.Android returns the managed peer
			// of a nonzero handle.
			return null;
		}

		public static IJavaObject GetObject (IntPtr handle, JniHandleOwnership transfer, Type type = null)
		{
			// Always null in this stub, even for a live peer's handle; Mono.Android returns that
			// peer.
			return null;
		}

		public T JavaCast<T> () where T : class, IJavaObject => this as T;

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		/// <summary>
		/// Only zeroes the handle in this stub; Mono.Android also releases the JNI reference.
		/// </summary>
		protected virtual void Dispose (bool disposing) { handle = IntPtr.Zero; }

		public virtual bool Equals (Object obj) => base.Equals (obj);

		public static implicit operator Object (string value) => value == null ? null : new String (value);
		public static implicit operator Object (int value) => new Integer (value);
		public static implicit operator Object (long value) => new Long (value);
		public static implicit operator Object (bool value) => new Boolean (value);
		public static implicit operator Object (double value) => new Double (value);
		public static implicit operator Object (float value) => new Float (value);
		public static explicit operator string (Object value) => value?.ToString ();
		public static explicit operator int (Object value) => ((Integer) value).IntValue ();
		public static explicit operator long (Object value) => ((Long) value).LongValue ();
		public static explicit operator bool (Object value) => ((Boolean) value).BooleanValue ();
		public static explicit operator double (Object value) => ((Double) value).DoubleValue ();
		public static explicit operator float (Object value) => ((Float) value).FloatValue ();
	}

	[Register ("java/lang/Class", DoNotGenerateAcw = true)]
	public sealed class Class : Object
	{
		public Class (Type type) { Type = type; }
		public Class (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		internal Type Type { get; }
		public string Name => Type?.FullName;
		public string SimpleName => Type?.Name;
		public static Class FromType (Type type) => new Class (type);
		/// <summary>
		/// An unknown name gives a Class whose Type, Name and SimpleName are null, where Java's
		/// forName throws ClassNotFoundException; the name is read as a .NET type name.
		/// </summary>
		public static Class ForName (string className) => new Class (System.Type.GetType (className));
		/// <summary>A field the class or its bases declare, found by its name among the peer's managed fields.</summary>
		public Java.Lang.Reflect.Field GetDeclaredField (string name)
		{
			// Java's getDeclaredField does not search superclasses, unlike this loop.
			for (var t = Type; t != null; t = t.BaseType) {
				var f = t.GetField (name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly);
				if (f != null)
					return new Java.Lang.Reflect.Field (f);
			}
			throw new NoSuchFieldException (name);
		}
		public override string ToString () => "class " + Name;
	}

	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public partial class Throwable : System.Exception, IJavaObject
	{
		IntPtr handle;
		readonly Throwable cause;

		public Throwable () { }
		public Throwable (string message) : base (message) { }
		public Throwable (string message, Throwable cause) : base (message, cause) { this.cause = cause; }
		public Throwable (Throwable cause) : base (cause?.ToString (), cause) { this.cause = cause; }
		public Throwable (IntPtr handle, JniHandleOwnership transfer) { this.handle = handle; }

		public IntPtr Handle => handle;
		protected virtual IntPtr ThresholdClass => IntPtr.Zero;
		protected virtual Type ThresholdType => typeof (Throwable);
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer) { handle = value; Android.Runtime.JNIEnv.Register (value, this); }

		public virtual Throwable Cause => cause;
		public virtual string LocalizedMessage => Message;
		public static Throwable FromException (System.Exception e) => e as Throwable ?? new Throwable (e.ToString ());

		public virtual void PrintStackTrace () { Console.Error.WriteLine (ToString ()); }
		public virtual void PrintStackTrace (Java.IO.PrintWriter s) { s.Println (ToString ()); }

		public void Dispose () { handle = IntPtr.Zero; }
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw = true)]
	public partial class Exception : Throwable
	{
		public Exception () { }
		public Exception (string message) : base (message) { }
		public Exception (string message, Throwable cause) : base (message, cause) { }
		public Exception (Throwable cause) : base (cause) { }
		public Exception (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/RuntimeException", DoNotGenerateAcw = true)]
	public partial class RuntimeException : Exception
	{
		public RuntimeException () { }
		public RuntimeException (string message) : base (message) { }
		public RuntimeException (string message, Throwable cause) : base (message, cause) { }
		public RuntimeException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/CharSequence", "", "Java.Lang.ICharSequenceInvoker")]
	public partial interface ICharSequence : IJavaObject
	{
		char CharAt (int index);
		int Length ();
		ICharSequence SubSequenceFormatted (int start, int end);
		string ToString ();
	}

	[Register ("java/lang/String", DoNotGenerateAcw = true)]
	public sealed class String : Object, ICharSequence
	{
		readonly string value;
		public String (string value) { this.value = value ?? ""; }
		public String (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { value = ""; }
		public char CharAt (int index) => value [index];
		public int Length () => value.Length;
		public ICharSequence SubSequenceFormatted (int start, int end) => new String (value.Substring (start, end - start));
		public override string ToString () => value;
		public override bool Equals (object obj) => obj is String s && s.value == value;
		public override int GetHashCode () => value.GetHashCode ();
	}

	[Register ("java/lang/Cloneable", "", "Java.Lang.ICloneableInvoker")]
	public partial interface ICloneable : IJavaObject { }

	[Register ("java/lang/Runnable", "", "Java.Lang.IRunnableInvoker")]
	public partial interface IRunnable : IJavaObject
	{
		void Run ();
	}

	[Register ("java/lang/Runnable", DoNotGenerateAcw = true)]
	public sealed class Runnable : Object, IRunnable
	{
		readonly Action handler;
		public Runnable (Action handler) { this.handler = handler; }
		public void Run () { handler?.Invoke (); }
	}

	[Register ("java/lang/Thread", DoNotGenerateAcw = true)]
	public partial class Thread : Object, IRunnable
	{
		readonly Action run;
		public Thread () { }
		public Thread (Action runHandler) { run = runHandler; }
		public Thread (IRunnable runnable) { run = runnable.Run; }
		public Thread (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public virtual void Run () { run?.Invoke (); }
		/// <summary>
		/// Started threads are background threads, so the process can exit while they run, unlike
		/// Java, whose threads are non-daemon by default.
		/// </summary>
		public virtual void Start () { new System.Threading.Thread (Run) { IsBackground = true }.Start (); }
		public static void Sleep (long millis) { System.Threading.Thread.Sleep ((int) millis); }
	}

	[Register ("java/lang/System", DoNotGenerateAcw = true)]
	public sealed class JavaSystem : Object
	{
		public static long CurrentTimeMillis () => DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ();
		public static long NanoTime () => System.Diagnostics.Stopwatch.GetTimestamp () * (1000000000L / System.Diagnostics.Stopwatch.Frequency);
		public static void Exit (int status) { Environment.Exit (status); }
		public static void Gc () { GC.Collect (); }
	}

	public abstract class Number : Object
	{
		public abstract int IntValue ();
		public abstract long LongValue ();
		public abstract float FloatValue ();
		public abstract double DoubleValue ();
	}

	[Register ("java/lang/Integer", DoNotGenerateAcw = true)]
	public sealed class Integer : Number
	{
		readonly int value;
		public Integer (int value) { this.value = value; }
		public override int IntValue () => value;
		public override long LongValue () => value;
		public override float FloatValue () => value;
		public override double DoubleValue () => value;
		public static Integer ValueOf (int i) => new Integer (i);
		/// <summary>
		/// Bad input throws FormatException or OverflowException rather than Java's
		/// NumberFormatException, and signs follow the current culture.
		/// </summary>
		public static int ParseInt (string s) => int.Parse (s);
		public override string ToString () => value.ToString ();
		public override bool Equals (object obj) => obj is Integer i && i.value == value;
		public override int GetHashCode () => value;
	}

	[Register ("java/lang/Long", DoNotGenerateAcw = true)]
	public sealed class Long : Number
	{
		readonly long value;
		public Long (long value) { this.value = value; }
		public override int IntValue () => (int) value;
		public override long LongValue () => value;
		public override float FloatValue () => value;
		public override double DoubleValue () => value;
		public static Long ValueOf (long l) => new Long (l);
		public override string ToString () => value.ToString ();
		public override bool Equals (object obj) => obj is Long l && l.value == value;
		public override int GetHashCode () => value.GetHashCode ();
	}

	/// <summary>
	/// Whole values print without a decimal point, 1 for 1.0 where Java gives 1.0, and with no
	/// Equals override two instances are equal only when they are the same object.
	/// </summary>
	[Register ("java/lang/Double", DoNotGenerateAcw = true)]
	public sealed class Double : Number
	{
		readonly double value;
		public Double (double value) { this.value = value; }
		public override int IntValue () => (int) value;
		public override long LongValue () => (long) value;
		public override float FloatValue () => (float) value;
		public override double DoubleValue () => value;
		public override string ToString () => value.ToString (System.Globalization.CultureInfo.InvariantCulture);
	}

	[Register ("java/lang/Float", DoNotGenerateAcw = true)]
	public sealed class Float : Number
	{
		readonly float value;
		public Float (float value) { this.value = value; }
		public override int IntValue () => (int) value;
		public override long LongValue () => (long) value;
		public override float FloatValue () => value;
		public override double DoubleValue () => value;
		/// <summary>
		/// As with Double, 1.0f prints as 1, not Java's 1.0.
		/// </summary>
		public override string ToString () => value.ToString (System.Globalization.CultureInfo.InvariantCulture);
	}

	/// <summary>
	/// No Equals or GetHashCode override, so two Boolean peers of the same value are not Equals,
	/// unlike Java's Boolean.equals.
	/// </summary>
	[Register ("java/lang/Boolean", DoNotGenerateAcw = true)]
	public sealed class Boolean : Object
	{
		readonly bool value;
		public Boolean (bool value) { this.value = value; }
		public bool BooleanValue () => value;
		public override string ToString () => value ? "true" : "false";
	}
}

namespace Java.Lang
{
	[Register ("java/lang/IllegalStateException", DoNotGenerateAcw = true)]
	public partial class IllegalStateException : RuntimeException
	{
		public IllegalStateException () { }
		public IllegalStateException (string message) : base (message) { }
		public IllegalStateException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/IllegalArgumentException", DoNotGenerateAcw = true)]
	public partial class IllegalArgumentException : RuntimeException
	{
		public IllegalArgumentException () { }
		public IllegalArgumentException (string message) : base (message) { }
		public IllegalArgumentException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Java.Lang
{
	[Register ("java/lang/StringBuilder", DoNotGenerateAcw = true)]
	public sealed partial class StringBuilder : Object, ICharSequence
	{
		readonly System.Text.StringBuilder sb = new System.Text.StringBuilder ();
		public StringBuilder Append (string s) { sb.Append (s ?? "null"); return this; }
		public char CharAt (int index) => sb [index];
		public int Length () => sb.Length;
		public ICharSequence SubSequenceFormatted (int start, int end) => new String (sb.ToString (start, end - start));
		public override string ToString () => sb.ToString ();
	}
}

namespace Java.Lang
{
	[Register ("java/lang/IndexOutOfBoundsException", DoNotGenerateAcw = true)]
	public partial class IndexOutOfBoundsException : RuntimeException
	{
		public IndexOutOfBoundsException (string message) : base (message) { }
	}
}

namespace Java.Lang
{
	[Register ("java/lang/NoSuchFieldException", DoNotGenerateAcw = true)]
	public partial class NoSuchFieldException : Exception
	{
		public NoSuchFieldException (string message) : base (message) { }
	}
}

namespace Java.Lang.Reflect
{
	[Register ("java/lang/reflect/Field", DoNotGenerateAcw = true)]
	public sealed partial class Field : Java.Lang.Object
	{
		readonly System.Reflection.FieldInfo info;
		internal Field (System.Reflection.FieldInfo info) { this.info = info; }
		public string Name => info.Name;
		public bool Accessible { get; set; }
		public Java.Lang.Object Get (Java.Lang.Object obj)
		{
			if (!Accessible && !info.IsPublic) throw new IllegalAccessException ("Class java.lang.Class can not access a member with modifiers \"private\"");
			// A field whose value is not a Java.Lang.Object, such as a C# int, comes back as null,
			// where Java's get boxes primitives.
			return info.GetValue (obj) as Java.Lang.Object;
		}
	}

	public partial class IllegalAccessException : Java.Lang.Exception
	{
		public IllegalAccessException (string message) : base (message) { }
	}
}

namespace Java.Lang
{
	[Register ("java/lang/SecurityException", DoNotGenerateAcw = true)]
	public partial class SecurityException : RuntimeException
	{
		public SecurityException (string message) : base (message) { }
	}

	[Register ("java/lang/Math", DoNotGenerateAcw = true)]
	public sealed partial class Math : Object
	{
		public static double ToDegrees (double angrad) => angrad * 180.0 / System.Math.PI;
		public static float Abs (float f) => System.Math.Abs (f);
	}
}

namespace Java.Lang
{
	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract partial class Enum : Object, Java.IO.ISerializable
	{
		protected Enum (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Java.Lang.Reflect
{
	[Register ("java/lang/reflect/Type", "", "Java.Lang.Reflect.ITypeInvoker")]
	public partial interface IType : IJavaObject { }
}

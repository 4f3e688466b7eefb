// Stands in for Android: Android.OS. Bundle keeps its values; Looper and Handler are a real message
// loop (the host turns the main looper); Build describes a plain device, of the make $ALNORIO_PHONE_MAKE names.
using System;
using System.Collections.Generic;
using System.Threading;
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/BaseBundle", DoNotGenerateAcw = true)]
	public class BaseBundle : Java.Lang.Object
	{
		internal readonly Dictionary<string, object> map = new Dictionary<string, object> ();
		public BaseBundle () { }
		public BaseBundle (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		T Get<T> (string key, T defaultValue) => key != null && map.TryGetValue (key, out var v) && v is T t ? t : defaultValue;
		public bool ContainsKey (string key) => key != null && map.ContainsKey (key);
		public bool IsEmpty => map.Count == 0;
		public int Size () => map.Count;
		public ICollection<string> KeySet () => new List<string> (map.Keys);
		/// <summary>
		/// Values that are neither Java objects nor one of the six listed string or primitive
		/// types, such as arrays, give null here, while Android's get returns any stored value.
		/// </summary>
		public Java.Lang.Object Get (string key) => Get<object> (key, null) is object o ? (o as Java.Lang.Object ?? JavaObjectOf (o)) : null;
		static Java.Lang.Object JavaObjectOf (object o)
		{
			switch (o) {
			case string s: return s;
			case int i: return i;
			case long l: return l;
			case bool b: return b;
			case double d: return d;
			case float f: return f;
			default: return null;
			}
		}
		public void Remove (string key) { map.Remove (key); }
		public void Clear () { map.Clear (); }
		public void PutString (string key, string value) { map [key] = value; }
		public void PutInt (string key, int value) { map [key] = value; }
		public void PutLong (string key, long value) { map [key] = value; }
		public void PutBoolean (string key, bool value) { map [key] = value; }
		public void PutDouble (string key, double value) { map [key] = value; }
		public void PutStringArray (string key, string [] value) { map [key] = value; }
		public string GetString (string key) => Get<string> (key, null);
		public string GetString (string key, string defaultValue) => Get (key, defaultValue);
		public int GetInt (string key) => Get (key, 0);
		public int GetInt (string key, int defaultValue) => Get (key, defaultValue);
		public long GetLong (string key) => Get (key, 0L);
		public long GetLong (string key, long defaultValue) => Get (key, defaultValue);
		public bool GetBoolean (string key) => Get (key, false);
		public bool GetBoolean (string key, bool defaultValue) => Get (key, defaultValue);
		public double GetDouble (string key) => Get (key, 0.0);
		public string [] GetStringArray (string key) => Get<string []> (key, null);
	}

	[Register ("android/os/Parcelable", "", "Android.OS.IParcelableInvoker")]
	public interface IParcelable : IJavaObject { }

	[Register ("android/os/Bundle", DoNotGenerateAcw = true)]
	public sealed class Bundle : BaseBundle, IParcelable
	{
		public Bundle () { }
		public Bundle (Bundle b) { if (b != null) foreach (var kv in b.map) map [kv.Key] = kv.Value; }
		public Bundle (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public void PutAll (Bundle bundle) { foreach (var kv in bundle.map) map [kv.Key] = kv.Value; }
		public void PutFloat (string key, float value) { map [key] = value; }
		public void PutBundle (string key, Bundle value) { map [key] = value; }
		public void PutParcelable (string key, IParcelable value) { map [key] = value; }
		public void PutSerializable (string key, Java.IO.ISerializable value) { map [key] = value; }
		public void PutByteArray (string key, byte [] value) { map [key] = value; }
		public void PutIntArray (string key, int [] value) { map [key] = value; }
		public void PutStringArrayList (string key, IList<string> value) { map [key] = value; }
		public float GetFloat (string key) => map.TryGetValue (key, out var v) && v is float f ? f : 0f;
		public Bundle GetBundle (string key) => map.TryGetValue (key, out var v) ? v as Bundle : null;
		public Java.Lang.Object GetParcelable (string key) => map.TryGetValue (key, out var v) ? v as Java.Lang.Object : null;
		public Java.IO.ISerializable GetSerializable (string key) => map.TryGetValue (key, out var v) ? v as Java.IO.ISerializable : null;
		public byte [] GetByteArray (string key) => map.TryGetValue (key, out var v) ? v as byte [] : null;
		public int [] GetIntArray (string key) => map.TryGetValue (key, out var v) ? v as int [] : null;
		public IList<string> GetStringArrayList (string key) => map.TryGetValue (key, out var v) ? v as IList<string> : null;
	}

	[Register ("android/os/PersistableBundle", DoNotGenerateAcw = true)]
	public sealed class PersistableBundle : BaseBundle { }

	[Register ("android/os/Message", DoNotGenerateAcw = true)]
	public sealed class Message : Java.Lang.Object, IParcelable
	{
		public int What;
		public int Arg1;
		public int Arg2;
		public Java.Lang.Object Obj;
		public Handler Target { get; set; }
		internal Action Callback;
		internal long When;
		Bundle data;
		public Bundle Data { get => data ?? (data = new Bundle ()); set => data = value; }
		public Bundle PeekData () => data;
		public static Message Obtain () => new Message ();
		public static Message Obtain (Handler h) => new Message { Target = h };
		public static Message Obtain (Handler h, int what) => new Message { Target = h, What = what };
		public static Message Obtain (Handler h, int what, Java.Lang.Object obj) => new Message { Target = h, What = what, Obj = obj };
		public static Message Obtain (Handler h, int what, int arg1, int arg2) => new Message { Target = h, What = what, Arg1 = arg1, Arg2 = arg2 };
		public static Message Obtain (Handler h, int what, int arg1, int arg2, Java.Lang.Object obj) => new Message { Target = h, What = what, Arg1 = arg1, Arg2 = arg2, Obj = obj };
		public void SetData (Bundle data) { this.data = data; }
		public void SendToTarget () { Target.SendMessage (this); }
		/// <summary>
		/// Recycle is empty here and every Obtain builds a new Message, while Android keeps a pool
		/// of recycled messages and clears their fields on recycle.
		/// </summary>
		public void Recycle () { }
	}

	/// <summary>A thread's message loop: messages are run in order of their time, on the thread that loops.</summary>
	[Register ("android/os/Looper", DoNotGenerateAcw = true)]
	public sealed class Looper : Java.Lang.Object
	{
		[ThreadStatic] static Looper current;
		static Looper main;
		readonly List<Message> queue = new List<Message> ();
		bool quitting;

		Looper (System.Threading.Thread thread) { Thread = thread; }

		/// <summary>The thread that turns this looper; the main looper belongs to the first thread that loops it.</summary>
		public System.Threading.Thread Thread { get; private set; }
		public static Looper MainLooper {
			get { lock (typeof (Looper)) return main ?? (main = new Looper (null)); }
		}
		public static Looper MyLooper () => current ?? (MainLooper.Thread == System.Threading.Thread.CurrentThread ? main : null);
		public static void Prepare ()
		{
			if (current != null)
				throw new InvalidOperationException ("Only one Looper may be created per thread");
			current = new Looper (System.Threading.Thread.CurrentThread);
		}
		public static void PrepareMainLooper ()
		{
			var m = MainLooper;
			m.Thread = System.Threading.Thread.CurrentThread;
			current = m;
		}
		public bool IsCurrentThread => Thread == System.Threading.Thread.CurrentThread;

		/// <summary>Runs the current thread's queue until Quit.</summary>
		public static void Loop ()
		{
			var me = MyLooper ();
			// A thread with no looper that calls Loop takes over the main looper here if no thread
			// owns it yet, while Android throws unless Prepare ran first.
			if (me == null && main != null && main.Thread == null)
				PrepareMainLooper ();
			me = MyLooper () ?? throw new InvalidOperationException ("No Looper; Looper.Prepare() wasn't called on this thread.");
			while (me.Next () is Message m)
				m.Target.DispatchMessage (m);
		}

		/// <summary>Runs every message already due, then returns (for hosts that turn the loop themselves).</summary>
		public bool RunPending ()
		{
			bool any = false;
			Message m;
			while ((m = TakeDue ()) != null) {
				any = true;
				m.Target.DispatchMessage (m);
			}
			return any;
		}

		Message TakeDue ()
		{
			lock (queue) {
				if (queue.Count == 0 || queue [0].When > Now)
					return null;
				var m = queue [0];
				queue.RemoveAt (0);
				return m;
			}
		}

		Message Next ()
		{
			lock (queue) {
				while (true) {
					if (quitting)
						return null;
					if (queue.Count > 0) {
						long wait = queue [0].When - Now;
						if (wait <= 0) {
							var m = queue [0];
							queue.RemoveAt (0);
							return m;
						}
						Monitor.Wait (queue, (int) Math.Min (wait, int.MaxValue));
					} else
						Monitor.Wait (queue);
				}
			}
		}

		internal static long Now => SystemClock.UptimeMillis ();

		internal void Enqueue (Message m)
		{
			lock (queue) {
				int i = queue.Count;
				while (i > 0 && queue [i - 1].When > m.When)
					i--;
				queue.Insert (i, m);
				Monitor.PulseAll (queue);
			}
		}

		internal void RemoveWhere (Predicate<Message> match)
		{
			lock (queue)
				queue.RemoveAll (match);
		}

		internal bool HasWhere (Predicate<Message> match)
		{
			lock (queue)
				return queue.Exists (match);
		}

		/// <summary>
		/// Any looper can quit here, the main one included, while Android refuses to quit the main
		/// looper.
		/// </summary>
		public void Quit ()
		{
			lock (queue) {
				quitting = true;
				Monitor.PulseAll (queue);
			}
		}
		/// <summary>
		/// QuitSafely drops pending messages here just as Quit does, while Android's still delivers
		/// the messages already due before the loop ends.
		/// </summary>
		public void QuitSafely () { Quit (); }
	}

	[Register ("android/os/Handler", DoNotGenerateAcw = true)]
	public partial class Handler : Java.Lang.Object
	{
		public interface ICallback : Android.Runtime.IJavaObject
		{
			bool HandleMessage (Message msg);
		}

		readonly Action<Message> handler;

		public Handler () : this (Android.OS.Looper.MyLooper () ?? Android.OS.Looper.MainLooper) { }
		public Handler (Looper looper) { Looper = looper; }
		public Handler (Action<Message> handler) : this () { this.handler = handler; }
		public Handler (Looper looper, Action<Message> handler) : this (looper) { this.handler = handler; }
		public Handler (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { Looper = Android.OS.Looper.MainLooper; }

		public Looper Looper { get; }

		public virtual void HandleMessage (Message msg) { handler?.Invoke (msg); }

		public virtual void DispatchMessage (Message msg)
		{
			if (msg.Callback != null)
				msg.Callback ();
			else
				HandleMessage (msg);
		}

		public bool SendMessageAtTime (Message msg, long uptimeMillis)
		{
			msg.Target = this;
			msg.When = uptimeMillis;
			Looper.Enqueue (msg);
			// Returns true here even after the looper has quit, while Android returns false and
			// drops the message once its looper is quitting.
			return true;
		}

		public bool SendMessageDelayed (Message msg, long delayMillis) => SendMessageAtTime (msg, Looper.Now + Math.Max (0, delayMillis));
		public bool SendMessage (Message msg) => SendMessageDelayed (msg, 0);
		public bool SendEmptyMessage (int what) => SendMessage (new Message { What = what });
		public bool SendEmptyMessageDelayed (int what, long delayMillis) => SendMessageDelayed (new Message { What = what }, delayMillis);
		public bool Post (Action action) => SendMessage (new Message { Callback = action, Obj = null });
		public bool Post (Java.Lang.IRunnable r) => SendMessage (new Message { Callback = r.Run, Obj = r as Java.Lang.Object });
		public bool PostDelayed (Action action, long delayMillis) => SendMessageDelayed (new Message { Callback = action }, delayMillis);
		public bool PostDelayed (Java.Lang.IRunnable r, long delayMillis) => SendMessageDelayed (new Message { Callback = r.Run, Obj = r as Java.Lang.Object }, delayMillis);
		public Message ObtainMessage () => Message.Obtain (this);
		public Message ObtainMessage (int what) => Message.Obtain (this, what);
		public Message ObtainMessage (int what, Java.Lang.Object obj) => Message.Obtain (this, what, obj);
		public Message ObtainMessage (int what, int arg1, int arg2) => Message.Obtain (this, what, arg1, arg2);
		public Message ObtainMessage (int what, int arg1, int arg2, Java.Lang.Object obj) => Message.Obtain (this, what, arg1, arg2, obj);
		public bool HasMessages (int what) => Looper.HasWhere (m => m.Target == this && m.Callback == null && m.What == what);
		public void RemoveMessages (int what) { Looper.RemoveWhere (m => m.Target == this && m.Callback == null && m.What == what); }
		public void RemoveCallbacks (Java.Lang.IRunnable r) { Looper.RemoveWhere (m => m.Target == this && m.Callback != null && ReferenceEquals (m.Obj, r)); }
		public void RemoveCallbacksAndMessages (Java.Lang.Object token)
		{
			Looper.RemoveWhere (m => m.Target == this && (token == null || ReferenceEquals (m.Obj, token)));
		}
	}

	[Register ("android/os/HandlerThread", DoNotGenerateAcw = true)]
	public partial class HandlerThread : Java.Lang.Thread
	{
		Looper looper;
		readonly ManualResetEventSlim ready = new ManualResetEventSlim ();
		public HandlerThread (string name) { Name = name; }
		public string Name { get; }
		public override void Run ()
		{
			Looper.Prepare ();
			looper = Looper.MyLooper ();
			ready.Set ();
			Looper.Loop ();
		}
		/// <summary>
		/// Blocks until Run has prepared the looper, and forever if the thread never starts, while
		/// Android's getLooper returns null for a thread that is not alive.
		/// </summary>
		public Looper Looper { get { ready.Wait (); return looper; } }
		public bool Quit () { looper?.Quit (); return looper != null; }
	}

	[Register ("android/os/SystemClock", DoNotGenerateAcw = true)]
	public sealed class SystemClock : Java.Lang.Object
	{
		/// <summary>
		/// Both clocks count from the first use of this class, not from boot, and ElapsedRealtime
		/// equals UptimeMillis here, while on Android it also counts deep sleep.
		/// </summary>
		static readonly System.Diagnostics.Stopwatch up = System.Diagnostics.Stopwatch.StartNew ();
		public static long UptimeMillis () => up.ElapsedMilliseconds;
		public static long ElapsedRealtime () => up.ElapsedMilliseconds;
		public static void Sleep (long ms) { System.Threading.Thread.Sleep ((int) ms); }
	}

	[Register ("android/os/IBinder", "", "Android.OS.IBinderInvoker")]
	public interface IBinder : IJavaObject { }

	[Register ("android/os/IInterface", "", "Android.OS.IInterfaceInvoker")]
	public interface IInterface : IJavaObject
	{
		IBinder AsBinder ();
	}

	[Register ("android/os/Binder", DoNotGenerateAcw = true)]
	public class Binder : Java.Lang.Object, IBinder
	{
		public Binder () { }
		public Binder (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	public enum BuildVersionCodes
	{
		Base = 1, Kitkat = 19, KitkatWatch = 20, Lollipop = 21, LollipopMr1 = 22, M = 23, N = 24, NMr1 = 25, O = 26, OMr1 = 27, P = 28, Q = 29
	}

	[Register ("android/os/Build", DoNotGenerateAcw = true)]
	public partial class Build : Java.Lang.Object
	{
		/// <summary>The phone's make: $ALNORIO_PHONE_MAKE (such as "HUAWEI"), else "generic".</summary>
		public static string Brand => System.Environment.GetEnvironmentVariable ("ALNORIO_PHONE_MAKE") ?? "generic";
		public static string Manufacturer => Brand;
		/// <summary>
		/// Model, Device and the values below are fixed strings here, while Android reports the
		/// running device's values.
		/// </summary>
		public static string Model => "Linux";
		public static string Device => "generic";
		public static string Product => "generic";
		public static string Display => "generic";
		public static string Hardware => "generic";
		public static string Serial => "unknown";
		public static string Fingerprint => "generic/linux";

		[Register ("android/os/Build$VERSION", DoNotGenerateAcw = true)]
		public partial class VERSION : Java.Lang.Object
		{
			/// <summary>
			/// API 28 here whatever the host, while Android gives the running system's level.
			/// </summary>
			public static BuildVersionCodes SdkInt => BuildVersionCodes.P;
			public static string Release => "9";
			public static string Sdk => "28";
			public static string Incremental => "0";
		}
	}

	[Register ("android/os/Process", DoNotGenerateAcw = true)]
	public partial class Process : Java.Lang.Object
	{
		public static int MyPid () => System.Diagnostics.Process.GetCurrentProcess ().Id;
		/// <summary>
		/// Gives the managed thread id here, not the kernel thread id that Android gives.
		/// </summary>
		public static int MyTid () => System.Threading.Thread.CurrentThread.ManagedThreadId;
		/// <summary>
		/// Exits through Environment.Exit for its own pid and ignores any other pid, while Android
		/// sends a kill signal to the given process.
		/// </summary>
		public static void KillProcess (int pid) { if (pid == MyPid ()) System.Environment.Exit (0); }
	}
}

namespace Android.OS
{
	/// <summary>External storage is a folder in the user's local data (the device's "sdcard").</summary>
	[Register ("android/os/Environment", DoNotGenerateAcw = true)]
	public partial class Environment : Java.Lang.Object
	{
		public const string DirectoryDownloads = "Download";
		public static Java.IO.File ExternalStorageDirectory {
			get {
				var d = new Java.IO.File (System.IO.Path.Combine (System.Environment.GetFolderPath (System.Environment.SpecialFolder.LocalApplicationData, System.Environment.SpecialFolderOption.Create), "AndroidHost", "sdcard"));
				d.Mkdirs ();
				return d;
			}
		}
		/// <summary>The shared folders (Download, ...) are there on a device, as on Android.</summary>
		public static Java.IO.File GetExternalStoragePublicDirectory (string type)
		{
			var d = new Java.IO.File (ExternalStorageDirectory, type);
			// The type folder is created here, while Android returns the path without making sure
			// it exists.
			d.Mkdirs ();
			return d;
		}
	}
}

namespace Android.OS
{
	public enum ParcelableWriteFlags { None = 0, ReturnValue = 1 }

	[Register ("android/os/Parcel", DoNotGenerateAcw = true)]
	public sealed partial class Parcel : Java.Lang.Object
	{
		internal Parcel (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("android/os/Parcelable$Creator", "", "Android.OS.IParcelableCreatorInvoker")]
	public partial interface IParcelableCreator : IJavaObject
	{
		Java.Lang.Object CreateFromParcel (Parcel source);
		Java.Lang.Object [] NewArray (int size);
	}
}

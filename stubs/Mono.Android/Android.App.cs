// Stands in for Android: Android.App. Activity, Application and Service keep what is set on them;
// ActivityThread is the device's side: it creates the project's activities, services and
// receivers and calls their lifecycle overrides in Android's order, on the main looper.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
	[AttributeUsage (AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed partial class ActivityAttribute : Attribute
	{
		public string Name { get; set; }
		public string Label { get; set; }
		public string Icon { get; set; }
		public string Theme { get; set; }
		public bool MainLauncher { get; set; }
		public bool NoHistory { get; set; }
		public bool Exported { get; set; }
		public bool Enabled { get; set; }
		public bool ExcludeFromRecents { get; set; }
		public string TaskAffinity { get; set; }
		public LaunchMode LaunchMode { get; set; }
		public ScreenOrientation ScreenOrientation { get; set; }
		public ConfigChanges ConfigurationChanges { get; set; }
		public SoftInput WindowSoftInputMode { get; set; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Assembly, AllowMultiple = false, Inherited = false)]
	public sealed partial class ApplicationAttribute : Attribute
	{
		public string Name { get; set; }
		public string Label { get; set; }
		public string Icon { get; set; }
		public string Theme { get; set; }
		public bool AllowBackup { get; set; }
		public bool Debuggable { get; set; }
		public bool LargeHeap { get; set; }
	}

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed partial class ServiceAttribute : Attribute
	{
		public string Name { get; set; }
		public string Label { get; set; }
		public string Icon { get; set; }
		public string Process { get; set; }
		public string Permission { get; set; }
		public bool Exported { get; set; }
		public bool Enabled { get; set; }
		public bool IsolatedProcess { get; set; }
	}

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
	public sealed partial class IntentFilterAttribute : Attribute
	{
		public IntentFilterAttribute (string [] actions) { Actions = actions; }
		public string [] Actions { get; }
		public string [] Categories { get; set; }
		public string DataScheme { get; set; }
		public string DataHost { get; set; }
		public string DataMimeType { get; set; }
		public int Priority { get; set; }
		public string Label { get; set; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Assembly, AllowMultiple = true, Inherited = false)]
	public sealed partial class MetaDataAttribute : Attribute
	{
		public MetaDataAttribute (string name) { Name = name; }
		public string Name { get; }
		public string Value { get; set; }
		public string Resource { get; set; }
	}

	public enum Result { Canceled = 0, FirstUser = 1, Ok = -1 }
	public enum StartCommandResult { StickyCompatibility = 0, NotSticky = 2, Sticky = 1, RedeliverIntent = 3 }
	[Flags] public enum StartCommandFlags { Redelivery = 1, Retry = 2 }

	[Register ("android/app/Application", DoNotGenerateAcw = true)]
	public partial class Application : ContextWrapper
	{
		static Application current;
		readonly List<IActivityLifecycleCallbacks> callbacks = new List<IActivityLifecycleCallbacks> ();

		public Application () : base (null) { current = current ?? this; }
		protected Application (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { current = current ?? this; }

		/// <summary>The application context: the first Application created in this process.</summary>
		public static Context Context => current ?? (current = new Application ());
		public override Context ApplicationContext => this;

		public virtual void OnCreate () { }
		public virtual void OnTerminate () { }
		public virtual void OnLowMemory () { }
		public virtual void OnTrimMemory (TrimMemory level) { }
		public virtual void OnConfigurationChanged (Android.Content.Res.Configuration newConfig) { }

		public void RegisterActivityLifecycleCallbacks (IActivityLifecycleCallbacks callback) { lock (callbacks) callbacks.Add (callback); }
		public void UnregisterActivityLifecycleCallbacks (IActivityLifecycleCallbacks callback) { lock (callbacks) callbacks.Remove (callback); }
		internal void Dispatch (Action<IActivityLifecycleCallbacks> call)
		{
			IActivityLifecycleCallbacks [] all;
			lock (callbacks) all = callbacks.ToArray ();
			foreach (var c in all)
				call (c);
		}

		[Register ("android/app/Application$ActivityLifecycleCallbacks", "", "Android.App.Application/IActivityLifecycleCallbacksInvoker")]
		public partial interface IActivityLifecycleCallbacks : IJavaObject
		{
			void OnActivityCreated (Activity activity, Bundle savedInstanceState);
			void OnActivityDestroyed (Activity activity);
			void OnActivityPaused (Activity activity);
			void OnActivityResumed (Activity activity);
			void OnActivitySaveInstanceState (Activity activity, Bundle outState);
			void OnActivityStarted (Activity activity);
			void OnActivityStopped (Activity activity);
		}
	}

	public enum TrimMemory { Complete = 80, Moderate = 60, Background = 40, UiHidden = 20, RunningCritical = 15, RunningLow = 10, RunningModerate = 5 }

	[Register ("android/view/ContextThemeWrapper", DoNotGenerateAcw = true)]
	public partial class ContextThemeWrapper : ContextWrapper
	{
		public ContextThemeWrapper () : base (null) { }
		protected ContextThemeWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public virtual void SetTheme (int resid) { ThemeResId = resid; }
		internal int ThemeResId;
	}

	[Register ("android/app/Activity", DoNotGenerateAcw = true)]
	public partial class Activity : ContextThemeWrapper
	{
		static int nextTaskId = 1;
		Window window;
		Intent intent;
		internal Result resultCode = Result.Canceled;
		internal Intent resultData;
		internal Activity caller;
		internal int requestCode = -1;
		internal bool created, started, resumed, destroyed;

		public Activity () { }
		protected Activity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Application Application { get; internal set; }
		public override Context BaseContext => Application;
		public virtual Intent Intent { get => intent; set => intent = value; }
		public virtual Window Window => window ?? (window = new Window (this));
		public virtual IWindowManager WindowManager => Android.Views.WindowManagerImpl.Instance;
		public virtual LayoutInflater LayoutInflater => LayoutInflater.From (this);
		/// <summary>
		/// Every activity reports task id 1 in this stub, since nextTaskId is never advanced.
		/// Android gives an activity started in a new task that task's own id.
		/// </summary>
		public virtual int TaskId { get; internal set; } = nextTaskId;
		public virtual bool IsFinishing { get; internal set; }
		public virtual bool IsDestroyed => destroyed;
		public virtual string Title { get; set; }
		public virtual Activity Parent => null;
		public virtual ComponentName ComponentName => new ComponentName (this, GetType ());
		public virtual ComponentName CallingActivity => caller == null ? null : new ComponentName (caller, caller.GetType ());

		protected virtual void OnCreate (Bundle savedInstanceState) { }
		protected virtual void OnPostCreate (Bundle savedInstanceState) { }
		protected virtual void OnRestart () { }
		protected virtual void OnStart () { }
		protected virtual void OnResume () { }
		protected virtual void OnPostResume () { }
		protected virtual void OnPause () { }
		protected virtual void OnStop () { }
		protected virtual void OnDestroy () { }
		protected virtual void OnNewIntent (Intent intent) { }
		protected virtual void OnActivityResult (int requestCode, [GeneratedEnum] Result resultCode, Intent data) { }
		protected virtual void OnSaveInstanceState (Bundle outState) { }
		protected virtual void OnRestoreInstanceState (Bundle savedInstanceState) { }
		public virtual void OnRequestPermissionsResult (int requestCode, string [] permissions, [GeneratedEnum] Permission [] grantResults) { }
		public virtual void OnConfigurationChanged (Android.Content.Res.Configuration newConfig) { }
		public virtual void OnWindowFocusChanged (bool hasFocus) { }
		public virtual void OnBackPressed () { Finish (); }
		public virtual bool OnKeyDown ([GeneratedEnum] Keycode keyCode, KeyEvent e)
		{
			if (keyCode == Keycode.Back) {
				OnBackPressed ();
				return true;
			}
			return false;
		}
		public virtual void OnLowMemory () { }

		public virtual void SetContentView (View view) { Window.SetContentView (view); }
		public virtual void SetContentView (int layoutResID) { Window.SetContentView (LayoutInflater.Inflate (layoutResID, null)); }
		public virtual View FindViewById (int id) => Window.FindViewById (id);
		public T FindViewById<T> (int id) where T : View => FindViewById (id) as T;

		public virtual void StartActivityForResult (Intent intent, int requestCode) { ActivityThread.StartActivity (this, intent, requestCode); }
		public void StartActivityForResult (Type activityType, int requestCode) { StartActivityForResult (new Intent (this, activityType), requestCode); }
		public void SetResult ([GeneratedEnum] Result resultCode) { this.resultCode = resultCode; resultData = null; }
		public void SetResult ([GeneratedEnum] Result resultCode, Intent data) { this.resultCode = resultCode; resultData = data; }
		public virtual void Finish () { ActivityThread.Finish (this); }
		/// <summary>
		/// Returns true and leaves the back stack as it is. Android moves the task behind the
		/// others.
		/// </summary>
		public virtual bool MoveTaskToBack (bool nonRoot) { return true; }
		public void RunOnUiThread (Action action) { ActivityThread.RunOnMain (action); }
		public void RunOnUiThread (Java.Lang.IRunnable action) { ActivityThread.RunOnMain (action.Run); }
		public void RequestPermissions (string [] permissions, int requestCode)
		{
			// Every permission is granted here, with no dialog. On Android the user may deny some,
			// and those come back as Denied.
			var grants = permissions.Select (p => Permission.Granted).ToArray ();
			new Handler (Looper.MainLooper).Post (() => OnRequestPermissionsResult (requestCode, permissions, grants));
		}
		/// <summary>
		/// Always Granted here. Android returns Denied for a dangerous permission the user has not
		/// granted.
		/// </summary>
		public virtual Permission CheckSelfPermission (string permission) => Permission.Granted;
		/// <summary>
		/// Always false here. Android returns true once the user has denied the permission without
		/// blocking further requests.
		/// </summary>
		public virtual bool ShouldShowRequestPermissionRationale (string permission) => false;

		internal void PerformCreate (Bundle b) { created = true; OnCreate (b); Application?.Dispatch (c => c.OnActivityCreated (this, b)); OnPostCreate (b); }
		internal void PerformStart () { started = true; OnStart (); Application?.Dispatch (c => c.OnActivityStarted (this)); }
		internal void PerformRestart () { OnRestart (); PerformStart (); }
		internal void PerformResume () { resumed = true; OnResume (); Application?.Dispatch (c => c.OnActivityResumed (this)); OnPostResume (); }
		internal void PerformPause () { resumed = false; OnPause (); Application?.Dispatch (c => c.OnActivityPaused (this)); }
		internal void PerformStop () { started = false; OnStop (); Application?.Dispatch (c => c.OnActivityStopped (this)); }
		internal void PerformDestroy () { destroyed = true; OnDestroy (); Application?.Dispatch (c => c.OnActivityDestroyed (this)); }
		internal void PerformNewIntent (Intent i) { OnNewIntent (i); }
		internal void PerformActivityResult (int request, Result result, Intent data) { OnActivityResult (request, result, data); }
	}

	[Register ("android/app/Service", DoNotGenerateAcw = true)]
	public abstract partial class Service : ContextWrapper
	{
		public Service () : base (null) { }
		protected Service (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public override Context BaseContext => Application.Context;
		public Application Application => (Application) Android.App.Application.Context;
		public virtual void OnCreate () { }
		[return: GeneratedEnum]
		public virtual StartCommandResult OnStartCommand (Intent intent, [GeneratedEnum] StartCommandFlags flags, int startId) => StartCommandResult.Sticky;
		public virtual IBinder OnBind (Intent intent) => null;
		public virtual bool OnUnbind (Intent intent) => false;
		public virtual void OnDestroy () { }
		public virtual void OnLowMemory () { }
		public virtual void OnTaskRemoved (Intent rootIntent) { }
		public void StopSelf () { ActivityThread.StopService (this); }
		/// <summary>
		/// Does nothing in this stub. Android shows the notification under id and keeps the service
		/// in the foreground. StopForeground likewise changes nothing here.
		/// </summary>
		public void StartForeground (int id, Notification notification) { }
		public void StopForeground (bool removeNotification) { }
	}

	/// <summary>
	/// Calls the lifecycle of an application and its activities in Android's order; the host uses
	/// it to start the app, and StartActivity/Finish go through it.
	/// </summary>
	[Register ("android/app/Instrumentation", DoNotGenerateAcw = true)]
	public partial class Instrumentation : Java.Lang.Object
	{
		public virtual void CallApplicationOnCreate (Application app) { app.OnCreate (); }
		public virtual void CallActivityOnCreate (Activity activity, Bundle icicle) { activity.PerformCreate (icicle); }
		public virtual void CallActivityOnStart (Activity activity) { activity.PerformStart (); }
		public virtual void CallActivityOnRestart (Activity activity) { activity.PerformRestart (); }
		public virtual void CallActivityOnResume (Activity activity) { activity.PerformResume (); }
		public virtual void CallActivityOnPause (Activity activity) { activity.PerformPause (); }
		public virtual void CallActivityOnStop (Activity activity) { activity.PerformStop (); }
		public virtual void CallActivityOnDestroy (Activity activity) { activity.PerformDestroy (); }
		public virtual void CallActivityOnNewIntent (Activity activity, Intent intent) { activity.PerformNewIntent (intent); }

		/// <summary>Creates an activity of the given type and attaches it to the application and intent.</summary>
		public virtual Activity NewActivity (Type type, Application application, Intent intent)
		{
			var a = (Activity) Activator.CreateInstance (type, true);
			a.Application = application;
			a.Intent = intent;
			return a;
		}
	}

	/// <summary>The device's side of the app: the back stack of activities, running services, receivers.</summary>
	public static class ActivityThread
	{
		static readonly Instrumentation instr = new Instrumentation ();
		static readonly List<Activity> stack = new List<Activity> ();
		static readonly Dictionary<Type, Service> services = new Dictionary<Type, Service> ();
		static readonly List<(BroadcastReceiver r, IntentFilter f, Context c)> receivers = new List<(BroadcastReceiver, IntentFilter, Context)> ();
		static readonly Dictionary<string, Java.Lang.Object> systemServices = new Dictionary<string, Java.Lang.Object> ();
		static int startId;

		static string packageName;
		/// <summary>The app's package, from its AndroidManifest.xml once the app's assembly is loaded.</summary>
		public static string PackageName { get => packageName ?? Android.Content.PM.PackageManager.Manifest ("package") ?? "com.qualator.alnorio"; set => packageName = value; }
		public static Instrumentation Instrumentation => instr;

		/// <summary>The activities now on the back stack, bottom first.</summary>
		public static IReadOnlyList<Activity> Activities { get { lock (stack) return stack.ToArray (); } }
		public static Activity TopActivity { get { lock (stack) return stack.LastOrDefault (); } }

		/// <summary>Runs on the main thread: at once when already there (or when no one turns the main looper), else posted.</summary>
		public static void RunOnMain (Action action)
		{
			var main = Looper.MainLooper;
			if (main.Thread == null || main.IsCurrentThread)
				action ();
			else
				new Handler (main).Post (action);
		}

		static void Post (Action action)
		{
			var main = Looper.MainLooper;
			if (main.Thread == null)
				action ();
			else
				new Handler (main).Post (action);
		}

		internal static Java.Lang.Object GetSystemService (Context context, string name)
		{
			lock (systemServices) {
				if (!systemServices.TryGetValue (name, out var s))
					systemServices [name] = s = CreateSystemService (name);
				return s;
			}
		}

		static Java.Lang.Object CreateSystemService (string name)
		{
			switch (name) {
			case Context.ActivityService: return new ActivityManager ();
			case Context.AlarmService: return new AlarmManager ();
			case Context.NotificationService: return new NotificationManager ();
			case Context.LayoutInflaterService: return new LayoutInflater (Application.Context);
			case Context.WindowService: return WindowManagerImpl.Instance;
			case Context.WifiService: return new Android.Net.Wifi.WifiManager ();
			case Context.TelephonyService: return new Android.Telephony.TelephonyManager ();
			case Context.ConnectivityService: return new Android.Net.ConnectivityManager ();
			case Context.ClipboardService: return new ClipboardManager ();
			case Context.InputMethodService: return new Android.Views.InputMethods.InputMethodManager ();
			default: return null;
			}
		}

		internal static void StartActivity (Context from, Intent intent, int requestCode)
		{
			var type = intent.Component?.Type ?? FindType (intent.Component?.ClassName);
			var caller = from as Activity;
			if (type == null) { // no activity of this app answers the intent: another app takes it
				lock (outside) outside.Add (new OutsideRequest (intent, requestCode >= 0 ? caller : null, requestCode));
				return;
			}
			Post (() => Launch (type, intent, caller, requestCode));
		}

		static void Launch (Type type, Intent intent, Activity caller, int requestCode)
		{
			var attr = type.GetCustomAttribute<ActivityAttribute> ();
			var mode = attr?.LaunchMode ?? LaunchMode.Multiple;
			Activity prev = TopActivity, existing;
			lock (stack)
				existing = stack.LastOrDefault (a => a.GetType () == type);
			if (existing != null && (mode == LaunchMode.SingleTask || mode == LaunchMode.SingleInstance
				|| ((mode == LaunchMode.SingleTop || (intent.Flags & ActivityFlags.SingleTop) != 0) && existing == prev)
				|| (intent.Flags & ActivityFlags.ClearTop) != 0)) {
				List<Activity> above;
				lock (stack)
					above = stack.Skip (stack.IndexOf (existing) + 1).ToList ();
				if (existing == prev)
					instr.CallActivityOnPause (existing);
				foreach (var a in above)
					Finish (a);
				instr.CallActivityOnNewIntent (existing, intent);
				if (existing != prev) {
					instr.CallActivityOnRestart (existing);
				}
				instr.CallActivityOnResume (existing);
				return;
			}
			var app = Application.Context as Application;
			var act = instr.NewActivity (type, app, intent);
			act.caller = requestCode >= 0 ? caller : null;
			act.requestCode = requestCode;
			if (prev != null && prev.resumed)
				instr.CallActivityOnPause (prev);
			lock (stack)
				stack.Add (act);
			instr.CallActivityOnCreate (act, null);
			if (act.IsFinishing)
				return;
			instr.CallActivityOnStart (act);
			instr.CallActivityOnResume (act);
			if (prev != null && !prev.IsFinishing) {
				instr.CallActivityOnStop (prev);
				if (prev.GetType ().GetCustomAttribute<ActivityAttribute> ()?.NoHistory == true)
					Finish (prev);
			}
		}

		internal static void Finish (Activity act)
		{
			if (act.IsFinishing)
				return;
			act.IsFinishing = true;
			Post (() => {
				bool wasTop = TopActivity == act;
				if (act.resumed) instr.CallActivityOnPause (act);
				lock (stack)
					stack.Remove (act);
				if (act.caller != null && !act.caller.destroyed)
					act.caller.PerformActivityResult (act.requestCode, act.resultCode, act.resultData);
				var next = TopActivity;
				if (wasTop && next != null && !next.resumed) {
					if (!next.started) instr.CallActivityOnRestart (next);
					instr.CallActivityOnResume (next);
				}
				if (act.started) instr.CallActivityOnStop (act);
				if (act.created) instr.CallActivityOnDestroy (act);
			});
		}

		internal static ComponentName StartService (Context from, Intent intent)
		{
			var type = intent.Component?.Type ?? FindType (intent.Component?.ClassName);
			if (type == null)
				return null;
			Post (() => {
				Service s;
				lock (services) {
					if (!services.TryGetValue (type, out s)) {
						s = (Service) Activator.CreateInstance (type, true);
						services [type] = s;
						s.OnCreate ();
					}
				}
				s.OnStartCommand (intent, 0, ++startId);
			});
			return intent.Component;
		}

		static readonly List<OutsideRequest> outside = new List<OutsideRequest> ();
		/// <summary>The intents started for other apps (system settings, a vendor's manager, the crop app), oldest first.</summary>
		public static IReadOnlyList<OutsideRequest> Outside { get { lock (outside) return outside.ToArray (); } }

		/// <summary>An intent another app took; for one started for a result, that app answers the caller through Answer.</summary>
		public sealed class OutsideRequest
		{
			readonly Activity caller;
			readonly int requestCode;
			internal OutsideRequest (Intent intent, Activity caller, int requestCode) { Intent = intent; this.caller = caller; this.requestCode = requestCode; }
			public Intent Intent { get; }
			public void Answer (Result result, Intent data) { Post (() => { if (caller != null && !caller.destroyed) caller.PerformActivityResult (requestCode, result, data); }); }
		}

		internal static Type [] RunningServices () { lock (services) return services.Keys.ToArray (); }

		internal static bool StopService (Intent intent)
		{
			var type = intent.Component?.Type ?? FindType (intent.Component?.ClassName);
			Service s;
			lock (services)
				if (type == null || !services.TryGetValue (type, out s))
					return false;
			StopService (s);
			return true;
		}

		internal static void StopService (Service s)
		{
			lock (services)
				if (!services.Remove (s.GetType ()))
					return;
			Post (s.OnDestroy);
		}

		internal static Intent RegisterReceiver (Context c, BroadcastReceiver r, IntentFilter f)
		{
			lock (receivers) receivers.Add ((r, f, c));
			// Always null here. Android returns the last sticky broadcast that matches the filter,
			// such as the battery state.
			return null;
		}

		internal static void UnregisterReceiver (BroadcastReceiver r)
		{
			lock (receivers) receivers.RemoveAll (x => x.r == r);
		}

		/// <summary>Delivers to the receivers registered at run time and to those the app declares with [BroadcastReceiver] and [IntentFilter].</summary>
		internal static void SendBroadcast (Context from, Intent intent)
		{
			var hits = new List<(BroadcastReceiver r, Context c)> ();
			lock (receivers)
				foreach (var x in receivers)
					if (x.f.HasAction (intent.Action))
						hits.Add ((x.r, x.c));
			var type = intent.Component?.Type;
			foreach (var t in DeclaredReceivers ())
				if (type == t || (type == null && intent.Action != null && t.GetCustomAttributes<IntentFilterAttribute> ().Any (f => f.Actions.Contains (intent.Action))))
					hits.Add (((BroadcastReceiver) Activator.CreateInstance (t, true), Application.Context));
			foreach (var h in hits)
				Post (() => h.r.OnReceive (h.c, intent));
		}

		static IEnumerable<Type> DeclaredReceivers () =>
			AppTypes ().Where (t => typeof (BroadcastReceiver).IsAssignableFrom (t) && !t.IsAbstract && t.IsDefined (typeof (BroadcastReceiverAttribute), false));

		static IEnumerable<Type> AppTypes ()
		{
			foreach (var asm in AppDomain.CurrentDomain.GetAssemblies ()) {
				Type [] types;
				try { types = asm.GetTypes (); } catch (ReflectionTypeLoadException e) { types = e.Types.Where (t => t != null).ToArray (); }
				foreach (var t in types)
					yield return t;
			}
		}

		/// <summary>Finds a component class by its managed name or by the Java name its attribute declares.</summary>
		static Type FindType (string className)
		{
			if (string.IsNullOrEmpty (className))
				return null;
			return AppTypes ().FirstOrDefault (t => t.FullName == className
				|| t.GetCustomAttribute<ActivityAttribute> ()?.Name == className
				|| t.GetCustomAttribute<ServiceAttribute> ()?.Name == className
				|| t.GetCustomAttribute<BroadcastReceiverAttribute> ()?.Name == className);
		}
	}
}

namespace Android.App
{
	[Register ("android/app/ActivityManager", DoNotGenerateAcw = true)]
	public partial class ActivityManager : Java.Lang.Object
	{
		/// <summary>This process is the one running app process.</summary>
		public IList<RunningAppProcessInfo> RunningAppProcesses => new List<RunningAppProcessInfo> {
			new RunningAppProcessInfo { Pid = Android.OS.Process.MyPid (), ProcessName = ActivityThread.PackageName, Importance = Importance.Foreground }
		};

		public IList<RunningServiceInfo> GetRunningServices (int maxNum) => ActivityThread.RunningServices ().Take (maxNum)
			.Select (t => new RunningServiceInfo { Service = new ComponentName (Application.Context, t), Pid = Android.OS.Process.MyPid (), Started = true }).ToList ();

		public enum Importance { Foreground = 100, Visible = 200, Service = 300, Background = 400, Gone = 1000 }

		[Register ("android/app/ActivityManager$RunningServiceInfo", DoNotGenerateAcw = true)]
		public partial class RunningServiceInfo : Java.Lang.Object
		{
			public ComponentName Service { get; set; }
			public int Pid { get; set; }
			public bool Started { get; set; }
		}

		[Register ("android/app/ActivityManager$RunningAppProcessInfo", DoNotGenerateAcw = true)]
		public partial class RunningAppProcessInfo : Java.Lang.Object
		{
			public int Pid { get; set; }
			public string ProcessName { get; set; }
			public Importance Importance { get; set; }
		}
	}

	public enum AlarmType { RtcWakeup = 0, Rtc = 1, ElapsedRealtimeWakeup = 2, ElapsedRealtime = 3 }
	[Flags] public enum PendingIntentFlags { OneShot = 1073741824, NoCreate = 536870912, CancelCurrent = 268435456, UpdateCurrent = 134217728, Immutable = 67108864 }

	/// <summary>An intent to send later on someone's behalf: starts the activity or service, or sends the broadcast.</summary>
	[Register ("android/app/PendingIntent", DoNotGenerateAcw = true)]
	public sealed partial class PendingIntent : Java.Lang.Object
	{
		readonly Context context;
		readonly Intent intent;
		readonly int kind;
		readonly int requestCode;
		PendingIntent (Context context, Intent intent, int kind, int requestCode) { this.context = context; this.intent = intent; this.kind = kind; this.requestCode = requestCode; }
		/// <summary>
		/// flags are ignored in this stub and each call gives a new object. On Android, NoCreate
		/// returns null when no matching pending intent exists, and UpdateCurrent replaces the
		/// extras of an existing one.
		/// </summary>
		public static PendingIntent GetActivity (Context context, int requestCode, Intent intent, PendingIntentFlags flags) => new PendingIntent (context, intent, 0, requestCode);
		public static PendingIntent GetService (Context context, int requestCode, Intent intent, PendingIntentFlags flags) => new PendingIntent (context, intent, 1, requestCode);
		public static PendingIntent GetBroadcast (Context context, int requestCode, Intent intent, PendingIntentFlags flags) => new PendingIntent (context, intent, 2, requestCode);
		/// <summary>As on Android, two are the same when kind, request code and intent (action, component) match: setting an alarm again replaces it.</summary>
		public override bool Equals (object obj) => obj is PendingIntent p && p.kind == kind && p.requestCode == requestCode && p.intent.Action == intent.Action && p.intent.Component?.ClassName == intent.Component?.ClassName;
		public override int GetHashCode () => (kind, requestCode, intent.Action, intent.Component?.ClassName).GetHashCode ();
		public void Send ()
		{
			if (kind == 0) context.StartActivity (intent);
			else if (kind == 1) context.StartService (intent);
			else context.SendBroadcast (intent);
		}
		/// <summary>
		/// Does nothing here. On Android a cancelled pending intent can no longer be sent.
		/// </summary>
		public void Cancel () { }
	}

	/// <summary>Sends each alarm's intent when it is due, on the main looper.</summary>
	[Register ("android/app/AlarmManager", DoNotGenerateAcw = true)]
	public partial class AlarmManager : Java.Lang.Object
	{
		readonly Dictionary<PendingIntent, Action> alarms = new Dictionary<PendingIntent, Action> ();
		readonly Handler handler = new Handler (Looper.MainLooper);
		/// <summary>
		/// type is ignored: triggerAtMillis is always compared with wall-clock time. For the
		/// ElapsedRealtime types, Android reads it as milliseconds since boot.
		/// </summary>
		static long Delay (long triggerAtMillis) => Math.Max (0, triggerAtMillis - Java.Lang.JavaSystem.CurrentTimeMillis ());
		public void Set (AlarmType type, long triggerAtMillis, PendingIntent operation) { Schedule (operation, Delay (triggerAtMillis), 0); }
		public void SetExact (AlarmType type, long triggerAtMillis, PendingIntent operation) { Set (type, triggerAtMillis, operation); }
		public void SetRepeating (AlarmType type, long triggerAtMillis, long intervalMillis, PendingIntent operation) { Schedule (operation, Delay (triggerAtMillis), intervalMillis); }
		/// <summary>
		/// Scheduled exactly here. Android may shift inexact alarms to batch them.
		/// </summary>
		public void SetInexactRepeating (AlarmType type, long triggerAtMillis, long intervalMillis, PendingIntent operation) { SetRepeating (type, triggerAtMillis, intervalMillis, operation); }
		public void Cancel (PendingIntent operation)
		{
			lock (alarms) alarms.Remove (operation);
		}
		void Schedule (PendingIntent op, long delay, long interval)
		{
			Action fire = null;
			fire = () => {
				lock (alarms) if (!alarms.TryGetValue (op, out var a) || a != fire) return;
				op.Send ();
				if (interval > 0) handler.PostDelayed (fire, interval);
				else lock (alarms) alarms.Remove (op);
			};
			lock (alarms) alarms [op] = fire;
			handler.PostDelayed (fire, delay);
		}
	}

	[Flags] public enum NotificationFlags { ShowLights = 1, OngoingEvent = 2, Insistent = 4, OnlyAlertOnce = 8, AutoCancel = 16, NoClear = 32, ForegroundService = 64 }

	[Register ("android/app/Notification", DoNotGenerateAcw = true)]
	public partial class Notification : Java.Lang.Object
	{
		public string ContentTitle { get; internal set; }
		public string ContentText { get; internal set; }
		public PendingIntent ContentIntent { get; set; }
		public NotificationFlags Flags { get; set; }
		public int Icon { get; internal set; }
		public int ProgressMax { get; internal set; }
		public int Progress { get; internal set; }

		[Register ("android/app/Notification$Builder", DoNotGenerateAcw = true)]
		public partial class Builder : Java.Lang.Object
		{
			readonly Notification n = new Notification ();
			public Builder (Context context) { }
			public Builder SetSmallIcon (int icon) { n.Icon = icon; return this; }
			public Builder SetLargeIcon (Android.Graphics.Bitmap b) { return this; }
			public Builder SetAutoCancel (bool autoCancel) { n.Flags = autoCancel ? n.Flags | NotificationFlags.AutoCancel : n.Flags & ~NotificationFlags.AutoCancel; return this; }
			public Builder SetContentTitle (string title) { n.ContentTitle = title; return this; }
			public Builder SetProgress (int max, int progress, bool indeterminate) { n.ProgressMax = max; n.Progress = progress; return this; }
			public Notification Build () => new Notification { ContentTitle = n.ContentTitle, ContentText = n.ContentText, ContentIntent = n.ContentIntent, Flags = n.Flags, Icon = n.Icon, ProgressMax = n.ProgressMax, Progress = n.Progress };
		}
	}

	/// <summary>Keeps the notifications now shown, by id.</summary>
	[Register ("android/app/NotificationManager", DoNotGenerateAcw = true)]
	public partial class NotificationManager : Java.Lang.Object
	{
		readonly Dictionary<int, Notification> shown = new Dictionary<int, Notification> ();
		public IReadOnlyDictionary<int, Notification> Shown { get { lock (shown) return new Dictionary<int, Notification> (shown); } }
		public void Notify (int id, Notification notification) { lock (shown) shown [id] = notification; }
		public void Cancel (int id) { lock (shown) shown.Remove (id); }
		public void CancelAll () { lock (shown) shown.Clear (); }
	}
}

namespace Android.App
{
	/// <summary>A window over the current activity: keeps its content and whether it shows.</summary>
	[Register ("android/app/Dialog", DoNotGenerateAcw = true)]
	public partial class Dialog : Java.Lang.Object, IDialogInterface
	{
		public Dialog (Context context) { Context = context; }
		public Context Context { get; }
		public View ContentView { get; private set; }
		public bool IsShowing { get; private set; }
		public bool Cancelable { get; private set; } = true;
		public bool CanceledOnTouchOutside { get; private set; } = true;
		public event EventHandler DismissEvent;
		public virtual void SetContentView (View view) { ContentView = view; }
		public void SetCancelable (bool flag) { Cancelable = flag; }
		public void SetCanceledOnTouchOutside (bool cancel) { CanceledOnTouchOutside = cancel; }
		static readonly List<Dialog> showing = new List<Dialog> ();
		/// <summary>The dialogs on screen, oldest first; a run presses a button of one's ContentView (PerformClick) as a user does.</summary>
		public static IReadOnlyList<Dialog> Showing { get { lock (showing) return showing.ToArray (); } }
		public virtual void Show () { if (IsShowing) return; IsShowing = true; lock (showing) showing.Add (this); }
		public virtual void Dismiss ()
		{
			if (!IsShowing) return;
			IsShowing = false;
			lock (showing) showing.Remove (this);
			DismissEvent?.Invoke (this, EventArgs.Empty);
		}
		public virtual void Cancel () { Dismiss (); }
	}

	[Register ("android/app/AlertDialog", DoNotGenerateAcw = true)]
	public partial class AlertDialog : Dialog
	{
		protected AlertDialog (Context context) : base (context) { }
		public string Title { get; private set; }
		public string Message { get; private set; }

		[Register ("android/app/AlertDialog$Builder", DoNotGenerateAcw = true)]
		public partial class Builder : Java.Lang.Object
		{
			readonly Context context;
			View view;
			string title, message;
			bool cancelable = true;
			public Builder (Context context) { this.context = context; }
			public Builder SetView (View view) { this.view = view; return this; }
			public Builder SetTitle (string title) { this.title = title; return this; }
			public Builder SetMessage (string message) { this.message = message; return this; }
			public Builder SetCancelable (bool cancelable) { this.cancelable = cancelable; return this; }
			public AlertDialog Create ()
			{
				var d = new AlertDialog (context) { Title = title, Message = message };
				d.SetContentView (view);
				d.SetCancelable (cancelable);
				return d;
			}
			public AlertDialog Show () { var d = Create (); d.Show (); return d; }
		}
	}
}

// Stands in for Android: Android.Content. A Context reaches the one stand-in device (Android.App's
// ActivityThread): activities, services and broadcasts start the project's own classes there.
using System;
using System.Collections.Generic;
using Android.OS;
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public abstract partial class Context : Java.Lang.Object
	{
		public const string ActivityService = "activity";
		public const string AlarmService = "alarm";
		public const string AudioService = "audio";
		public const string ClipboardService = "clipboard";
		public const string ConnectivityService = "connectivity";
		public const string InputMethodService = "input_method";
		public const string LayoutInflaterService = "layout_inflater";
		public const string LocationService = "location";
		public const string NotificationService = "notification";
		public const string PowerService = "power";
		public const string TelephonyService = "phone";
		public const string VibratorService = "vibrator";
		public const string WifiService = "wifi";
		public const string WindowService = "window";

		protected Context () { }
		protected Context (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public virtual Context ApplicationContext => Android.App.Application.Context;
		public virtual string PackageName => Android.App.ActivityThread.PackageName;
		public virtual Android.Content.Res.Resources Resources => Android.Content.Res.Resources.System;
		public virtual ContentResolver ContentResolver => ContentResolver.Instance;
		public virtual Android.Content.Res.AssetManager Assets => Resources.Assets;
		public virtual Android.Content.PM.ApplicationInfo ApplicationInfo { get; } = new Android.Content.PM.ApplicationInfo ();
		public virtual Android.Content.PM.PackageManager PackageManager { get; } = new Android.Content.PM.PackageManager ();
		/// <summary>Preferences kept in memory by name for this run, shared by every context.</summary>
		public virtual ISharedPreferences GetSharedPreferences (string name, FileCreationMode mode) => SharedPreferences.Get (name);
		public virtual Android.Graphics.Drawables.Drawable GetDrawable (int id) => Resources.GetDrawable (id);
		public virtual Java.Lang.Object GetSystemService (string name) => Android.App.ActivityThread.GetSystemService (this, name);

		public virtual void StartActivity (Intent intent) { Android.App.ActivityThread.StartActivity (this, intent, -1); }
		public void StartActivity (Type type) { StartActivity (new Intent (this, type)); }
		public virtual ComponentName StartService (Intent service) => Android.App.ActivityThread.StartService (this, service);
		public virtual bool StopService (Intent service) => Android.App.ActivityThread.StopService (service);
		public virtual void SendBroadcast (Intent intent) { Android.App.ActivityThread.SendBroadcast (this, intent); }
		public virtual Intent RegisterReceiver (BroadcastReceiver receiver, IntentFilter filter) => Android.App.ActivityThread.RegisterReceiver (this, receiver, filter);
		public virtual void UnregisterReceiver (BroadcastReceiver receiver) { Android.App.ActivityThread.UnregisterReceiver (receiver); }
	}

	[Register ("android/content/ContextWrapper", DoNotGenerateAcw = true)]
	public partial class ContextWrapper : Context
	{
		public ContextWrapper (Context @base) { BaseContext = @base; }
		protected ContextWrapper (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public virtual Context BaseContext { get; private set; }
		protected virtual void AttachBaseContext (Context @base) { BaseContext = @base; }
	}

	[Register ("android/content/ComponentName", DoNotGenerateAcw = true)]
	public sealed class ComponentName : Java.Lang.Object
	{
		public ComponentName (string pkg, string cls) { PackageName = pkg; ClassName = cls; }
		public ComponentName (Context pkg, string cls) : this (pkg?.PackageName, cls) { }
		public ComponentName (Context pkg, Java.Lang.Class cls) : this (pkg?.PackageName, cls.Name) { Type = cls.Type; }
		public ComponentName (Context pkg, Type type) : this (pkg?.PackageName, type.FullName) { Type = type; }
		public string PackageName { get; }
		public string ClassName { get; }
		internal Type Type { get; }
		public string FlattenToString () => PackageName + "/" + ClassName;
	}

	[Register ("android/content/Intent", DoNotGenerateAcw = true)]
	public partial class Intent : Java.Lang.Object, IParcelable
	{
		public const string ActionBootCompleted = "android.intent.action.BOOT_COMPLETED";
		public const string ActionMain = "android.intent.action.MAIN";
		public const string ActionView = "android.intent.action.VIEW";
		public const string ActionScreenOn = "android.intent.action.SCREEN_ON";
		public const string ActionScreenOff = "android.intent.action.SCREEN_OFF";
		public const string ActionUserPresent = "android.intent.action.USER_PRESENT";
		public const string CategoryLauncher = "android.intent.category.LAUNCHER";
		public const string CategoryDefault = "android.intent.category.DEFAULT";
		public const string CategoryHome = "android.intent.category.HOME";

		Bundle extras;
		readonly List<string> categories = new List<string> ();

		public Intent () { }
		public Intent (string action) { Action = action; }
		public Intent (string action, Android.Net.Uri uri) { Action = action; Data = uri; }
		public Intent (Context packageContext, Type type) { Component = new ComponentName (packageContext, type); }
		public Intent (Context packageContext, Java.Lang.Class cls) { Component = new ComponentName (packageContext, cls); }
		public Intent (Intent o)
		{
			Action = o.Action; Data = o.Data; Type = o.Type; Component = o.Component; Flags = o.Flags; Package = o.Package;
			categories.AddRange (o.categories);
			if (o.extras != null) extras = new Bundle (o.extras);
		}
		public Intent (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public virtual string Action { get; set; }
		public virtual Android.Net.Uri Data { get; set; }
		public virtual string Type { get; set; }
		public virtual string Package { get; set; }
		public virtual ComponentName Component { get; set; }
		public virtual ActivityFlags Flags { get; set; }
		/// <summary>
		/// This returns the live, editable list and gives an empty list when no category was added;
		/// in Android this call returns null when the intent has no categories.
		/// </summary>
		public virtual ICollection<string> Categories => categories;
		public virtual Bundle Extras => extras == null ? null : new Bundle (extras);
		Bundle E => extras ?? (extras = new Bundle ());

		public virtual Intent SetAction (string action) { Action = action; return this; }
		public virtual Intent SetData (Android.Net.Uri data) { Data = data; return this; }
		public virtual Intent SetType (string type) { Type = type; return this; }
		public virtual Intent SetDataAndType (Android.Net.Uri data, string type) { Data = data; Type = type; return this; }
		public virtual Intent SetPackage (string packageName) { Package = packageName; return this; }
		public virtual Intent SetComponent (ComponentName component) { Component = component; return this; }
		public virtual Intent SetClass (Context packageContext, Type type) { Component = new ComponentName (packageContext, type); return this; }
		public virtual Intent SetClassName (string packageName, string className) { Component = new ComponentName (packageName, className); return this; }
		public virtual Intent SetFlags (ActivityFlags flags) { Flags = flags; return this; }
		public virtual Intent AddFlags (ActivityFlags flags) { Flags |= flags; return this; }
		/// <summary>
		/// The list keeps duplicates, so adding the same category twice stores it twice; Android
		/// keeps categories in a set, where a repeated category is stored once.
		/// </summary>
		public virtual Intent AddCategory (string category) { categories.Add (category); return this; }
		public virtual bool HasCategory (string category) => categories.Contains (category);
		public virtual bool HasExtra (string name) => extras != null && extras.ContainsKey (name);
		public virtual Intent PutExtra (string name, string value) { E.PutString (name, value); return this; }
		public virtual Intent PutExtra (string name, int value) { E.PutInt (name, value); return this; }
		public virtual Intent PutExtra (string name, long value) { E.PutLong (name, value); return this; }
		public virtual Intent PutExtra (string name, bool value) { E.PutBoolean (name, value); return this; }
		public virtual Intent PutExtra (string name, double value) { E.PutDouble (name, value); return this; }
		public virtual Intent PutExtra (string name, float value) { E.PutFloat (name, value); return this; }
		public virtual Intent PutExtra (string name, string [] value) { E.PutStringArray (name, value); return this; }
		public virtual Intent PutExtra (string name, byte [] value) { E.PutByteArray (name, value); return this; }
		public virtual Intent PutExtra (string name, Bundle value) { E.PutBundle (name, value); return this; }
		public virtual Intent PutExtra (string name, IParcelable value) { E.PutParcelable (name, value); return this; }
		public virtual Intent PutExtra (string name, Java.IO.ISerializable value) { E.PutSerializable (name, value); return this; }
		public virtual Intent PutExtras (Bundle extras) { E.PutAll (extras); return this; }
		public virtual Intent RemoveExtra (string name) { extras?.Remove (name); return this; }
		public virtual string GetStringExtra (string name) => extras?.GetString (name);
		public virtual int GetIntExtra (string name, int defaultValue) => extras == null ? defaultValue : extras.GetInt (name, defaultValue);
		public virtual long GetLongExtra (string name, long defaultValue) => extras == null ? defaultValue : extras.GetLong (name, defaultValue);
		public virtual bool GetBooleanExtra (string name, bool defaultValue) => extras == null ? defaultValue : extras.GetBoolean (name, defaultValue);
		public virtual double GetDoubleExtra (string name, double defaultValue) => extras != null && extras.ContainsKey (name) ? extras.GetDouble (name) : defaultValue;
		public virtual string [] GetStringArrayExtra (string name) => extras?.GetStringArray (name);
		public virtual byte [] GetByteArrayExtra (string name) => extras?.GetByteArray (name);
		public virtual Bundle GetBundleExtra (string name) => extras?.GetBundle (name);
		public virtual Java.Lang.Object GetParcelableExtra (string name) => extras?.GetParcelable (name);
		public virtual Java.IO.ISerializable GetSerializableExtra (string name) => extras?.GetSerializable (name);
		/// <summary>
		/// This returns the same target intent unchanged and ignores the title; Android wraps the
		/// target in a new chooser intent that carries the title.
		/// </summary>
		public static Intent CreateChooser (Intent target, string title) => target;
	}

	[Flags]
	public enum ActivityFlags
	{
		NoHistory = 0x40000000, SingleTop = 0x20000000, NewTask = 0x10000000, MultipleTask = 0x08000000,
		ClearTop = 0x04000000, ForwardResult = 0x02000000, BroughtToFront = 0x00400000, ResetTaskIfNeeded = 0x00200000,
		ReorderToFront = 0x00020000, NoAnimation = 0x00010000, ClearTask = 0x00008000, TaskOnHome = 0x00004000,
		GrantReadUriPermission = 0x00000001, GrantWriteUriPermission = 0x00000002, FromBackground = 0x00000004, IncludeStoppedPackages = 0x00000020
	}

	[Register ("android/content/IntentFilter", DoNotGenerateAcw = true)]
	public partial class IntentFilter : Java.Lang.Object
	{
		readonly List<string> actions = new List<string> ();
		public IntentFilter () { }
		public IntentFilter (string action) { AddAction (action); }
		public int Priority { get; set; }
		/// <summary>
		/// A null action is skipped here and duplicates are kept, so CountActions counts each call;
		/// Android adds an action only once and does not accept null.
		/// </summary>
		public void AddAction (string action) { if (action != null) actions.Add (action); }
		/// <summary>
		/// The category is dropped, so an IntentFilter here never holds categories; Android stores
		/// each category in the filter.
		/// </summary>
		public void AddCategory (string category) { }
		public bool HasAction (string action) => actions.Contains (action);
		public int CountActions () => actions.Count;
		public string GetAction (int index) => actions [index];
	}

	[Register ("android/content/BroadcastReceiver", DoNotGenerateAcw = true)]
	public abstract partial class BroadcastReceiver : Java.Lang.Object
	{
		public BroadcastReceiver () { }
		protected BroadcastReceiver (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public abstract void OnReceive (Context context, Intent intent);
		/// <summary>
		/// This is fixed at false and AbortBroadcast does nothing; in Android both depend on
		/// whether the broadcast being delivered is ordered.
		/// </summary>
		public bool IsOrderedBroadcast => false;
		public void AbortBroadcast () { }
	}

	[Register ("android/content/DialogInterface", "", "Android.Content.IDialogInterfaceInvoker")]
	public partial interface IDialogInterface : IJavaObject
	{
		void Cancel ();
		void Dismiss ();
	}

	[Register ("android/content/SharedPreferences", "", "Android.Content.ISharedPreferencesInvoker")]
	public partial interface ISharedPreferences : IJavaObject
	{
		ISharedPreferencesEditor Edit ();
		bool Contains (string key);
		string GetString (string key, string defValue);
		int GetInt (string key, int defValue);
		long GetLong (string key, long defValue);
		bool GetBoolean (string key, bool defValue);
		float GetFloat (string key, float defValue);
		IDictionary<string, object> All { get; }
	}

	[Register ("android/content/SharedPreferences$Editor", "", "Android.Content.ISharedPreferencesEditorInvoker")]
	public partial interface ISharedPreferencesEditor : IJavaObject
	{
		ISharedPreferencesEditor PutString (string key, string value);
		ISharedPreferencesEditor PutInt (string key, int value);
		ISharedPreferencesEditor PutLong (string key, long value);
		ISharedPreferencesEditor PutBoolean (string key, bool value);
		ISharedPreferencesEditor PutFloat (string key, float value);
		ISharedPreferencesEditor Remove (string key);
		ISharedPreferencesEditor Clear ();
		bool Commit ();
		void Apply ();
	}

	public enum FileCreationMode { Private = 0, Append = 32768, WorldReadable = 1, WorldWriteable = 2, MultiProcess = 4 }

	[Register ("android/content/ContentResolver", DoNotGenerateAcw = true)]
	public partial class ContentResolver : Java.Lang.Object
	{
		internal static readonly ContentResolver Instance = new ContentResolver ();
		readonly List<(Android.Net.Uri uri, bool desc, Android.Database.ContentObserver obs)> observers = new List<(Android.Net.Uri, bool, Android.Database.ContentObserver)> ();
		public void RegisterContentObserver (Android.Net.Uri uri, bool notifyForDescendents, Android.Database.ContentObserver observer)
		{
			lock (observers) observers.Add ((uri, notifyForDescendents, observer));
		}
		public void UnregisterContentObserver (Android.Database.ContentObserver observer)
		{
			lock (observers) observers.RemoveAll (o => o.obs == observer);
		}
		public void NotifyChange (Android.Net.Uri uri, Android.Database.ContentObserver observer)
		{
			List<Android.Database.ContentObserver> hit;
			lock (observers) hit = observers.FindAll (o => o.uri.ToString () == uri.ToString () || (o.desc && uri.ToString ().StartsWith (o.uri.ToString ()))).ConvertAll (o => o.obs);
			foreach (var o in hit)
				if (o != observer)
					o.DispatchChange (false, uri);
		}
	}
}

namespace Android.Content
{
	[AttributeUsage (AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed partial class BroadcastReceiverAttribute : Attribute
	{
		public string Name { get; set; }
		public string Label { get; set; }
		public string Icon { get; set; }
		public string Permission { get; set; }
		public string Process { get; set; }
		public bool Exported { get; set; }
		public bool Enabled { get; set; }
	}
}

namespace Android.Content.PM
{
	[Flags] public enum ApplicationInfoFlags { System = 1, Debuggable = 2, HasCode = 4, Persistent = 8 }

	[Android.Runtime.Register ("android/content/pm/ApplicationInfo", DoNotGenerateAcw = true)]
	public partial class ApplicationInfo : Java.Lang.Object
	{
		public ApplicationInfoFlags Flags { get; set; } = ApplicationInfoFlags.HasCode;
		public string LoadLabel (PackageManager pm) => PackageManager.Manifest ("label");
	}

	[Android.Runtime.Register ("android/content/pm/PackageInfo", DoNotGenerateAcw = true)]
	public partial class PackageInfo : Java.Lang.Object
	{
		public string PackageName { get; set; }
		public string VersionName { get; set; }
	}

	/// <summary>Answers from the app's AndroidManifest.xml, embedded in the app's assembly under that name.</summary>
	[Android.Runtime.Register ("android/content/pm/PackageManager", DoNotGenerateAcw = true)]
	public partial class PackageManager : Java.Lang.Object
	{
		static System.Xml.Linq.XElement manifest;

		/// <summary>An attribute of the manifest ("package") or of its application element (android:label, ...).</summary>
		internal static string Manifest (string name)
		{
			if (manifest == null) {
				foreach (var asm in AppDomain.CurrentDomain.GetAssemblies ()) {
					if (asm.IsDynamic)
						continue;
					using (var s = asm.GetManifestResourceStream ("AndroidManifest.xml"))
						if (s != null) { manifest = System.Xml.Linq.XElement.Load (s); break; }
				}
				if (manifest == null)
					return null;
			}
			System.Xml.Linq.XNamespace android = "http://schemas.android.com/apk/res/android";
			return (string) manifest.Attribute (name) ?? (string) manifest.Attribute (android + name)
				?? (string) manifest.Element ("application")?.Attribute (android + name);
		}

		/// <summary>
		/// Any package name gets this app's own version name from its manifest; Android throws
		/// NameNotFoundException for a package that is not installed.
		/// </summary>
		public PackageInfo GetPackageInfo (string packageName, int flags) =>
			new PackageInfo { PackageName = packageName, VersionName = Manifest ("versionName") };
	}

	public enum Permission { Denied = -1, Granted = 0 }
	public enum LaunchMode { Multiple = 0, SingleTop = 1, SingleTask = 2, SingleInstance = 3 }
	public enum ScreenOrientation { Unspecified = -1, Landscape = 0, Portrait = 1, User = 2, Behind = 3, Sensor = 4, Nosensor = 5, SensorLandscape = 6, SensorPortrait = 7, FullSensor = 10 }
	[Flags]
	public enum ConfigChanges
	{
		Mcc = 1, Mnc = 2, Locale = 4, Touchscreen = 8, Keyboard = 16, KeyboardHidden = 32, Navigation = 64, Orientation = 128,
		ScreenLayout = 256, UiMode = 512, ScreenSize = 1024, SmallestScreenSize = 2048, Density = 4096, LayoutDirection = 8192, FontScale = 1073741824
	}
}

namespace Android.Content.Res
{
	public enum Orientation { Undefined = 0, Portrait = 1, Landscape = 2, Square = 3 }

	/// <summary>The app's assets: files in the "Assets" folder beside the program.</summary>
	[Android.Runtime.Register ("android/content/res/AssetManager", DoNotGenerateAcw = true)]
	public sealed partial class AssetManager : Java.Lang.Object
	{
		static string Full (string path) => System.IO.Path.Combine (AppContext.BaseDirectory, "Assets", path);
		internal bool Exists (string path) => System.IO.File.Exists (Full (path));
		public System.IO.Stream Open (string fileName) => Exists (fileName) ? System.IO.File.OpenRead (Full (fileName)) : throw new Java.IO.FileNotFoundException (fileName);
	}

	[Android.Runtime.Register ("android/content/res/Configuration", DoNotGenerateAcw = true)]
	public sealed partial class Configuration : Java.Lang.Object
	{
		public Configuration () { SetToDefaults (); }
		public Orientation Orientation { get; set; }
		public float FontScale { get; set; }
		public Java.Util.Locale Locale { get; set; }
		public void SetToDefaults () { Orientation = Orientation.Portrait; FontScale = 1f; Locale = Java.Util.Locale.Default; }
	}

	[Android.Runtime.Register ("android/content/res/Resources", DoNotGenerateAcw = true)]
	public partial class Resources : Java.Lang.Object
	{
		public static Resources System { get; } = new Resources ();
		public Configuration Configuration { get; private set; } = new Configuration ();
		public Android.Util.DisplayMetrics DisplayMetrics { get; } = new Android.Util.DisplayMetrics ();
		/// <summary>
		/// The metrics argument is ignored and only the configuration is replaced; Android updates
		/// the display metrics as well.
		/// </summary>
		public void UpdateConfiguration (Configuration config, Android.Util.DisplayMetrics metrics) { Configuration = config; }
		// No resource compiler ran here, so resource ids name no values: colours read as 0 (transparent) and drawables as empty images.
		public Android.Graphics.Color GetColor (int id) => new Android.Graphics.Color (0);
		public Android.Graphics.Drawables.Drawable GetDrawable (int id) => new Android.Graphics.Drawables.BitmapDrawable ((Android.Graphics.Bitmap) null);
		/// <summary>
		/// Every id throws NotFoundException here, so raw resources can never be opened; Android
		/// opens the raw resource that the id names.
		/// </summary>
		public System.IO.Stream OpenRawResource (int id) => throw new NotFoundException ("Resource ID #0x" + id.ToString ("x"));
		public AssetManager Assets { get; } = new AssetManager ();

		public partial class NotFoundException : Java.Lang.RuntimeException
		{
			public NotFoundException (string name) : base (name) { }
		}
		// The framework's own view ids that apps look up by name; any other name is not found (0).
		static readonly string [] frameworkIds = { "search_edit_frame", "search_mag_icon", "search_plate", "search_src_text", "search_close_btn" };
		/// <summary>
		/// Only the full "android:id/" form is found, and defType and defPackage are ignored, so a
		/// bare name with type "id" and package "android" gives 0; Android resolves that bare form
		/// too.
		/// </summary>
		public int GetIdentifier (string name, string defType, string defPackage)
		{
			const string prefix = "android:id/";
			int i = name != null && name.StartsWith (prefix, StringComparison.Ordinal) ? Array.IndexOf (frameworkIds, name.Substring (prefix.Length)) : -1;
			return i < 0 ? 0 : 0x01020100 + i;
		}
	}
}

namespace Android.Content
{
	[Register ("android/content/ClipData", DoNotGenerateAcw = true)]
	public partial class ClipData : Java.Lang.Object
	{
		ClipData (string label, string text) { Label = label; Text = text; }
		public string Label { get; }
		internal string Text { get; }
		public static ClipData NewPlainText (string label, string text) => new ClipData (label, text);
		public int ItemCount => 1;
	}

	[Register ("android/content/ClipboardManager", DoNotGenerateAcw = true)]
	public partial class ClipboardManager : Java.Lang.Object
	{
		public ClipData PrimaryClip { get; set; }
		public bool HasPrimaryClip => PrimaryClip != null;
	}
}

namespace Android.Content
{
	sealed class SharedPreferences : Java.Lang.Object, ISharedPreferences
	{
		static readonly Dictionary<string, SharedPreferences> all = new Dictionary<string, SharedPreferences> ();
		readonly Dictionary<string, object> values = new Dictionary<string, object> ();
		internal static SharedPreferences Get (string name) { lock (all) return all.TryGetValue (name, out var p) ? p : all [name] = new SharedPreferences (); }
		/// <summary>
		/// A stored value of another type yields the default here; Android throws
		/// ClassCastException when a key holds a value of a different type.
		/// </summary>
		T Read<T> (string key, T def) { lock (values) return values.TryGetValue (key, out var v) && v is T t ? t : def; }
		public IDictionary<string, object> All { get { lock (values) return new Dictionary<string, object> (values); } }
		public bool Contains (string key) { lock (values) return values.ContainsKey (key); }
		public string GetString (string key, string defValue) => Read (key, defValue);
		public int GetInt (string key, int defValue) => Read (key, defValue);
		public long GetLong (string key, long defValue) => Read (key, defValue);
		public bool GetBoolean (string key, bool defValue) => Read (key, defValue);
		public float GetFloat (string key, float defValue) => Read (key, defValue);
		public ISharedPreferencesEditor Edit () => new Editor (this);

		sealed class Editor : Java.Lang.Object, ISharedPreferencesEditor
		{
			readonly SharedPreferences prefs;
			readonly Dictionary<string, object> changes = new Dictionary<string, object> ();
			bool clear;
			public Editor (SharedPreferences prefs) { this.prefs = prefs; }
			ISharedPreferencesEditor Put (string key, object value) { changes [key] = value; return this; }
			public ISharedPreferencesEditor PutString (string key, string value) => Put (key, value);
			public ISharedPreferencesEditor PutInt (string key, int value) => Put (key, value);
			public ISharedPreferencesEditor PutLong (string key, long value) => Put (key, value);
			public ISharedPreferencesEditor PutBoolean (string key, bool value) => Put (key, value);
			public ISharedPreferencesEditor PutFloat (string key, float value) => Put (key, value);
			public ISharedPreferencesEditor Remove (string key) => Put (key, null);
			public ISharedPreferencesEditor Clear () { clear = true; return this; }
			public bool Commit ()
			{
				lock (prefs.values) {
					if (clear) prefs.values.Clear ();
					foreach (var kv in changes)
						if (kv.Value == null) prefs.values.Remove (kv.Key); else prefs.values [kv.Key] = kv.Value;
				}
				// Nothing is written to storage and the result is always true; Android writes to
				// disk and returns false if the write fails.
				return true;
			}
			/// <summary>
			/// This commits at once on the calling thread; Android updates memory at once but
			/// writes to disk in the background.
			/// </summary>
			public void Apply () { Commit (); }
		}
	}
}

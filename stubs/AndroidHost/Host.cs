// Stands in for the Android device starting the app: on its own main thread it prepares the main
// looper, creates the [Application] class and runs its OnCreate, launches the MainLauncher activity
// (which launches the next, as on a device) and turns the main looper until stopped.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.OS;
using Android.Runtime;
using Xamarin.Forms.Platform.Android;
using Page = Xamarin.Forms.Page;

namespace AndroidHost
{
	public sealed class Host : IDisposable
	{
		static Host s_running;
		readonly Handler _main = new Handler(Looper.MainLooper);
		readonly List<Exception> _errors = new List<Exception>();
		readonly TaskCompletionSource<FormsAppCompatActivity> _shown = new TaskCompletionSource<FormsAppCompatActivity>(TaskCreationOptions.RunContinuationsAsynchronously);
		Thread _thread;

		Host() { }

		/// <summary>The app's Android application object (its [Application] class).</summary>
		public Android.App.Application Application { get; private set; }

		/// <summary>The Forms activity that showed the app (MainActivity).</summary>
		public FormsAppCompatActivity Activity { get; private set; }

		public Xamarin.Forms.Application App => Xamarin.Forms.Application.Current;

		/// <summary>The innermost page on screen (through modals, navigation and tabs).</summary>
		public Page CurrentPage => Invoke(() => Activity.Platform?.CurrentPage);

		/// <summary>Exceptions thrown on the main thread after the start; the looper goes on.</summary>
		public IReadOnlyList<Exception> Errors { get { lock (_errors) return _errors.ToList(); } }

		/// <summary>
		/// Starts the app as Android would and returns once its Forms activity is resumed. The cloud
		/// base address goes into the app's settings (LHAIOTEnvironment.AIOTURL_Header, IRURL_Header) first; null
		/// keeps the setting as it is. One start per process: a second call returns the running host.
		/// </summary>
		public static Host Start(string cloudBaseAddress = null, TimeSpan? timeout = null)
		{
			lock (typeof(Host))
			{
				if (s_running != null)
					return s_running;
				if (cloudBaseAddress != null)
				{
					LorlaRia.LHAIOTEnvironment.AIOTURL_Header = cloudBaseAddress;
					// The cloud stand-in answers the AC partner's IR brand service too.
					LorlaRia.LHAIOTEnvironment.IRURL_Header = cloudBaseAddress;
					// WeChat's sign-in server (api.weixin.qq.com, asked by LHWeiXinUser) is the cloud stand-in's /sns/ routes here.
					System.Net.WebRequest.RegisterPrefix("https://api.weixin.qq.com/", new Redirect(cloudBaseAddress));
					// The host the app probes for reachability is, on this machine, the cloud.
					var hosts = System.Environment.GetEnvironmentVariable("ALNORIO_HOSTS");
					if (hosts == null || !hosts.Contains("connectivity-check.example="))
						System.Environment.SetEnvironmentVariable("ALNORIO_HOSTS", "connectivity-check.example=" + new Uri(cloudBaseAddress).Authority + (hosts == null ? "" : ";" + hosts));
				}
				var host = new Host();
				host._thread = new Thread(host.Main) { Name = "main", IsBackground = true };
				host._thread.Start();
				if (!host._shown.Task.Wait(timeout ?? TimeSpan.FromSeconds(180)))
					throw new TimeoutException("The app showed no Forms activity in time.");
				host.Activity = host._shown.Task.Result;
				return s_running = host;
			}
		}

		void Main()
		{
			Looper.PrepareMainLooper();
			SynchronizationContext.SetSynchronizationContext(new MainSynchronizationContext(_main));
			// Android's runtime finds an assembly asked for by its file name ("CynoRen.dll") too.
			AppDomain.CurrentDomain.AssemblyResolve += (sender, e) =>
				e.Name.Split(',')[0] is var file && file.EndsWith(".dll", StringComparison.OrdinalIgnoreCase) ? Assembly.Load(file.Substring(0, file.Length - 4)) : null;
			try
			{
				// The app's Java classes that its bindings call: the radio SDK's (its stand-in, stubs/RennerioTing)
				RennerioTing.CommonRequest.Load();
				var appAssembly = Assembly.Load("AlnoRio.Droid");
				var types = appAssembly.GetTypes();
				var appType = types.Single(t => t.IsDefined(typeof(ApplicationAttribute), false));
				var launcher = types.Single(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
				Application = (Android.App.Application)Activator.CreateInstance(appType, IntPtr.Zero, JniHandleOwnership.DoNotTransfer);
				Application.RegisterActivityLifecycleCallbacks(new Watcher(this));
				ActivityThread.Instrumentation.CallApplicationOnCreate(Application);
				Application.StartActivity(launcher);
			}
			catch (Exception e)
			{
				_shown.TrySetException(e);
				return;
			}
			while (true)
			{
				try
				{
					Looper.Loop();
					return;
				}
				catch (Exception e)
				{
					if (_shown.TrySetException(e))
						return;
					Console.Error.WriteLine("Exception on the main thread: " + e);
					lock (_errors)
						_errors.Add(e);
				}
			}
		}

		/// <summary>Runs func on the main thread and returns its result.</summary>
		public T Invoke<T>(Func<T> func) => Looper.MainLooper.IsCurrentThread ? func() : InvokeAsync(() => Task.FromResult(func())).GetAwaiter().GetResult();

		public void Invoke(Action action) => Invoke(() => { action(); return true; });

		/// <summary>Runs func on the main thread; its awaits come back to the main thread.</summary>
		public Task<T> InvokeAsync<T>(Func<Task<T>> func)
		{
			var done = new TaskCompletionSource<T>(TaskCreationOptions.RunContinuationsAsynchronously);
			_main.Post(async () =>
			{
				try { done.SetResult(await func()); }
				catch (Exception e) { done.SetException(e); }
			});
			return done.Task;
		}

		public Task InvokeAsync(Func<Task> func) => InvokeAsync(async () => { await func(); return true; });

		/// <summary>Checks condition on the main thread every 50 ms until it holds or timeout passes.</summary>
		public bool WaitFor(Func<bool> condition, TimeSpan timeout)
		{
			var until = DateTime.UtcNow + timeout;
			while (!Invoke(condition))
			{
				if (DateTime.UtcNow >= until)
					return false;
				Thread.Sleep(50);
			}
			return true;
		}

		/// <summary>What the app shows: the main page down through navigation and tabs, then each modal page.</summary>
		public string Describe() => Invoke(() =>
		{
			var app = App;
			if (app == null)
				return "no Forms application";
			var text = new StringBuilder("MainPage: " + Chain(app.MainPage));
			foreach (var modal in app.MainPage?.Navigation.ModalStack ?? new List<Page>())
				text.Append("\nModal: " + Chain(modal));
			return text.ToString();
		});

		static string Chain(Page page)
		{
			if (page == null)
				return "(none)";
			var text = page.GetType().FullName + (string.IsNullOrEmpty(page.Title) ? "" : " \"" + page.Title + "\"");
			if (page is Xamarin.Forms.NavigationPage nav)
				return text + " (stack " + nav.StackDepth + ") > " + Chain(nav.CurrentPage);
			if (page is Xamarin.Forms.TabbedPage tabs)
				return text + " [tab " + (tabs.Children.IndexOf(tabs.CurrentPage) + 1) + "/" + tabs.Children.Count + "] > " + Chain(tabs.CurrentPage);
			return text;
		}

		/// <summary>Stops the main looper (for good: Android's main looper cannot loop again).</summary>
		public void Stop()
		{
			Looper.MainLooper.Quit();
			if (Thread.CurrentThread != _thread)
				_thread.Join();
		}

		public void Dispose() => Stop();

		/// <summary>Creates the request for a URL of another host at the same path and query on this machine.</summary>
		class Redirect : System.Net.IWebRequestCreate
		{
			readonly string _base;
			public Redirect(string baseAddress) { _base = baseAddress.TrimEnd('/'); }
			public System.Net.WebRequest Create(Uri uri) => System.Net.WebRequest.CreateHttp(_base + uri.PathAndQuery);
		}

		class Watcher : Java.Lang.Object, Android.App.Application.IActivityLifecycleCallbacks
		{
			readonly Host _host;
			public Watcher(Host host) { _host = host; }
			public void OnActivityResumed(Activity activity)
			{
				if (activity is FormsAppCompatActivity forms)
					_host._shown.TrySetResult(forms);
			}
			public void OnActivityCreated(Activity activity, Bundle savedInstanceState) { }
			public void OnActivityDestroyed(Activity activity) { }
			public void OnActivityPaused(Activity activity) { }
			public void OnActivitySaveInstanceState(Activity activity, Bundle outState) { }
			public void OnActivityStarted(Activity activity) { }
			public void OnActivityStopped(Activity activity) { }
		}
	}

	/// <summary>The main thread's SynchronizationContext (Android's runtime installs one): awaits on the main thread resume on the main looper.</summary>
	class MainSynchronizationContext : SynchronizationContext
	{
		readonly Handler _main;
		public MainSynchronizationContext(Handler main) { _main = main; }
		public override void Post(SendOrPostCallback d, object state) => _main.Post(() => d(state));
		public override void Send(SendOrPostCallback d, object state)
		{
			if (Looper.MainLooper.IsCurrentThread)
				d(state);
			else
				using (var done = new ManualResetEventSlim())
				{
					_main.Post(() => { try { d(state); } finally { done.Set(); } });
					done.Wait();
				}
		}
		public override SynchronizationContext CreateCopy() => this;
	}
}

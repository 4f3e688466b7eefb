// Stands in for Xamarin.Forms.Platform.Android's platform services (Device.PlatformServices): what
// Xamarin.Forms asks of the platform, answered on the headless main thread without drawing.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Android.OS;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
	internal class AndroidPlatformServices : IPlatformServices
	{
		static readonly HttpClient s_http = new HttpClient();
		static Handler s_handler = new Handler(Looper.MainLooper);
		readonly Assembly _appAssembly;
		readonly string _storeDir;

		public AndroidPlatformServices(Assembly appAssembly, string storeDir)
		{
			_appAssembly = appAssembly;
			_storeDir = storeDir;
		}

		/// <summary>Where Device.OpenUri sends a uri (an ACTION_VIEW intent on a device).</summary>
		public Action<Uri> OpenUri { get; set; }

		/// <summary>What Application.Quit does (finishing the activity on a device).</summary>
		public Action Quit { get; set; }

		public bool IsInvokeRequired => !Looper.MainLooper.IsCurrentThread;

		public string RuntimePlatform => Device.Android;

		public OSAppTheme RequestedTheme => OSAppTheme.Light;

		public void BeginInvokeOnMainThread(Action action) => s_handler.Post(action);

		public void StartTimer(TimeSpan interval, Func<bool> callback) => StartTimer((long)interval.TotalMilliseconds, callback);

		/// <summary>Runs callback every interval ms on the main looper while it returns true.</summary>
		internal static void StartTimer(long interval, Func<bool> callback)
		{
			s_handler.PostDelayed(() =>
			{
				if (callback())
					StartTimer(interval, callback);
			}, interval);
		}

		public Ticker CreateTicker() => new AndroidTicker();

		public Assembly[] GetAssemblies()
		{
			// The app's assemblies are all in the package on a device: load each one beside the app.
			var seen = new HashSet<string>(AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetName().Name));
			foreach (var file in Directory.GetFiles(Path.GetDirectoryName(_appAssembly.Location), "*.dll"))
			{
				var name = Path.GetFileNameWithoutExtension(file);
				if (!seen.Add(name) || name.StartsWith("System") || name.StartsWith("Microsoft"))
					continue;
				try { Assembly.Load(AssemblyName.GetAssemblyName(file)); }
				catch (Exception e) when (e is IOException || e is BadImageFormatException) { }
			}
			return AppDomain.CurrentDomain.GetAssemblies();
		}

		public string GetHash(string input) => GetMD5Hash(input);

		public string GetMD5Hash(string input)
		{
			using (var md5 = MD5.Create())
				return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(input)).Select(b => b.ToString("x2")));
		}

		public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
		{
			// Android text sizes in sp.
			switch (size)
			{
				case NamedSize.Micro: return 10;
				case NamedSize.Small: return 14;
				case NamedSize.Medium: return 17;
				case NamedSize.Large: return 22;
				case NamedSize.Body: return 16;
				case NamedSize.Caption: return 12;
				case NamedSize.Header: return 96;
				case NamedSize.Title: return 24;
				case NamedSize.Subtitle: return 16;
				default: return 14;
			}
		}

		public Color GetNamedColor(string name) => Color.Default;

		public async Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken)
		{
			var response = await s_http.GetAsync(uri, cancellationToken).ConfigureAwait(false);
			response.EnsureSuccessStatusCode();
			return await response.Content.ReadAsStreamAsync().ConfigureAwait(false);
		}

		public IIsolatedStorageFile GetUserStoreForApplication() => new IsolatedStorageFile(_storeDir);

		public void OpenUriAction(Uri uri) => OpenUri?.Invoke(uri);

		public void QuitApplication() => Quit?.Invoke();

		public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint)
		{
			// Nothing is drawn: text views measure their text at the font size, other views at nothing.
			var text = view.GetType().GetProperty("Text")?.GetValue(view) as string ?? "";
			var fontSize = view.GetType().GetProperty("FontSize")?.GetValue(view) as double? ?? 14;
			if (text.Length == 0)
				return new SizeRequest(new Size(0, 0));
			var width = text.Length * fontSize * 0.6;
			var lines = double.IsInfinity(widthConstraint) || widthConstraint <= 0 ? 1 : Math.Ceiling(width / widthConstraint);
			return new SizeRequest(new Size(Math.Min(width, double.IsInfinity(widthConstraint) ? width : widthConstraint), lines * fontSize * 1.2));
		}
	}

	/// <summary>The animation ticker: signals every frame (16 ms) on the main thread while enabled.</summary>
	internal class AndroidTicker : Ticker
	{
		int _generation;

		protected override void EnableTimer()
		{
			int generation = ++_generation;
			AndroidPlatformServices.StartTimer(16, () =>
			{
				if (generation != _generation)
					return false;
				SendSignals();
				return true;
			});
		}

		protected override void DisableTimer() => _generation++;
	}
}

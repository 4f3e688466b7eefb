// Stands in for Xamarin.Forms.Platform.Android's Forms (namespace Xamarin.Forms): Init installs the
// platform that the Xamarin.Forms package runs on (platform services on Android's main looper,
// device info, system styles, renderer and effect registration), headless.
using System;
using System.IO;
using Android.Content;
using Android.OS;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.Android;

namespace Xamarin.Forms
{
	public static class Forms
	{
		/// <summary>The activity that called Init last.</summary>
		public static Context Context { get; private set; }

		public static bool IsInitialized { get; private set; }

		/// <summary>Call on the main thread (the main looper's).</summary>
		public static void Init(Context activity, Bundle bundle)
		{
			Context = activity ?? throw new ArgumentNullException(nameof(activity));
			if (IsInitialized)
				return;
			if (Looper.MainLooper.Thread == null)
				Looper.PrepareMainLooper();

			var metrics = activity.Resources?.DisplayMetrics;
			// A phone of 1080 x 1920 pixels at density 3 when the context reports no screen.
			Device.Info = metrics != null && metrics.WidthPixels > 0 && metrics.Density > 0
				? new AndroidDeviceInfo(metrics.WidthPixels, metrics.HeightPixels, metrics.Density)
				: new AndroidDeviceInfo(1080, 1920, 3);
			Device.SetIdiom(TargetIdiom.Phone);
			Device.PlatformServices = new AndroidPlatformServices(activity.GetType().Assembly,
				Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), "IsolatedStorage", activity.GetType().Assembly.GetName().Name))
			{
				OpenUri = uri => Context.StartActivity(new Intent(Intent.ActionView, global::Android.Net.Uri.Parse(uri.ToString()))),
				Quit = () => (Context as global::Android.App.Activity)?.Finish(),
			};
			DependencyService.RegisterSingleton<ISystemResourcesProvider>(new ResourcesProvider());
			ResourceManager.Init(activity.GetType().Assembly);
			Registrar.RegisterAll(new[] { typeof(ExportRendererAttribute), typeof(ExportCellAttribute) });
			ExpressionSearch.Default = new AndroidExpressionSearch();
			IsInitialized = true;
		}
	}
}

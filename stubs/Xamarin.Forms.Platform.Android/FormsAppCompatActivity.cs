// Stands in for Xamarin.Forms.Platform.Android's FormsAppCompatActivity: the activity that runs a
// Xamarin.Forms application. LoadApplication makes it the current application and shows its main
// page on the headless Platform; the activity's lifecycle starts, sleeps and resumes it. Its support
// action bar is the toolbar that ToolbarResource names, as Forms' activity builds it in OnCreate.
using System;
using System.ComponentModel;
using Android.Support.V7.App;

namespace Xamarin.Forms.Platform.Android
{
	public class FormsAppCompatActivity : AppCompatActivity
	{
		Xamarin.Forms.Application _application;
		bool _started;
		bool _paused;

		public static int ToolbarResource { get; set; }

		/// <summary>Shows the application's pages (null until LoadApplication).</summary>
		public Platform Platform { get; private set; }

		protected override void OnCreate(global::Android.OS.Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			SetSupportActionBar(ToolbarResource != 0 ? (global::Android.Support.V7.Widget.Toolbar)LayoutInflater.Inflate(ToolbarResource, null) : new global::Android.Support.V7.Widget.Toolbar(this));
		}

		protected void LoadApplication(Xamarin.Forms.Application application)
		{
			_application = application ?? throw new ArgumentNullException(nameof(application));
			Xamarin.Forms.Application.Current = application;
			Platform = new Platform(application);
			application.PropertyChanged += OnApplicationPropertyChanged;
			Platform.SetPage(application.MainPage);
			if (_started)
				application.SendStart();
		}

		void OnApplicationPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == nameof(Xamarin.Forms.Application.MainPage))
				Platform.SetPage(_application.MainPage);
		}

		protected override void OnStart()
		{
			base.OnStart();
			if (_started)
				return;
			_started = true;
			_application?.SendStart();
		}

		protected override void OnResume()
		{
			base.OnResume();
			if (_paused)
			{
				_paused = false;
				_application?.SendResume();
			}
			Platform?.Show();
		}

		public override void OnBackPressed()
		{
			if (Platform?.SendBackButtonPressed() != true)
				base.OnBackPressed();
		}

		protected override void OnPause()
		{
			_paused = true;
			Platform?.Hide();
			_application?.SendSleep();
			base.OnPause();
		}
	}
}

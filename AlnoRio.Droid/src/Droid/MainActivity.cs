/*
 * Hosts the shared Xamarin.Forms app in a single portrait Android activity. OnCreate registers the
 * Android service classes with DependencyService, loads App, starts third-party SDKs and HockeyApp
 * reporting, and stores itself in the static MActivity for other code to reach. A content observer
 * on a system setting adds or removes the activity as a global layout listener. Each layout pass
 * then resizes the decor view to the visible display frame once and unregisters. OnPause and
 * OnResume toggle LorlaRia's DontSetNaviBar flag, and OnResume can show a one-time prompt when
 * animations are turned off.
 */
using Android.Content;
using Android.Content.PM;
using Android.Database;
using Android.OS;
using Android.Provider;
using Android.Views;
using Android.Widget;
using Mivaria.Galdato;
using AlnoRio;
using AlnoRio.Droid;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;
using HockeyApp.Android;
using HockeyApp.Android.Metrics;
using Android.App;
using Android.Graphics;
using CynoRenAndroid;
using PelreDor;
using LHIFTCOMAndroid;
using FormsToolkit;
using System;
using LorlaRiaAndroid;
using LHAbstractLogic;
using FFImageLoading.Forms.Droid;

namespace AlnoRio.Droid
{
	[Activity(Label = "MainActivity", LaunchMode = LaunchMode.SingleTask, ScreenOrientation = ScreenOrientation.Portrait, ConfigurationChanges = Android.Content.PM.ConfigChanges.KeyboardHidden | Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize)]
	public class MainActivity : Xamarin.Forms.Platform.Android.FormsAppCompatActivity, ViewTreeObserver.IOnGlobalLayoutListener
	{
		AlnoRio.App MLoadApp;

		public static readonly string WXAPP_ID = "YOUR_WECHAT_APP_ID";
		public static readonly string WXAPP_SECRET = "YOUR_WECHAT_APP_SECRET";

		public static readonly string TELLAVIO_APP_KEY = "YOUR_TELLAVIO_APP_KEY";
		public static readonly string TELLAVIO_PACK_ID = "com.example.smarthome";
		public static readonly string TELLAVIO_APP_SECRET = "YOUR_TELLAVIO_APP_SECRET";

		/// <summary>
		/// Created and registered in InitSDK; static so other code shares the same instance.
		/// </summary>
		public static Com.Tencent.MM.Sdk.Openapi.IWXAPI WxApi;
		/// <summary>
		/// Assigned in OnCreate after LoadApplication; the navigation-bar observer and the layout
		/// handlers reach the activity only through it.
		/// </summary>
		public static MainActivity MActivity;
		/// <summary>
		/// Repeat interval in milliseconds for StartAlarmService: 2 * 60 * 1000 = 120000 ms, two
		/// minutes.
		/// </summary>
		public static int ALARM_INTERVAL = 2 * 60 * 1000;
		/// <summary>
		/// Request code for the wake-up broadcast; with UpdateCurrent, repeated StartAlarmService
		/// calls update the same pending intent instead of creating another.
		/// </summary>
		public static int REQUEST_CODE = 6666;

		public const string HockeyAppId = "YOUR_HOCKEYAPP_APP_ID";

		/// <summary>
		/// Set when the animation prompt is shown and never cleared, so OnResume shows that prompt
		/// at most once per activity instance.
		/// </summary>
		private bool isAnimSettingCancel = false;
		public static bool isAnimClose = false;
		public View ContentView;
		/// <summary>
		/// Last height applied to the decor view; it starts at 0, so the first layout pass applies
		/// any nonzero height.
		/// </summary>
		private int usableHeightPrevious;

		/// <summary>
		/// OnCreate
		/// </summary>
		/// <param name="savedInstanceState"></param>
		protected override void OnCreate(Bundle savedInstanceState)
		{
			// Set before base.OnCreate so the app-compat Forms activity inflates this toolbar
			// layout.
			global::Xamarin.Forms.Platform.Android.FormsAppCompatActivity.ToolbarResource = AlnoRio.Droid.Resource.Layout.Toolbar;

			base.OnCreate(savedInstanceState);

			// Image renderer and Forms are initialised before the service registrations and
			// LoadApplication, so pages built by App can use them.
			CachedImageRenderer.Init();
			global::Xamarin.Forms.Forms.Init(this, savedInstanceState);
			// This app's Android implementations of the shared code's DependencyService interfaces.
			Xamarin.Forms.DependencyService.Register<LHAutoStart_Android>();
			Xamarin.Forms.DependencyService.Register<LHDownloadApk_Android>();
			Xamarin.Forms.DependencyService.Register<LHMediaPlayer_Android>();
			Xamarin.Forms.DependencyService.Register<LHMediaRecorder_Android>();
			Xamarin.Forms.DependencyService.Register<LHLoginPara_Android>();
			Xamarin.Forms.DependencyService.Register<LHWXRequestCode_Android>();
			Xamarin.Forms.DependencyService.Register<LHPush_Android>();
			Xamarin.Forms.DependencyService.Register<LHClipPhoto_Android>();
			Xamarin.Forms.DependencyService.Register<LHSpeechRecognizer_Android>();
			Xamarin.Forms.DependencyService.Register<LHSpeechSynthesizer_Android>();
			Xamarin.Forms.DependencyService.Register<LHWatchSupport_Android>();
			Xamarin.Forms.DependencyService.Register<LHTodayExtensionDataManager_Android>();
			MLoadApp = new AlnoRio.App();
			LoadApplication(MLoadApp);

			MActivity = this;
			// Gives shared code this activity's Android task id.
			App.TaskId = TaskId;

			InitSDK();

			//注册监听navigationbar显示状态
			MActivity.ContentResolver.RegisterContentObserver(Settings.System.GetUriFor("navigationbar_is_min"), true, new NaviChangeContentObserver(new Handler()));
			LHAppConstants.AndroidPhoneModel = LHAutoStartTool.GetPhoneModel();
			// The auto-start prompt appears on each launch until the user confirms once;
			// cancelling saves nothing, so the prompt returns next time.
			if (!LHAutoStartTool.GetAutoSartStatus())
			{
				ShowDialog(
					this,
					LHAppConstants.CustomDialog_Message,
					LHAppConstants.CustomDialog_Negative,
					LHAppConstants.CustomDialog_Positive,
					(sender, e) =>
					{
					},
					(sender, e) =>
					{
						LHAutoStartTool.SaveAutoStartStatus(true);
						LHAutoStartTool.GotoAutoStartPage(this, LHAutoStartTool.GetPhoneModel());
					}, 
					true
				);
			}

			// With no stored user id and no token, the login flow starts, unless a modal page is
			// already on the stack.
			if (string.IsNullOrWhiteSpace(LHUser.instance.UserId) && string.IsNullOrWhiteSpace(LHUser.instance.Token) && App.TabMainPage.Navigation.ModalStack.Count <= 0)
			{
				App.TabMainPage?.OnLogin();
			}


			ContentView = Window.DecorView.FindViewById(Resource.Id.content);
			// OnResume registers the crash manager again, this time with the app id.
			MetricsManager.Register(Application, HockeyAppId);
			CrashManager.Register(this);
			// Uses the user name known at creation; a later login does not update it here.
			FeedbackManager.SetUserName(LHUser.instance.UserName);
		}

		protected override void OnPause()
		{
			// While the main page is visible, leaving the activity stops LorlaRia from changing the
			// navigation bar; OnResume clears the flag again.
			if(Xamarin.Forms.Application.Current.MainPage.IsVisible)
			{
				LorlaRia.LorlaRia.DontSetNaviBar = true;
			}

			base.OnPause();
		}

		public override void OnConfigurationChanged(Android.Content.Res.Configuration newConfig)
		{
			base.OnConfigurationChanged(newConfig);
			// Portrait restores the toolbar layout, leaves fullscreen and asks the root navigation
			// page to rebuild its toolbar; any other orientation goes fullscreen.
			if (newConfig.Orientation == Android.Content.Res.Orientation.Portrait)
			{
				global::Xamarin.Forms.Platform.Android.FormsAppCompatActivity.ToolbarResource = AlnoRio.Droid.Resource.Layout.Toolbar;
				Window.ClearFlags(WindowManagerFlags.Fullscreen);

				((global::BelroTor.LHBaseNavigationRootPage)App.LHRootNavigationPage)?.RefleshToolBarAction?.Invoke();
			}
			else
			{
				Window.AddFlags(WindowManagerFlags.Fullscreen);
			}
		}

		/// <summary>
		/// 初始化第三方 SDK
		/// </summary>
		private void InitSDK()
		{
			MR.Gestures.Android.Settings.LicenseKey = "";

			//注册微信Api
			WxApi = Com.Tencent.MM.Sdk.Openapi.WXAPIFactory.CreateWXAPI(this, WXAPP_ID, true);
			// Registration uses the same app id the API was created with, before any other code
			// uses WxApi.
			WxApi.RegisterApp(WXAPP_ID);

			// The context is in place before CynoRenAndroid.Init runs on the next line.
			ApplicationInstance.Instance.Context = ApplicationContext;
			CynoRenAndroid.CynoRenAndroid.Init(TELLAVIO_APP_KEY, TELLAVIO_PACK_ID, TELLAVIO_APP_SECRET);
		}

		/// <summary>
		/// 添加 Android 弹框设置权限
		/// </summary>
		/// <param name="context"></param>
		/// <param name="msg"></param>
		/// <param name="cancelText"></param>
		/// <param name="posiText"></param>
		/// <param name="cancelHandler"></param>
		/// <param name="posiHandler"></param>
		private void ShowDialog(Context context, string msg, string cancelText, string posiText, EventHandler cancelHandler, EventHandler posiHandler, bool isClickBackDismiss)
		{
			// The dialog uses the custom layout and can close only through its two buttons,
			// because touches outside it and the back key are both disabled.
			AlertDialog.Builder builder = new AlertDialog.Builder(this);

			View layout = LayoutInflater.From(this).Inflate(Resource.Layout.layoutDialogMessage, null, false);
			builder.SetView(layout);
			AlertDialog alertDialog = builder.Create();
			alertDialog.SetCanceledOnTouchOutside(false);
			alertDialog.SetCancelable(false);

			//提示信息
			var tvMessage = (TextView)layout.FindViewById(Resource.Id.tvMessage);
			tvMessage.Text = msg;

			//确定按钮
			var btnConfirm = (Button)layout.FindViewById(Resource.Id.btnConfirm);
			btnConfirm.Text = posiText;
			// The caller's handler is subscribed before the dismiss handler, so it runs first
			// while the dialog is still showing.
			btnConfirm.Click += posiHandler;
			btnConfirm.Click += (sender, e) =>
			{
				alertDialog.Dismiss();
			};


			//取消按钮
			var btnCancel = (Button)layout.FindViewById(Resource.Id.btnCancel);
			btnCancel.Text = cancelText;
			// A null cancelHandler adds nothing, which leaves only the dismiss.
			btnCancel.Click += cancelHandler;
			btnCancel.Click += (sender, e) =>
			{
				alertDialog.Dismiss();
			};

			alertDialog.Show();
		}

		/// <summary>
		/// 启动 AlarmManager
		/// </summary>
		/// <param name="context"></param>
		public void StartAlarmService(Context context)
		{
			// Schedules an inexact repeating RTC wake-up alarm that starts now and broadcasts
			// PROTECT_WAKE_ACTION about every 120000 ms; the system may shift or batch the
			// deliveries.
			AlarmManager alarmManager = (AlarmManager)context.GetSystemService(AlarmService);
			Intent intent = new Intent();
			intent.SetAction(LHWakeReceiver.PROTECT_WAKE_ACTION);
			PendingIntent pi = PendingIntent.GetBroadcast(context, REQUEST_CODE, intent, PendingIntentFlags.UpdateCurrent);
			alarmManager.SetInexactRepeating(AlarmType.RtcWakeup, Java.Lang.JavaSystem.CurrentTimeMillis(), ALARM_INTERVAL, pi);
		}

		/// <summary>
		/// 当 OnCreate和OnRestoreInstanceState执行完之后调用。
		/// </summary>
		/// <param name="savedInstanceState"></param>
		protected override void OnPostCreate(Bundle savedInstanceState)
		{
			base.OnPostCreate(savedInstanceState);
		}


		/// <summary>
		/// 权限请求结果处理
		/// </summary>
		/// <param name="requestCode"></param>
		/// <param name="permissions"></param>
		/// <param name="grantResults"></param>
		public override void OnRequestPermissionsResult(int requestCode, string[] permissions, Android.Content.PM.Permission[] grantResults)
		{
			// Hands the result to the Permissions plugin so its pending requests complete.
			Plugin.Permissions.PermissionsImplementation.Current.OnRequestPermissionsResult(requestCode, permissions, grantResults);
		}

		protected override void OnResume()
		{
			base.OnResume();

			//注册Android的全局bug错误信息收集回调类
			CrashManager.Register(this, HockeyAppId);
			// With exactly one modal page, the flag set in OnPause stays on; otherwise LorlaRia
			// may change the navigation bar again.
			if (App.TabMainPage.Navigation.ModalStack.Count != 1)
			{
				LorlaRia.LorlaRia.DontSetNaviBar = false;
			}

			//提示对话框
			if (!isAnimSettingCancel && isAnimDiaClose && IsAnimatorDurationScale())
			{
				isAnimSettingCancel = true;
				isAnimDiaClose = false;
				ShowDialog(
					this,
					LHAppConstants.CustomDialog_Message_Anim,
					LHAppConstants.CustomDialog_Negative,
					LHAppConstants.CustomDialog_Positive_Anim,
					(sender, e) =>
					{
						isAnimDiaClose = true;
					},
					(sender, e) =>
					{
						isAnimDiaClose = true;
						//跳转到手机开发者设置界面
						Intent intent = new Intent("android.settings.APPLICATION_DEVELOPMENT_SETTINGS");
						StartActivity(intent);
					},
					true
				);
			}
		}

		public void OnGlobalLayout()
		{
			refreshRootViewHeight();
		}

		private void refreshRootViewHeight()
		{
			// Posted to the main thread. The decor view is resized only when the usable height
			// changed, and the listener is then always removed, so each registration yields at
			// most one resize. Example: previous 0 and frame bottom 1920 give height 1920; a later
			// pass at 1920 changes nothing.
			Xamarin.Forms.Device.BeginInvokeOnMainThread(() =>
			{
				var layout = MActivity?.Window?.DecorView?.LayoutParameters;
				if (layout != null)
				{
					var usableHeightNow = computeUsableHeight();
					if (usableHeightNow != usableHeightPrevious)
					{
						layout.Height = usableHeightNow;
						MActivity.Window.DecorView.RequestLayout();
						usableHeightPrevious = usableHeightNow;
					}
				}

				MActivity?.Window?.DecorView?.ViewTreeObserver?.RemoveOnGlobalLayoutListener(MActivity);
			});
		}

		private int computeUsableHeight()
		{
			// The visible display frame leaves out system windows such as the navigation bar, so
			// its Bottom is the usable height; if MActivity is null the empty Rect gives 0.
			Rect r = new Rect();
			MActivity?.Window?.DecorView?.GetWindowVisibleDisplayFrame(r);
            return r.Bottom;
		}

		private bool isAnimDiaClose = true;

		private bool IsAnimatorDurationScale()
		{
			// A missing setting reads as 1.0, so only an explicit 0 (animations off) returns true.
			if (Settings.Global.GetFloat(ContentResolver, Settings.Global.AnimatorDurationScale, 1.0f) == 0.0f)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Reacts to changes of the navigationbar_is_min setting registered in OnCreate. A value of
		/// 1 removes the activity's layout listener. Any other value, with 0 as the default, adds
		/// it, so the next layout pass resizes the decor view.
		/// </summary>
		internal class NaviChangeContentObserver : ContentObserver
		{
			public NaviChangeContentObserver(Handler handler) : base(handler)
			{
				
			}

			public override void OnChange(bool selfChange)
			{
				if (Settings.System.GetInt(MainActivity.MActivity.ContentResolver, "navigationbar_is_min", 0) == 1)
				{
					MainActivity.MActivity?.Window?.DecorView?.ViewTreeObserver?.RemoveOnGlobalLayoutListener(MainActivity.MActivity);
				}
				else
				{
					MainActivity.MActivity?.Window?.DecorView?.ViewTreeObserver?.AddOnGlobalLayoutListener(MainActivity.MActivity);
				}
			}
		}
	}
	#region 头像裁剪
	/// <summary>
	/// Opens MediaClipActivity for a file and passes the string it reports back to the caller's
	/// callback.
	/// </summary>
	public class LHClipPhoto_Android : ILHClipPhoto
	{
		/// <summary>
		/// 通过 Xamarin.forms 获取当前 Context
		/// </summary>
		static Android.Content.Context Context => Xamarin.Forms.Forms.Context??Android.App.Application.Context;
		/// <summary>
		/// 启动 Activity 实例
		/// </summary>
		/// <param name="filePath"></param>
		/// <param name="isNewTake"></param>
		/// <param name="result"></param>
		public void ClipPhoto(string filePath, bool isNewTake,Action<string> result)
		{
			Intent startMediaClipIntent = new Intent(Context, typeof(MediaClipActivity));
			startMediaClipIntent.PutExtra("filePath", filePath);
			Context.StartActivity(startMediaClipIntent);
			// Clearing the static ImageCut first drops handlers from earlier calls, so only this
			// call's callback receives the result.
			MediaClipActivity.ImageCut = null;
			MediaClipActivity.ImageCut += (str) =>
			{
				result?.Invoke(str);
			};
		}
	}
	#endregion

	#region 语音识别控件
	public class LHSpeechRecognizer_Android : ILHSpeechRecognizer
	{
		public void CancelRecognize()
		{
		}

		public void DestoryRecognize()
		{
		}

		public void RecognizerInit()
		{
		}

		public void StartRecognize()
		{
		}

		public void StopRecognize()
		{
		}
	}

	public class LHSpeechSynthesizer_Android : ILHSpeechSynthesizer
	{
		public void SynthesizerInit()
		{
		}

		public void StartSpeaking(string script)
		{
		}

		public void OnSpeakStop()
		{
		}
	}
	#endregion
}

using System;
using Java.Interop;
using Android.Runtime;

namespace Com.Valbedor.Sdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.valbedor.sdk']/interface[@name='IPushCore']"
	[Register ("com/valbedor/sdk/IPushCore", "", "Com.Valbedor.Sdk.IPushCoreInvoker")]
	public interface IPushCore : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valbedor.sdk']/interface[@name='IPushCore']/method[@name='onActivityConfigurationChanged' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='android.content.res.Configuration']]"
		[Register ("onActivityConfigurationChanged", "(Landroid/app/Activity;Landroid/content/res/Configuration;)V", "GetOnActivityConfigurationChanged_Landroid_app_Activity_Landroid_content_res_Configuration_Handler:Com.Valbedor.Sdk.IPushCoreInvoker, AndroidLorletoSDK")]
		void OnActivityConfigurationChanged (global::Android.App.Activity p0, global::Android.Content.Res.Configuration p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valbedor.sdk']/interface[@name='IPushCore']/method[@name='onActivityCreateOptionsMenu' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='android.view.Menu']]"
		[Register ("onActivityCreateOptionsMenu", "(Landroid/app/Activity;Landroid/view/Menu;)Z", "GetOnActivityCreateOptionsMenu_Landroid_app_Activity_Landroid_view_Menu_Handler:Com.Valbedor.Sdk.IPushCoreInvoker, AndroidLorletoSDK")]
		bool OnActivityCreateOptionsMenu (global::Android.App.Activity p0, global::Android.Views.IMenu p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valbedor.sdk']/interface[@name='IPushCore']/method[@name='onActivityDestroy' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("onActivityDestroy", "(Landroid/app/Activity;)V", "GetOnActivityDestroy_Landroid_app_Activity_Handler:Com.Valbedor.Sdk.IPushCoreInvoker, AndroidLorletoSDK")]
		void OnActivityDestroy (global::Android.App.Activity p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valbedor.sdk']/interface[@name='IPushCore']/method[@name='onActivityKeyDown' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='int'] and parameter[3][@type='android.view.KeyEvent']]"
		[Register ("onActivityKeyDown", "(Landroid/app/Activity;ILandroid/view/KeyEvent;)Z", "GetOnActivityKeyDown_Landroid_app_Activity_ILandroid_view_KeyEvent_Handler:Com.Valbedor.Sdk.IPushCoreInvoker, AndroidLorletoSDK")]
		bool OnActivityKeyDown (global::Android.App.Activity p0, int p1, global::Android.Views.KeyEvent p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valbedor.sdk']/interface[@name='IPushCore']/method[@name='onActivityNewIntent' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='android.content.Intent']]"
		[Register ("onActivityNewIntent", "(Landroid/app/Activity;Landroid/content/Intent;)V", "GetOnActivityNewIntent_Landroid_app_Activity_Landroid_content_Intent_Handler:Com.Valbedor.Sdk.IPushCoreInvoker, AndroidLorletoSDK")]
		void OnActivityNewIntent (global::Android.App.Activity p0, global::Android.Content.Intent p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valbedor.sdk']/interface[@name='IPushCore']/method[@name='onActivityPause' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("onActivityPause", "(Landroid/app/Activity;)V", "GetOnActivityPause_Landroid_app_Activity_Handler:Com.Valbedor.Sdk.IPushCoreInvoker, AndroidLorletoSDK")]
		void OnActivityPause (global::Android.App.Activity p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valbedor.sdk']/interface[@name='IPushCore']/method[@name='onActivityRestart' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("onActivityRestart", "(Landroid/app/Activity;)V", "GetOnActivityRestart_Landroid_app_Activity_Handler:Com.Valbedor.Sdk.IPushCoreInvoker, AndroidLorletoSDK")]
		void OnActivityRestart (global::Android.App.Activity p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valbedor.sdk']/interface[@name='IPushCore']/method[@name='onActivityResume' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("onActivityResume", "(Landroid/app/Activity;)V", "GetOnActivityResume_Landroid_app_Activity_Handler:Com.Valbedor.Sdk.IPushCoreInvoker, AndroidLorletoSDK")]
		void OnActivityResume (global::Android.App.Activity p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valbedor.sdk']/interface[@name='IPushCore']/method[@name='onActivityStart' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='android.content.Intent']]"
		[Register ("onActivityStart", "(Landroid/app/Activity;Landroid/content/Intent;)V", "GetOnActivityStart_Landroid_app_Activity_Landroid_content_Intent_Handler:Com.Valbedor.Sdk.IPushCoreInvoker, AndroidLorletoSDK")]
		void OnActivityStart (global::Android.App.Activity p0, global::Android.Content.Intent p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valbedor.sdk']/interface[@name='IPushCore']/method[@name='onActivityStop' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("onActivityStop", "(Landroid/app/Activity;)V", "GetOnActivityStop_Landroid_app_Activity_Handler:Com.Valbedor.Sdk.IPushCoreInvoker, AndroidLorletoSDK")]
		void OnActivityStop (global::Android.App.Activity p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valbedor.sdk']/interface[@name='IPushCore']/method[@name='onServiceBind' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
		[Register ("onServiceBind", "(Landroid/content/Intent;)Landroid/os/IBinder;", "GetOnServiceBind_Landroid_content_Intent_Handler:Com.Valbedor.Sdk.IPushCoreInvoker, AndroidLorletoSDK")]
		global::Android.OS.IBinder OnServiceBind (global::Android.Content.Intent p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valbedor.sdk']/interface[@name='IPushCore']/method[@name='onServiceDestroy' and count(parameter)=0]"
		[Register ("onServiceDestroy", "()V", "GetOnServiceDestroyHandler:Com.Valbedor.Sdk.IPushCoreInvoker, AndroidLorletoSDK")]
		void OnServiceDestroy ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valbedor.sdk']/interface[@name='IPushCore']/method[@name='onServiceStartCommand' and count(parameter)=3 and parameter[1][@type='android.content.Intent'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("onServiceStartCommand", "(Landroid/content/Intent;II)I", "GetOnServiceStartCommand_Landroid_content_Intent_IIHandler:Com.Valbedor.Sdk.IPushCoreInvoker, AndroidLorletoSDK")]
		int OnServiceStartCommand (global::Android.Content.Intent p0, int p1, int p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valbedor.sdk']/interface[@name='IPushCore']/method[@name='start' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("start", "(Landroid/content/Context;)Z", "GetStart_Landroid_content_Context_Handler:Com.Valbedor.Sdk.IPushCoreInvoker, AndroidLorletoSDK")]
		bool Start (global::Android.Content.Context p0);

	}

}

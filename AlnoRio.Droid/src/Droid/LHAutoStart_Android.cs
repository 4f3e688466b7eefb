/*
 * Implements the shared auto-start interface by delegating to LHAutoStartTool. It reads the saved
 * status, and opening the phone-model-specific settings page records the status as true.
 */
using Android.OS;
using Android.Util;
using LorlaRia;
using Java.Lang;
using AlnoRio;

namespace AlnoRio.Droid
{
	public class LHAutoStart_Android : LorlaRia.ILHAutoStart
	{
		public bool GetAutoStartStatus()
		{
			return LHAutoStartTool.GetAutoSartStatus();
		}

		public void GotoAutoStartSettings()
		{
			LHAutoStartTool.GotoAutoStartPage(Android.App.Application.Context, LHAutoStartTool.GetPhoneModel());
			LHAutoStartTool.SaveAutoStartStatus(true);
		}
	}
}

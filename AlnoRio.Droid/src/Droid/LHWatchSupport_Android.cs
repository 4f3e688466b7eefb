using System.Collections.Generic;
using LHAbstractLogic;

namespace AlnoRio.Droid
{
	/// <summary>
	/// The shared code's watch and Today-widget hooks have their counterpart on iOS only (the watch
	/// session, the Today extension's shared files): on Android no watch is paired and there is no
	/// extension to hand data to. The widget list itself stays in LHServiceCache.
	/// </summary>
	public class LHWatchSupport_Android : ILHWatchSupport
	{
		public bool IsSupportWatch() { return false; }

		public void StartSession() { }

		public bool CheckWatchPaired() { return false; }

		public void SendUserInfoToWatch() { }

		public void SendLogoutToWatch() { }
	}

	public class LHTodayExtensionDataManager_Android : ILHTodayExtensionDataManager
	{
		public void SetUserAuthInfo() { }

		public void ClearWidgetUserAuthInfo() { }

		public void SetWidgetListOnToady(List<Dictionary<string, object>> shareDataList) { }

		public void SaveServiceIconImgByNSFileManager() { }
	}
}

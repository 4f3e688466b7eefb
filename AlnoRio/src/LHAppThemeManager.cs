/*
 * Keeps the app's icon theme and custom background in step with the server and with values stored
 * in preferences. The single shared Instance holds mutable state (CurrentThemeName,
 * TemSelectedThemeData, BackgroundImgFile, AppThemeType) that the networking methods both read and
 * write. CheckUserThemeIsNeedRefresh fetches the background first and caches its image when it has
 * changed. It then calls GetUserSetedTheme, which fetches the theme record, downloads and unzips
 * the package when IsNeedDownloadTheme asks for it, and reports through completion whether the UI
 * should refresh. Unzipped folders and versions are stored under keys of FileName plus the theme
 * name, and GetFullPath reads them back to locate icon images.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using LHAbstractLogic;
using LorlaRia;
using BelroTor;
using Newtonsoft.Json;
using Plugin.Media;
using Xamarin.Forms;

namespace AlnoRio
{
	public class LHAppThemeManager
	{
		public static readonly string QueryThemeApi = "/service/icon/package/query";

		public static readonly string AllThemeListApi = "/service/icon/package/query/list";

		public static readonly string SetUserThemeApi = "/service/icon/package/theme/customize/set";

		public static readonly string GetUserThemeApi = "/service/icon/package/theme/customize/get";

		public static readonly string GetUserBgApi = "/service/icon/background/customize/get";

		public static readonly string SetUserBgApi = "/service/icon/background/customize/set";

		public static readonly string QueryUserBgApi = "/service/icon/background/query/list";

		public string CurrentThemeNameKey = "CurrentThemeNameKey";

		public string CurrentBgNameKey = "CurrentBgNameKey";

		public string FileName = "AppTheme/Themes/";

		public string iOSWidgetSaveKey = "WidgetServiceKey";

		public readonly Xamarin.Forms.Color ThemeUnSelectColor
		= Xamarin.Forms.Color.FromRgba(255, 255, 255, 0.4);

		public static LHAppThemeManager Instance = new LHAppThemeManager();

		public ThemeType AppThemeType = ThemeType.Default;

		public string CurrentThemeName = "default";

		public LHThemeData TemSelectedThemeData;

		public string BackgroundImgFile;


		/// <summary>
		/// Combines the app name and Device.RuntimePlatform, for example "icon_" + name + "_iOS",
		/// and is sent as the "field" parameter so that each app and platform queries its own
		/// packages.
		/// </summary>
		public string FieldName {
			get {
				return "icon_" + LHSystemInfo.AppName() + "_" + Device.RuntimePlatform;
			}
		}



		#region networking

		public void FetchAllThemeList(Action<Dictionary<string,object>, Exception> completionHandler)
		{
			var dic = new Dictionary<string, object>();
			dic.Add("field", FieldName);
			LHNetworkManager.SendRequestUI(new LHCommonRequest(AllThemeListApi, dic), (response, err) => {
				if(err != null)
				{
					completionHandler?.Invoke(null, err);
					return;
				}

				completionHandler?.Invoke(LHCommonResponse.CommonResponse(response), null);
			});
		}

		public void SetThemeBg(string picId, Action<Exception> completionHandler, string panelId = null)
		{
			var dic = new Dictionary<string, object>();
			dic.Add("userId", LHUser.instance.UserId);
			dic.Add("picId", picId);

			LHNetworkManager.SendRequestUI(new LHCommonRequest(SetUserBgApi, dic), (response, err) => {
				completionHandler?.Invoke(err);
				// Runs after the callback whether or not err is set, and stores the in-memory
				// BackgroundImgFile rather than picId.
				LHPreferencesHelper.SetStringValue(CurrentBgNameKey, BackgroundImgFile);
			});
		}

		public void GetThemeBg(Action<Dictionary<string,object>, Exception> completionHandler, string panelId = null)
		{
			var dic = new Dictionary<string, object>();
			dic.Add("userId", LHUser.instance.UserId);

			LHNetworkManager.SendRequestUI(new LHCommonRequest(GetUserBgApi, dic), (response, err) =>
			{
				// picInfo is extracted even when err is set, so the caller receives both and must
				// check err itself.
				var result = LHValidation.toDic(response, "result");
				var picInfo = LHValidation.toDic(result, "picInfo");

				completionHandler?.Invoke(picInfo, err);
			});
		}

		public void FetchAllBgList(Action<Dictionary<string,object>, Exception> completionHandler)
		{
			var dic = new Dictionary<string, object>();

			LHNetworkManager.SendRequestUI(new LHCommonRequest(QueryUserBgApi, dic), (response, err) =>
			{
				completionHandler?.Invoke(response, err);
			});
		}

		/// <summary>
		/// Works out the isNeedUpdate flag passed to GetUserSetedTheme by comparing the server
		/// background with the name previously stored under CurrentBgNameKey.
		/// </summary>
		public void CheckUserThemeIsNeedRefresh(Action<bool> completion = null)
		{
			GetThemeBg((rst, exp) =>
			{
				LHThemeBgData sbd = null;
				// Read before any write below, so the comparisons detect a change against the last
				// stored name.
				var preBgName = LHPreferencesHelper.GetStringValue(CurrentBgNameKey, "");
				if (rst != null && rst.Count > 0)
				{
					sbd = new LHThemeBgData(rst);
					if (!sbd.IsDefault && !string.IsNullOrEmpty(sbd.themePic))
					{
						// The same picture is already loaded, so the image save is skipped and no
						// forced refresh is requested.
						if (BackgroundImgFile == sbd.themePic)
						{
							GetUserSetedTheme(false, completion);
							return;
						}
						// The preference is updated before SaveImage completes, so it can name a
						// picture whose image is not cached yet.
						LHPreferencesHelper.SetStringValue(CurrentBgNameKey, sbd.themePic);
						Task.Run(() =>
						{
							LHCacheImage.SaveImage(sbd.themePic, (obj)=>{
								BackgroundImgFile = sbd.themePic;
								AppThemeType = ThemeType.CustomTheme;

								// For example, stored "a.png" and a server "b.png" give true; the
								// theme request starts only after the image save calls back.
								GetUserSetedTheme(BackgroundImgFile != preBgName, completion);
							});
						});
					}
					else
					{
						// A default or empty server picture clears the background; the refresh
						// flag is true only when a non-empty name was stored before.
						BackgroundImgFile = "";
						AppThemeType = ThemeType.Default;
						LHPreferencesHelper.SetStringValue(CurrentBgNameKey, BackgroundImgFile);
						GetUserSetedTheme(BackgroundImgFile != preBgName, completion);
					}
				}
				else
				{
					// An empty result without an error is treated as a reset and forces a refresh;
					// a failed request leaves the state alone and forces nothing.
					if (exp == null)
					{
						AppThemeType = ThemeType.Default;
						BackgroundImgFile = "";
						AppThemeType = ThemeType.Default;
						LHPreferencesHelper.SetStringValue(CurrentBgNameKey, BackgroundImgFile);
						GetUserSetedTheme(true, completion);
					}
					else
					{
						GetUserSetedTheme(false, completion);
					}
				}
			});
		}

		/// <summary>
		/// completion is invoked only when the cloud request succeeds; on an error it is never
		/// called.
		/// </summary>
		public void GetUserSetedTheme(bool isNeedUpdate = false, Action<bool> completion = null)
		{
			GetUserSetedThemeFromCloud((response, err) => {
				if(err == null)
				{
					// The "result" value is a JSON string, parsed again into a dictionary for
					// LHThemeData.
					var json = LHValidation.ToString(response, "result");
					var dicResult = LHJsonParser.JsonStringToDictionary(json);

					TemSelectedThemeData = new LHThemeData(dicResult);

					if (IsNeedDownloadTheme())
					{
						DownloadTheme((obj) =>{
							if(obj)
							{
								CurrentThemeName = TemSelectedThemeData.theme;
								LHPreferencesHelper.SetStringValue(CurrentThemeNameKey, CurrentThemeName);
								// Completion is dispatched through LHThread2UIHandler, because the
								// download callback may run on another thread.
								LHThread2UIHandler.HandleAction(() =>
								{
									completion?.Invoke(true);
								});
							}
							else
							{
								CurrentThemeName = "default";
								LHPreferencesHelper.SetStringValue(CurrentThemeNameKey, CurrentThemeName);
								LHThread2UIHandler.HandleAction(() =>
								{
									completion?.Invoke(false);
								});
							}

							// Runs after either download branch, so on failure the widget flag is
							// set for "default".
							if (Device.RuntimePlatform == "iOS")
							{
								LHPreferencesHelper.SetBoolValue(iOSWidgetSaveKey + CurrentThemeName, true);

								Task.Run(() => {
									LHThread2UIHandler.HandleAction(() => {
										DependencyService.Get<ILHTodayExtensionDataManager>().SaveServiceIconImgByNSFileManager();
									});
                                                
								});

							}
						});
					}
					else
					{
						var preCurName = LHPreferencesHelper.GetStringValue(CurrentThemeNameKey, "");
						var preBgName = LHPreferencesHelper.GetStringValue(CurrentBgNameKey, "");
						bool IsRefresh = false;
						// The refresh flag is true when the theme name differs from the stored one
						// or when the caller forced an update; for example, stored "blue", server
						// "blue" and isNeedUpdate false give false.
						if (preCurName == TemSelectedThemeData.theme && !isNeedUpdate)
						{
							IsRefresh = false;
						}
						else
						{
							LHPreferencesHelper.SetStringValue(CurrentThemeNameKey, TemSelectedThemeData.theme);
							CurrentThemeName = TemSelectedThemeData.theme;
							IsRefresh = true;
						}
						LHThread2UIHandler.HandleAction(() =>
						{
							completion?.Invoke(IsRefresh);
						});
                                
						if (Device.RuntimePlatform == "iOS")
						{
							string key = iOSWidgetSaveKey + CurrentThemeName;
							// The widget icon export runs once per theme name; the flag is set
							// after the export is dispatched.
							if (!LHPreferencesHelper.GetBoolValue(key, false))
							{
								Task.Run(() => {
									LHThread2UIHandler.HandleAction(() => {
										DependencyService.Get<ILHTodayExtensionDataManager>().SaveServiceIconImgByNSFileManager();
									});
									LHPreferencesHelper.SetBoolValue(key, true);
								});
							}
						}
					}
				}
			});
		}

		/// <summary>
		/// Requires TemSelectedThemeData to be set; the local theme name is stored only when the
		/// request succeeds.
		/// </summary>
		public void SetUserThemeOnCloud(Action<Dictionary<string, object>, Exception> completionHandler)
		{
			var dic = new Dictionary<string, object>();
			dic.Add("userId", LHUser.instance.UserId);
			dic.Add("theme", TemSelectedThemeData.theme);
			LHNetworkManager.SendRequestUI(new LHCommonRequest(SetUserThemeApi, dic), (response, err) =>
			{
				if (err == null)
				{
					CurrentThemeName = TemSelectedThemeData.theme;
					LHPreferencesHelper.SetStringValue(CurrentThemeNameKey, CurrentThemeName);
				}
				completionHandler?.Invoke(response, err);
			});
		}

		public void GetUserSetedThemeFromCloud(Action<Dictionary<string, object>, Exception> completionHandler = null)
		{
			var dic = new Dictionary<string, object>();
			dic.Add("userId", LHUser.instance.UserId);
			dic.Add("field", FieldName);
			LHNetworkManager.SendRequestUI(new LHCommonRequest(GetUserThemeApi, dic), (response, err) =>
			{
				completionHandler?.Invoke(response, err);
			});
		}

		/// <summary>
		/// A download is needed when there is a URL and either no stored folder exists or the
		/// stored version is lower, for example stored "2" against server "3".
		/// </summary>
		public bool IsNeedDownloadTheme()
		{
			if (string.IsNullOrEmpty(TemSelectedThemeData?.downLoadURL))
				return false;

			// isExit holds the unzipped folder path that UnZipThemeFiles stored under this key.
			var isExit = LHPreferencesHelper.GetStringValue(FileName + TemSelectedThemeData?.theme, "");
			var cVersion = LHPreferencesHelper.GetStringValue(FileName + TemSelectedThemeData?.theme+"Version", "");

			if (string.IsNullOrEmpty(isExit) || !IsPathExit(isExit))
				return true;

			// int.Parse throws when either version string is not an integer.
			if (int.Parse(cVersion) < int.Parse(TemSelectedThemeData.version))
				return true;

			return false;
		}

		/// <summary>
		/// Saves the package under FileName plus the theme name, then unzips it; an empty file path
		/// reports false.
		/// </summary>
		public void DownloadTheme(Action<bool> completion = null)
		{
			var fileName = FileName + TemSelectedThemeData.theme;
            LHNetworkEngine.DownloadFile(TemSelectedThemeData.downLoadURL, fileName, (filePath) =>{
				if(!string.IsNullOrEmpty(filePath))
				{
					UnZipThemeFiles(filePath, (obj)=>{
						completion?.Invoke(obj);
					});
				}else{
					completion?.Invoke(false);
				}
			});
		}

		/// <summary>
		/// Returns the task name that CancleDownloadThemeFile needs in order to cancel this
		/// download.
		/// </summary>
		public string DownloadThemeWithProgress(Action<bool> completionAction, Action<int> progressAction)
		{
			var fileName = FileName + TemSelectedThemeData.theme;

			return LHNetworkEngine.DownloadFile(TemSelectedThemeData.downLoadURL, fileName, progressAction, (filePath) => {
				if (!string.IsNullOrEmpty(filePath))
				{
					UnZipThemeFiles(filePath, (obj) => {
						completionAction?.Invoke(obj);
                            });
				}
				else
				{
					completionAction?.Invoke(false);
				}
			});
		}

		public void CancleDownloadThemeFile(string taskName)
		{
			LHNetworkEngine.CancleDownloadCurrentFile(taskName);
		}

		void UnZipThemeFiles(string filePath, Action<bool> completion = null)
		{
			LHGzipParser.UnzipFolder(filePath, true, (unZipFileFolder) => {
				if (!string.IsNullOrEmpty(unZipFileFolder))
				{
					var fileName = FileName + TemSelectedThemeData.theme;

					// For example, theme "blue" and folder "pkg" give DownloadedFolder() +
					// "AppTheme/Themes/blue" + "pkg" + "/".
					var fullPath = LHNetworkEngine.DownloadedFolder() + fileName + unZipFileFolder + "/";

					LHPreferencesHelper.SetStringValue(fileName, fullPath);
					// The version is stored next to the path so that IsNeedDownloadTheme can
					// compare it later.
					LHPreferencesHelper.SetStringValue(fileName + "Version", TemSelectedThemeData.version);
				}
				completion?.Invoke(!string.IsNullOrEmpty(unZipFileFolder));
			});
		}

		#endregion

		/// <summary>
		/// Looks up the stored folder for CurrentThemeName; when no package has been unzipped, the
		/// path is empty.
		/// </summary>
		public string GetFullPath(string iconId)
		{
			var path = LHPreferencesHelper.GetStringValue(FileName+CurrentThemeName, "");


			return LHStoreWithText.LocalFilePath(iconId, path) + ".png";
		}

		public string GetPathExit()
		{
			var path = LHPreferencesHelper.GetStringValue(FileName + CurrentThemeName, "");
			return LHStoreWithText.LocalFilePath("", path);
		}

		public bool IsPathExit(string path)
		{
			return LHStoreWithText.IsPathExist(path);
		}
	}
}

/*
 * Checks a remote service for a newer app build and, if one exists, shows an update-log popup
 * whose confirm action opens the iOS store page or starts an APK download. CheckUpgrade builds the
 * request from FetchAppModel and FetchAppVersion, compares dotted versions as integers, and keeps
 * the download link in a static field that GotoDownload reads later. Config holds the key/value
 * pairs from the response's configs list.
 */
using System;
using System.Collections.Generic;
using LHAbstractLogic;
using LorlaRia;
using BelroTor;
using Xamarin.Forms;

namespace AlnoRio
{
    public class LHAppVersionManager
    {
        /// <summary>
        /// Set by the upgrade callback only when the response has a downloadURL key, so otherwise a
        /// link from an earlier check stays in place.
        /// </summary>
        static string downloadURL;
        /// <summary>
        /// With autoCheck true the check runs silently: no loading indicator and no up-to-date
        /// message, only the popup when a newer build exists.
        /// </summary>
        public static async void CheckUpgrade(bool autoCheck = false)
        {
            // Versions are compared as integers with the dots removed, e.g. "2.1.0" becomes 210.
            int currVersion = int.Parse(FetchAppVersion().Replace(".", ""));
            var isForce = false;
            // Starts at the current version, so a response without appVersion never shows the
            // popup.
            var onlineVersion= currVersion;
            // Zero means no minimum, so without a lowestVersion config the update is never forced.
            var lowestVersion = 0;
            var updateLog = "";
            var appModel = FetchAppModel();
            var appVersion = FetchAppVersion();
            if (!autoCheck)
            {
               await LHTips.instance.ShowLoading(PrisalinResources.More_Setting_APPCheckUpdate, true);
            }
            LHAppUpgradeManager.FetchAppUpgradeInfo(appModel, appVersion, async (resultDic, err) => {
                if (!autoCheck)
                {
                   await LHTips.instance.OnClose();
                }
                // On an error or a null result the callback ends without any message to the user.
                if (err == null)
                {
                    await LHTips.instance.OnClose();
                    if (resultDic!= null)
                    {
                        if (resultDic.ContainsKey("appVersion"))
                        {
                            onlineVersion= int.Parse(resultDic["appVersion"].ToString().Replace(".", ""));
                        }
                        if (resultDic.ContainsKey("downloadURL"))
                        {
                            downloadURL = resultDic["downloadURL"].ToString();
                        }
                        if (resultDic.ContainsKey("updateLog"))
                        {
                            updateLog = resultDic["updateLog"].ToString();
                        }
                        if (resultDic.ContainsKey("configs"))
                        {
                            var configs = LHJsonParser.JsonObjectToObject<List<Config>>(resultDic["configs"]);
                            // Only the lowestVersion key is used; if it appears more than once,
                            // the last one wins.
                            foreach (var config in configs)
                            {
                                if (config.key == "lowestVersion")
                                {
                                    lowestVersion = int.Parse(config.value.Replace(".", ""));
                                }
                            }
                        }
                        // Example: running 205 with lowestVersion 210 makes the popup forced.
                        if (lowestVersion > currVersion)
                        {
                            isForce = true;
                        }
                        if (onlineVersion> currVersion)
                        {
                            ShowUpgradePopup(updateLog, isForce);
                        }
                        else
                        {
                            if (!autoCheck)
                            {
                                await LHTipsWithAction.instance.ShowTipsWithOneButton(PrisalinResources.More_Setting_APPCheckUpdate_APPIsUpToDate, null, null);
                            }
                        }
                    }   
                }
            });
            
        }

        static void ShowUpgradePopup(string updateLog, bool isForce)
        {
            // GotoDownload is the confirm action; the cancel action is null.
            var popup = new LHAppUpgradeLogPopup(PrisalinResources.More_Setting_UpdateLog, updateLog, null
                , PrisalinResources.MainPage_Update_Title_Cancel, GotoDownload, PrisalinResources.MainPage_Update_Title_Sure, isForce);
            popup.Show();
        }

        static void GotoDownload()
        {
            // iOS opens a fixed store URL chosen by app name; every other platform downloads the
            // APK from the link kept by the last check.
            if (Device.RuntimePlatform == Device.iOS)
            {
               OpenIOSUri();
            }
            else
            {
                DownloadAPK(downloadURL);
            }
        }

        /// <summary>
        /// Does nothing if the app name matches neither known app.
        /// </summary>
        public static void OpenIOSUri() {
            if (LHSystemInfo.AppName().Equals(LHAppConstants.GaldaTo_App_Name))
            {
                Device.OpenUri(new Uri(LHAppConstants.GaldaTo_IOS_App_Url));
            }
            else if (LHSystemInfo.AppName().Equals(LHAppConstants.Dalvorix_App_Name))
            {
                Device.OpenUri(new Uri(LHAppConstants.Dalvorix_IOS_App_Url));
            }
        }

        static void DownloadAPK(string downURL)
        {
            // Skips the download when no link was received.
            if(string.IsNullOrWhiteSpace(downURL))
            {
                return;
            }
            DependencyService.Get<ILHDownloadApk>().DownloadAPK(downURL);
        }

        /// <summary>
        /// Returns an empty string when the platform or app name matches no known model; on Android
        /// the ES-DB app gets its own model.
        /// </summary>
        public static string FetchAppModel() {
			var appModel = "";
            if (Device.RuntimePlatform == "Android")
            {
                if (LHSystemInfo.AppName().Equals(LHAppConstants.GaldaTo_App_Name))
                {
                    appModel = LHAppConstants.GaldaTo_Android_App_Model;
                }
                else if (LHSystemInfo.AppName().Equals(LHAppConstants.Dalvorix_App_Name))
                {
                    appModel = LHAppConstants.Dalvorix_Android_App_Model;
                }
                else if (LHSystemInfo.AppName().Equals("ES-DB")){
                    appModel = "GaldaToDB-Android";
                }
            }
            else if (Device.RuntimePlatform == "iOS")
            {
                if (LHSystemInfo.AppName().Equals(LHAppConstants.GaldaTo_App_Name))
                {
                    appModel = LHAppConstants.GaldaTo_IOS_App_Model;
                }
                else if (LHSystemInfo.AppName().Equals(LHAppConstants.Dalvorix_App_Name))
                {
                    appModel = LHAppConstants.Dalvorix_IOS_App_Model;
                }
			}

			return appModel;
		}

		public static string FetchAppVersion() {
			var appVersion = LHSystemInfo.AppVersion();
            // Strips E and A characters so only digits and dots are left, e.g. "E1.2.0" becomes
            // "1.2.0", before CheckUpgrade parses it.
            return appVersion.Replace("E","").Replace("A", "");
		}
        public class Config
        {
            public string key { get; set; }
            public string value { get; set; }
            public Config(string key, string value)
            {
                this.key = key;
                this.value = value;
            }
        }
    }
}

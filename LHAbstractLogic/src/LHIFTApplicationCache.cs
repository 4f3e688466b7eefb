using System.Collections.Generic;
using LorlaRia;
namespace LHAbstractLogic
{
	public class LHIFTApplicationCache
	{
		/// <summary>
		/// Built on each use from the current user id, so a later
		/// user change uses that user's folder.
		/// </summary>
		static string TemplatesFileName => "/LH_IFT_Template_Applications/" + LHUser.instance.UserId + "/";
		static string ApplicationsFileName = "LH_IFT_AllApps";

		public LHIFTApplicationCache ()
		{
		}

		/// <summary>
		/// Caches application settings
		/// </summary>
		/// <param name="applications">List of application settings</param>
		public static void CacheApplications (List<LHIFTApplication> applications)
		{
			CacheAllAppsList (applications);
			foreach (var app in applications) {
				if (app != null) {
					CacheApplicationData (app.AppType, app);
				}
			}
		}

		/// <summary>
		/// Caches applications as a whole list
		/// </summary>
		/// <param name="applications">List of application settings</param>
		static void CacheAllAppsList (List<LHIFTApplication> applications)
		{
			var path = TemplatesFileName + ApplicationsFileName;
			if (applications != null) {
				LHStoreWithText.SaveText<List<LHIFTApplication>> (path, applications);
			}
		}

		/// <summary>
		/// Caches application settings one by one
		/// </summary>
		/// <param name="appType">App type.</param>
		/// <param name="data">Content of application settings</param>
		static void CacheApplicationData (string appType, object data)
		{
			// The prefix already ends in "/", so per-type paths contain "//" before appType, and
			// writes and reads must build the path the same way.
			var path = TemplatesFileName + "/" + appType + "/" + ApplicationsFileName;
			LHStoreWithText.SaveText<object> (path, data);
		}

		/// <summary>
		/// Fetches IFT application template cache by app type
		/// <param name="appType">App type.</param>
		/// </summary>
		public static LHIFTApplication FetchApplicationTemplateCache (string appType)
		{
			// A null appType throws here instead of returning null.
			if (appType.Length == 0) {
				return null;
			}
			var path = TemplatesFileName + "/" + appType + "/" + ApplicationsFileName;
			if (LHStoreWithText.IsFileExist (path)) {
				return LHStoreWithText.LoadText<LHIFTApplication> (path);
			}
			return null;
		}

		/// <summary>
		/// Fetches all application templates
		/// </summary>
		/// <returns>The application template list or null if unfind.</returns>
		public static List<LHIFTApplication> FetchApplicationTemplateCache ()
		{
			var path = TemplatesFileName + ApplicationsFileName;
			if (LHStoreWithText.IsFileExist (path)) {
				return LHStoreWithText.LoadText<List<LHIFTApplication>> (path);
			}
			return null;
		}

		/// <summary>
		/// Fetches application template by action
		/// </summary>
		/// <returns>application template list that can be used in IFTAction or null if unfind.</returns>
		/// <param name="applications">Applications.</param>
		public static List<LHIFTApplication> FetchLinkageActionTemplate (List<LHIFTApplication> applications = null)
		{
			// Passing null or an empty list makes it read the cached full list instead.
			if (applications == null || applications.Count == 0) {
				applications = new List<LHIFTApplication> ();
				//get applications from app template file
				var path = TemplatesFileName + ApplicationsFileName;

				if (LHStoreWithText.IsFileExist (path)) {
					applications = LHStoreWithText.LoadText<List<LHIFTApplication>> (path);
				} 
			}
			// Throws if the cache file holds no list, because LoadText's result is used without a
			// null check.
			return applications.FindAll (app => app.DetailType == LHIFTApplication.AppDetailType.AppDetailAction || app.DetailType == LHIFTApplication.AppDetailType.AppDetailAll);
		}

		/// <summary>
		/// Fetches application template by trigger
		/// </summary>
		/// <returns>application template list that can be used in IFTTrigger or null if unfind.</returns>
		/// <param name="applications">Applications.</param>
		public static List<LHIFTApplication> FetchLinkageTriggerTemplate (List<LHIFTApplication> applications = null)
		{
			if (applications == null || applications.Count == 0) {
				applications = new List<LHIFTApplication> ();
				//get applications from app template file
				var path = TemplatesFileName + ApplicationsFileName;

				if (path != null && LHStoreWithText.IsFileExist (path)) {
					applications = LHStoreWithText.LoadText<List<LHIFTApplication>> (path);
				}
			}
			// Returns null instead of throwing when the cached list fails to load.
			return applications?.FindAll (app => app.DetailType == LHIFTApplication.AppDetailType.AppDetailTrigger || app?.DetailType == LHIFTApplication.AppDetailType.AppDetailAll);
		}

		/// <summary>
		/// Fetches application template by scene
		/// </summary>
		/// <returns>application template list that can be used in IFTScene or null if unfind.</returns>
		public static List<LHIFTApplication> FetchSceneApplicationTemplate ()
		{
			var applications = new List<LHIFTApplication> ();
			var path = TemplatesFileName + ApplicationsFileName;
			if (LHStoreWithText.IsFileExist (path)) {
				applications = LHStoreWithText.LoadText<List<LHIFTApplication>> (path);
				// Selects the same action and "all" types as the linkage action templates; null when
				// the cached list fails to load (read while it is being written).
				return applications?.FindAll (app => app.DetailType == LHIFTApplication.AppDetailType.AppDetailAction || app.DetailType == LHIFTApplication.AppDetailType.AppDetailAll);
			}
			return null;
		}
	}
}

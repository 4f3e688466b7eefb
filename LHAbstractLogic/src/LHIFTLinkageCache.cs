using LorlaRia;
using System.Collections.Generic;
namespace LHAbstractLogic
{
	public class LHIFTLinkageCache
	{
		/// <summary>
		/// Built from the current user id on each read, matching the path the setter below uses.
		/// </summary>
		static string userCachePath => "/LHIFTLinkage/" + LHUser.instance.UserId + "/LHIFTLinkageGroupList";

		/// <summary>
		/// Sets all IFT linkage list from server
		/// </summary>
		/// <param name="linkageGroups">Linkage groups.</param>
		public static void SetAllIFTLinkageListCache(List<LHIFTLinkageGroup> linkageGroups)
		{
			var allCachePath = "/LHIFTLinkage/" + LHUser.instance.UserId + "/LHIFTLinkageGroupList";
			LHStoreWithText.SaveText<List<LHIFTLinkageGroup>>(allCachePath, linkageGroups);
		}

		/// <summary>
		/// Gets the all IFT linakge list cache.
		/// </summary>
		/// <returns>The all IFT linakge list cache.</returns>
		public static List<LHIFTLinkageGroup> GetAllIFTLinkageListCache()
		{
			if (!LHStoreWithText.IsFileExist (userCachePath)) {
				return new List<LHIFTLinkageGroup> ();
			}

			var list = LHStoreWithText.LoadText<List<LHIFTLinkageGroup>>(userCachePath);
			if (list == null || list?.Count == 0) {
				return new List<LHIFTLinkageGroup> ();
			}
			return list;
		}

		/// <summary>
		/// Sets the position linkage list cache.
		/// </summary>
		/// <param name="positionId">Position identifier.</param>
		/// <param name="linkageGroups">Linkage groups.</param>
		public static void SetPositionLinkageListCache(string positionId, List<LHIFTLinkageGroup> linkageGroups)
		{
			var userCachePath = "/LHIFTLinkage/" + LHUser.instance.UserId + "/" + positionId + "/LHIFTLinkageGroupList";
			LHStoreWithText.SaveText<List<LHIFTLinkageGroup>>(userCachePath, linkageGroups);
		}

		/// <summary>
		/// Gets the position linakge list cache(when the has no id if get all), or get the pos linkage cahce by position id.
		/// </summary>
		/// <returns>The position linakge list cache.</returns>
		/// <param name="positionId">Position identifier.</param>
		public static List<LHIFTLinkageGroup> GetPositionLinakgeListCache(string positionId = null)
		{
			// A null id means every group from the all-linkage file. An empty string is not null,
			// so it builds a per-position path.
			if (positionId == null)
			{
				return GetAllIFTLinkageListCache();
			}
			var filePath = "/LHIFTLinkage/" + LHUser.instance.UserId + "/" + positionId + "/LHIFTLinkageGroupList";
			if (!LHStoreWithText.IsFileExist(filePath))
			{
				return new List<LHIFTLinkageGroup>();
			}

			var list = LHStoreWithText.LoadText<List<LHIFTLinkageGroup>>(filePath);
			// Absent, unreadable or empty caches all give a new empty list.
			if (list == null || list?.Count == 0)
			{
				return new List<LHIFTLinkageGroup>();
			}
			return list;
		}
	}
}

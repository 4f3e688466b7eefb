using LorlaRia;
using System.Collections.Generic;

namespace LHAbstractLogic
{
    /// <summary>
    /// File cache of simple automation groups per user and position.
    /// </summary>
    public class LHIFTSimpleLinkageCache
    {
        public LHIFTSimpleLinkageCache()
        {
        }
        /// <summary>
        /// Sets the position simple linkage list cache.
        /// </summary>
        /// <param name="positionId">Position identifier.</param>
        /// <param name="simpleLinkageGroups">Simple linkage groups.</param>
        public static void SetPositionSimpleLinkageListCache(string positionId, List<LHIFTSimpleLinkageGroup> simpleLinkageGroups)
        {
            // The path includes the user id, so users on one device never share a cache.
            var fileAdd = "/SimpleLinkage/" + LHUser.instance.UserId + "/" + positionId + "/LHIFTSimpleLinkageGroupList";
            LHStoreWithText.SaveText(fileAdd, simpleLinkageGroups);
        }

        /// <summary>
        /// Gets the position simple linakge list cache.
        /// </summary>
        /// <returns>The position simple linakge list cache.</returns>
		public static List<LHIFTSimpleLinkageGroup> GetPositionSimpleLinakgeListCache(string positionId=null)
        {
			// A null positionId gives an empty path segment, "/SimpleLinkage/<user>//...".
			var fileAdd = "/SimpleLinkage/" + LHUser.instance.UserId + "/" + positionId + "/LHIFTSimpleLinkageGroupList";
            List<LHIFTSimpleLinkageGroup> linkageGroups = null;
			if (LHStoreWithText.IsFileExist(fileAdd))
			{
				linkageGroups = LHStoreWithText.LoadText<List<LHIFTSimpleLinkageGroup>>(fileAdd);
			}
            // A missing file, an unreadable file or an empty list all return a new empty list,
            // never null.
            if (linkageGroups == null || linkageGroups?.Count == 0)
            {
                return new List<LHIFTSimpleLinkageGroup>();
            }

            return linkageGroups;
        }
	

    }

}

/*
 * Keeps the current user's linkage groups as one list in a per-user text file. Every edit reads
 * the whole list, changes it in memory and writes it all back through SetLinkageCache. Groups are
 * matched by linkageGroupId. FetchLinkageCache yields an empty list when no file exists.
 */
using System.Collections.Generic;
using LHAbstractLogic;
using LorlaRia;

namespace LHIFTCOM
{
    public class LHIFTCache
    {

        public LHIFTCache()
        {
        }

		// 联动缓存
		static public string GetLinkageCacheList()
		{
			// With no user id the folder is null, and string concatenation treats null as empty,
			// so callers then read and write a bare "linkageGroup" path.
			if (string.IsNullOrEmpty(LHUser.instance.UserId))
			{
				return null;
			}
            return "/LHIFTCache/" + LHUser.instance.UserId + "/";
		}

		static public void AddNewLinkage(LHIFTLinkageGroup link)
		{
			var oldLinks = FetchLinkageCache();
			// Appends without checking for an existing id, so the same group can be stored twice.
			oldLinks.Add(link);
			SetLinkageCache(oldLinks);
		}

		static public void UpdateLinakge(LHIFTLinkageGroup link)
		{
			var oldLinks = FetchLinkageCache();
			// Replacing at the found index keeps the list order; with no match nothing is written.
			var index = oldLinks.FindIndex(obj => obj.linkageGroupId == link.linkageGroupId);
			if (index != -1)
			{
				oldLinks.RemoveAt(index);
				oldLinks.Insert(index, link);
				SetLinkageCache(oldLinks);
			}
		}

		static public void DeleteLinakge(string linkId)
		{
			var oldLinks = FetchLinkageCache();
			var index = oldLinks.FindIndex(obj => obj.linkageGroupId == linkId);
			if (index != -1)
			{
				oldLinks.RemoveAt(index);
				SetLinkageCache(oldLinks);
			}
		}

		static public LHIFTLinkageGroup QueryLinkage(string linkId)
		{
			var linkList = FetchLinkageCache();
			return linkList.Find(obj => obj.linkageGroupId == linkId);
		}

		static public void SetLinkageCache(List<LHIFTLinkageGroup> links)
		{
            var cacheFolder = GetLinkageCacheList();
            LHStoreWithText.SaveText(cacheFolder + "linkageGroup",links);
		}

		static public List<LHIFTLinkageGroup> FetchLinkageCache()
		{
            var cacheFolder = GetLinkageCacheList();
            string root = cacheFolder + "linkageGroup";
            var linkageList = new List<LHIFTLinkageGroup>();
			if (LHStoreWithText.IsFileExist(root))
			{
                linkageList = LHStoreWithText.LoadText<List<LHIFTLinkageGroup>>(root);
			}
            return linkageList;
		}
	}
}

/*
 * A favorite panel, holding its id and name, with static helpers that save and load the whole
 * panel list. The list is kept as text in a store under the current user's path. The dictionary
 * constructor turns a server record into an instance. The cache helpers write the list and read it
 * back for the view model and the manage page.
 */
using System.Collections.Generic;
using LorlaRia;
using LHAbstractLogic;

namespace AlnoRio
{
    public class LHFavoritePanelInfo : LHBaseData
    {
        public string panelId { get; set; }
        public string name { get; set; }
        /// <summary>
        /// Worked out on each use, from the user logged in at that moment, so a
        /// later change of user changes this path.
        /// </summary>
        static string FavoritePanelPath => "/LHFavoritePanel/" + LHAbstractLogic.LHUser.instance.UserId + "/FavoritePanels";

        public LHFavoritePanelInfo()
        {
        }

        public LHFavoritePanelInfo(string panelId, string name)
        {
            this.panelId = panelId;
            this.name = name;
        }

        /// <summary>
        /// Reads "panelId" and "name" from a server record through LHValidation.ToString.
        /// </summary>
        public LHFavoritePanelInfo(Dictionary<string, object> rawObj)
        {
            panelId = LHValidation.ToString(rawObj, "panelId");
            name = LHValidation.ToString(rawObj, "name");
        }

        public static void SetFavoritePanelInfo(List<LHFavoritePanelInfo> panelInfoList)
        {
            LHStoreWithText.SaveText(FavoritePanelPath + "/" + "FavoritePanelInfo", panelInfoList);
        }

        /// <summary>
        /// Returns an empty list when the file is missing, loads as null, or is empty, so callers
        /// never receive null.
        /// </summary>
        public static List<LHFavoritePanelInfo> FetchFacoritePanelInfoCache()
        {
            var path = FavoritePanelPath + "/" + "FavoritePanelInfo";
            if (!LHStoreWithText.IsFileExist(path))
            {
                return new List<LHFavoritePanelInfo>();
            }
            var rlt = LHStoreWithText.LoadText<List<LHFavoritePanelInfo>>(path);
            if (rlt == null || rlt?.Count == 0)
            {
                return new List<LHFavoritePanelInfo>();
            }
            return rlt;
        }
    }
}

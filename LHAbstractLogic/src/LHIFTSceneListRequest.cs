/*
 * Builds the request body for the scene list query in two forms: by device ids, or by position and
 * model types. Both always send the current user's id and leave out any argument that is null.
 */
using System.Collections.Generic;
using LorlaRia;

namespace LHAbstractLogic
{
    public class LHIFTSceneListRequest : LHBasePostRequest
    {
        readonly string queryAPI = "/ifttt/scene/query/list/all";
        public LHIFTSceneListRequest(List<string> dids=null)
            : base()
        {
            Api = queryAPI;
            Parmas = new Dictionary<string, object>();
            Parmas.Add("userId",LHUser.instance.UserId);
            if (dids != null)
            {
                // The device id list is sent under the "appId" key.
                Parmas.Add("appId", dids);
            }

            this.BuildBaseRequest();
        }
        //BYPOSITION
        public LHIFTSceneListRequest(string positionType,string positionId, List<string> models = null)
            : base()
        {
            Api = queryAPI;
            Parmas = new Dictionary<string, object>();
            Parmas.Add("userId",LHUser.instance.UserId);
            if (positionType != null)
            {
                Parmas.Add("positionType", positionType);   
            }
            if (positionId != null)
            {
                Parmas.Add("positionId", positionId);
            }
            if (models != null)
            {
                // Model types go under "appType"; FetchSceneListBackgroundByPosition omits models,
                // so that path never sends this key.
                Parmas.Add("appType",models);
            }

            this.BuildBaseRequest();
        }
    }
}

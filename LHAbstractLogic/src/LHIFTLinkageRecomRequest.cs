/*
 * Builds a POST request to "/ifttt/query/recommend" with the current user id and an optional
 * channel list. Api and Parmas are set before BuildBaseRequest, which runs last.
 */
using System.Collections.Generic;

using LorlaRia;

namespace LHAbstractLogic
{
    public class LHIFTLinkageRecomRequest : LHBasePostRequest
    {
        private static string ApiString = "/ifttt/query/recommend";
        public LHIFTLinkageRecomRequest(List<int> channels)
        {
            Api = ApiString;
            Dictionary<string, object> parms = new Dictionary<string, object>();
            parms.Add("userId", LHUser.instance.UserId);
            // A null list leaves out the "channel" key entirely; it is not sent as null.
            if(null != channels)
            {
                parms.Add("channel", channels);
            }
            Parmas = parms;
            BuildBaseRequest();
        }
    }
}

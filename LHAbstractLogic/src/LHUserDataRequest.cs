/*
 * Builds the request that reads one stored configuration value for the current user by key;
 * LHUserDataSet writes to the same key.
 */
using System.Collections.Generic;

namespace LHAbstractLogic
{
    public class LHUserDataRequest : LorlaRia.LHBasePostRequest
    {
        public LHUserDataRequest(string key)
            :base()
        {
            Api = "/additional/general/config/get";
            var para = new Dictionary<string, object>();
            para.Add("key", key);
            para.Add("userId", LHUser.instance.UserId);
            Parmas = para;
            this.BuildBaseRequest();
        }
    }
}

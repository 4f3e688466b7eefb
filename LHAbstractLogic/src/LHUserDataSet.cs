/*
 * Builds the request that stores a list under a key for the current user, sending the list as
 * "value"; LHUserDataRequest reads it back.
 */
using System.Collections.Generic;
using LorlaRia;

namespace LHAbstractLogic
{
    public class LHUserDataSet:LHBasePostRequest
    {
        public LHUserDataSet(string key, List<object> list)
            :base()
        {
            Api = "/additional/general/config/set";
            var para = new Dictionary<string, object>();
            para.Add("key", key);
            para.Add("value", list);
            para.Add("userId", LHUser.instance.UserId);
            Parmas = para;

            this.BuildBaseRequest();
        }
    }
}

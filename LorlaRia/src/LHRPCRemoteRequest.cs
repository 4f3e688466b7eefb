/*
 * A POST request whose JSON body and headers are built as soon as it is constructed from an API
 * name and payload.
 */
using System.Collections.Generic;

namespace LorlaRia
{
    public class LHRPCRemoteRequest : LHBasePostRequest
    {
        public LHRPCRemoteRequest(string Api,Dictionary<string,object> Payload)
        {
            this.Api = Api;
            this.Parmas = Payload;
            BuildBaseRequest();
        }
    }
}

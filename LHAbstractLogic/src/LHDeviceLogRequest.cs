/*
 * Builds the POST request for the device history query, passing the caller's parameter dictionary
 * through unchanged as the body.
 */
using System.Collections.Generic;

namespace LHAbstractLogic
{
    public class LHDeviceLogRequest : LorlaRia.LHBasePostRequest
    {
        public LHDeviceLogRequest(Dictionary<string,object> para):base()
        {
            Api = "/res/query/history/option";
            Parmas = para;
            this.BuildBaseRequest();
        }
    }
}

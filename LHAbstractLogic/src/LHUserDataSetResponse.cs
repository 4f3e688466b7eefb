/*
 * Returns the set-config reply unchanged, so callers read its fields directly.
 */
using System.Collections.Generic;

namespace LHAbstractLogic
{
    public class LHUserDataSetResponse : LorlaRia.LHBasePostResponse
    {
        public static Dictionary<string, object> UserDataSetResponse(Dictionary<string, object> resultObj)
        {
            return resultObj;
        }
    }
}

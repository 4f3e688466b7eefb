/*
 * Contract for platform code that supplies the account and identify payloads as string-keyed
 * dictionaries.
 */
using System.Collections.Generic;

namespace LHAbstractLogic
{
    public interface ILHAccount
    {
        Dictionary<string, object> GetAccountPayload();
        Dictionary<string, object> GetIdentifyPayload();
    }
}

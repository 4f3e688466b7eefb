/*
 * Contract for a third-party sign-in. DoAuth reports a result dictionary or an exception through
 * its callback, and GetAuthPayload returns a payload dictionary.
 */
using System;
using System.Collections.Generic;

namespace LHAbstractLogic
{
    public interface ILHThirdUser
    {
        void DoAuth(Action<Dictionary<string, object>, Exception> completionHandler);
        Dictionary<string, object> GetAuthPayload();
    }
}

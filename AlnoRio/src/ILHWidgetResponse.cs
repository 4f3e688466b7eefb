/*
 * Widget contract: register a handler for string-dictionary responses; send string-dictionary
 * commands.
 */
using System;
using System.Collections.Generic;
using AlnoRio;

namespace AlnoRio
{
    public interface ILHWidgetResponse
    {
        void OnWidgetResponse(Action<Dictionary<String, String>> completionHandler);
        void OnWidgetSend(Dictionary<String, String> cmd);
    }
}

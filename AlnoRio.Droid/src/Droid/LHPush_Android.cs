using System;
using System.Collections.Generic;
using LorlaRia;

namespace AlnoRio.Droid
{
	/// <summary>
	/// Android side of ILHPush: the push receivers (Getui's MyPushMessageReceiver and
	/// AlriNixMessageReceiver) hand every message here, and it goes on to the handler that
	/// LHNotificationManager.InitPushResponse set. getMessage returns the last pushed payload.
	/// </summary>
	public class LHPush_Android : ILHPush
	{
		static Action<Dictionary<string, object>, Exception> responseHandler;
		static string lastMessage;

		public void InitGetuiResponse(Action<Dictionary<string, object>, Exception> completionHandler)
		{
			responseHandler = completionHandler;
		}

		public void InitAlriNixResponse(Action<Dictionary<string, object>, Exception> completionHandler)
		{
			responseHandler = completionHandler;
		}

		public string getMessage()
		{
			return lastMessage;
		}

		/// <summary>A message pushed by the server: kept for getMessage, then dispatched.</summary>
		public static void DispatchRemoteGTMessage(string message)
		{
			lastMessage = message;
			DispatchGTMessage(message);
		}

		/// <summary>A message of the push SDK itself (such as get_client_id), as JSON.</summary>
		public static void DispatchGTMessage(string message)
		{
			responseHandler?.Invoke(LHJsonParser.JsonStringToDictionary(message), null);
		}
	}
}

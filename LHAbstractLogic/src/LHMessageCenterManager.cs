/*
 * Sends two message-notice calls through LHNetworkEngine.SendRequestUI and reports each result to
 * an optional handler as an int and an error. The unread query stores the count on LHUser.instance
 * before reporting it, while the read call reports the response "code". On failure, each call
 * replaces the error with the one LHSysErrorManager looks up from the error's Source and reports
 * -1 with it.
 */
using System;
using System.Collections.Generic;
using LorlaRia;

namespace LHAbstractLogic
{
	public class LHMessageCenterManager
	{
		static readonly String QueryUnReadMessageCountApi = "/user/notice/unread/count";
		static readonly String NoticeReadApi = "/user/notice/read/all";


		public LHMessageCenterManager (){}

		//查询未读消息
		public static void QueryUnReadMessageCount(Action<int,Exception> completionHandler = null){
			var request = new LHCommonRequest (QueryUnReadMessageCountApi, null);
			Action<Dictionary<String,object>,Exception> callbackParaAction = ((resultObj,error) =>{
				if (error == null) {
					var dict = LHJsonParser.JsonObjectToObject<Dictionary<String, Object>> (resultObj["result"]);

					// If "result" does not parse into a dictionary, the stored count stays
					// unchanged and the handler is never called.
					if (dict != null) {
						LHUser.instance.messageCount = LHValidation.ToInt (dict, "count");

						if (completionHandler != null) {
							completionHandler (LHUser.instance.messageCount,null);
						}
					}
				}else{
					error = LHSysErrorManager.FetchErrorInfo(error.Source);

					if (completionHandler != null) {
						completionHandler (-1,error);
					}
				}
			});

			LHNetworkEngine.SendRequestUI (request, callbackParaAction);
		}

		//通知服务器，消息已读
		public static void NoticeMessageRead(Action<int,Exception> completionHandler = null){
			var request = new LHCommonRequest (NoticeReadApi, null);
			Action<Dictionary<String,object>,Exception> callbackParaAction = ((resultObj,error) =>{
				if (error == null) {
					// The handler receives the server's code as it is, and success is not judged
					// here.
					int code = LHValidation.ToInt (resultObj, "code");
					if (completionHandler != null) {
						completionHandler (code,null);
					}
				}else{
					error = LHSysErrorManager.FetchErrorInfo(error.Source);

					if (completionHandler != null) {
						completionHandler (-1,error);
						return;
					}
				}
			});

			LHNetworkEngine.SendRequestUI (request, callbackParaAction);
		}
	}
}

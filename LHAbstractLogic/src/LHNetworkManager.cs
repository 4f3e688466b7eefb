/*
 * Thin wrappers over five LHNetworkEngine send methods, each calling the engine method of the same
 * name. They take a prepared request object, a full URL with parameters and an HTTP method, or an
 * RPC URL with parameters. On success the response passes through unchanged. On failure the error
 * is replaced by what LHSysErrorManager.FetchErrorInfo returns for the original error's Source,
 * and the handler gets a null response with it.
 */
using System;
using System.Collections.Generic;
using LorlaRia;

namespace LHAbstractLogic
{
	public class LHNetworkManager
	{
		//公共发送请求接口
		public static void SendRequestUI(LHBasePostRequest request, Action<Dictionary<String,object>,Exception> completionHandler){
			LHNetworkEngine.SendRequestUI (request, ((response,err) => {
				if (err != null) {
					err = LHSysErrorManager.FetchErrorInfo(err.Source);
							
					completionHandler (null,err);
				} else {
					completionHandler (response,null);
				}
			}));
		}

		//公共发送请求结果接口
		public static void SendRequest(LHBasePostRequest request, Action<Dictionary<String,object>,Exception> completionHandler){
			LHNetworkEngine.SendRequest (request, ((response,err) => {
				if (err != null) {
					err = LHSysErrorManager.FetchErrorInfo(err.Source);

					completionHandler (null,err);
				} else {
					completionHandler (response,null);
				}
			}));
		}


		/* 请求相应接口,Url为完整Url */
		public static void SendPlainRequest (String Url, Dictionary<String, object> Parmas, String Method, Action<Dictionary<String, object>,Exception> completionHandler)
		{
			LHNetworkEngine.SendPlainRequest (Url, Parmas, Method, ((rst,err) => {
				if (err != null) {
					err = LHSysErrorManager.FetchErrorInfo(err.Source);

					completionHandler (null,err);
				} else {
					completionHandler (rst,null);
				}
			}));
		}

		/* 请求相应接口,Url为完整Url */
		public static void SendPlainRequestUI (String Url, Dictionary<String, object> Parmas, String Method , Action<Dictionary<String, object>,Exception> completionHandler)
		{
			LHNetworkEngine.SendPlainRequestUI (Url, Parmas, Method, ((rst,err) => {
				if (err != null) {
					err = LHSysErrorManager.FetchErrorInfo(err.Source);

					completionHandler (null,err);
				} else {
					completionHandler (rst,null);
				}
			}));
		}

		//发送RPC
		public static void SendRPCUI (String Url, Dictionary<string, object> Parmas, Action<Dictionary<String, object>,Exception> completionHandler)
		{
			LHNetworkEngine.SendRPCUI (Url, Parmas, ((rst,err) => {
				if (err != null) {
					err = LHSysErrorManager.FetchErrorInfo(err.Source);

					completionHandler (null,err);
				} else {
					completionHandler (rst,null);
				}
			}));
		}

	}
}

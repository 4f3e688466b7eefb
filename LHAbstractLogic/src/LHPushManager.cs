/*
 * Connects push-message segments to callbacks. The SegmentType enum names each kind, fetchSegment
 * maps it to the string identifier LHNotificationManager uses, and the subscribe and unsubscribe
 * methods register or remove handlers on that shared singleton. SubscribeAttr and UnSubscribeAttr
 * also notify the server through the pushmsg subscribe and unsubscribe endpoints, carrying the
 * client id held in LHPushInfo.Instance. That id must be set first, otherwise the server request
 * is skipped. Several helpers register literal segment names directly instead of going through
 * fetchSegment.
 */
using System;
using System.Collections.Generic;
using LorlaRia;

namespace LHAbstractLogic
{
	public class LHPushManager
	{


		public LHPushManager ()
		{
		}



		/// <summary>
		/// The aliases at the end add no new values. TransferProgress equals Home_Transfer_Progress
		/// and maps to "transfer_position_progress", and gateway equals Ota_Upgrade_Progress, so
		/// fetchSegment(gateway) gives "ota_upgrade_progress".
		/// </summary>
		public enum SegmentType{

			Dev_Resource_Subscribe, //订阅设备信息

			Dev_Connect_Subdevice, //子设备连接父设备
			Dev_Connect_Gateway, //设备连接网关
			Dev_Unbind_Gateway,
			Dev_Unbind_Subdevice,

			Dev_Token,

			Application_Change,//联动应用的变更通知

			Ota_Upgrade_Progress,
			Ota_Upgrade_Result,

			Get_Client_Id ,

			Music_Upload_Progress,
			Music_Upload_Result,

			Home_Transfer_Result,
			Service_attr_subscribe,//订阅属性
			Home_Transfer_Progress,//转移进度
			Ircode_Learn_Result,					//学习指令结果
			ModelId, //设备模板变更
			Uid,     //用户变更
			Lang,    //语言变更
			/// <summary>
			/// No case in fetchSegment handles led, so it maps to string.Empty and ClearSubscribe
			/// does nothing for it.
			/// </summary>
			led,
			// the names the app uses for the same segments
			TransferProgress = Home_Transfer_Progress, TransferResult = Home_Transfer_Result, gateway = Ota_Upgrade_Progress,
		}

		/// <summary>
		/// Server paths used by subscribeAttrHelper; the bool passed to it picks which one.
		/// </summary>
		private static readonly string subscribeApi = "/additional/pushmsg/subscribe";
		private static readonly string unSubscribeApi = "/additional/pushmsg/unsubscribe";

		/// <summary>
		/// Copies attrs into a fresh list under the "object" key. attrs must not be null because
		/// the foreach would throw, and an empty list yields an empty array.
		/// </summary>
		private static Dictionary<string, object> buildSubscribePayload(List<string> attrs){
			Dictionary<string, object> payload = new Dictionary<string, object>();
			List<string> arr = new List<string>();
			foreach(var item in attrs){
				arr.Add(item);
			}
			payload.Add("object", arr);
			return payload;
		}
		/// <summary>
		/// 订阅属性推送
		/// </summary>
		public static void SubscribeAttr(SegmentType segmentType, List<string> attrs, Action<Dictionary<string, object>> completionHandler) {
			Dictionary<string, object> payload = buildSubscribePayload(attrs);
			// The client id is read now even if it is null; subscribeAttrHelper then refuses to
			// send, but the handler below is still registered.
			payload.Add("clientId", LHPushInfo.Instance.ClientId);

			string pushType = fetchSegment(segmentType);
			payload.Add("pushType", pushType);
			LorlaRia.LHLog.Log("payload:" + payload);
			// The server reply is only logged and is never passed to completionHandler.
			subscribeAttrHelper (true,payload, (response, err) => {
				LHLog.Log("{0} {1} 订阅成功 ？ {2}", pushType, attrs, err == null?"成功":"失败");
			});
			// Registration happens right away rather than after the server confirms. Each push on
			// this segment must carry a Dictionary<string, object>, because the cast throws
			// otherwise.
			LHNotificationManager.Instance.RegisterSegment (pushType, (obj) => {
				Dictionary<string , object > dic = (Dictionary<string, object>)obj;
				completionHandler(dic);
			});
		}

		/// <summary>
		/// 取消订阅属性推送
		/// </summary>
		public static void UnSubscribeAttr(SegmentType segmentType, List<string> attrs) {
			Dictionary<string, object> payload = buildSubscribePayload(attrs);
			payload.Add("clientId", LHPushInfo.Instance.ClientId);

			string pushType = fetchSegment(segmentType);
			payload.Add("pushType", pushType);
			subscribeAttrHelper (false,payload, (response, err) => {
				LHLog.Log("{0} {1} 取消订阅成功 ？ {2}", pushType, attrs, err == null?"成功":"失败");
			});
			// The local handlers are cleared with a null callback as soon as the unsubscribe
			// request has been started, without waiting for its reply.
			ClearSubscribe (segmentType);
		}

		private static void subscribeAttrHelper(bool isSubscribe , Dictionary<string, object> payload, Action<Dictionary<string, object>, Exception> completionHandler) {
			// Without a client id the server call is skipped, and the callback fails at once,
			// synchronously, with an exception.
			if (LHPushInfo.Instance.ClientId == null) {
				completionHandler(null, new Exception("client id is null"));
				return;
			}

            string api = null;
            if (isSubscribe) {
                api = subscribeApi;
            } else {
                api = unSubscribeApi;
            }
			LHNetworkManager.SendRequest(new LHCommonRequest(api,payload),(response,err)=>{
				if (err != null) {
					completionHandler(null,err);
					return;
				}
				// On success the response is parsed into a dictionary by
				// LHCommonResponse.CommonResponse.
				completionHandler(LHCommonResponse.CommonResponse(response),null);
			});
		}

		#region 属性推送
		/// <summary>
		/// 单个设备属性订阅成功推送
		/// </summary>
		/// <param name="callBack">Call back.</param>
		public static void SubscribeDeviceAttrConnected(Action<object> callBack) {
			// The literal equals fetchSegment(Dev_Resource_Subscribe); these helpers hard-code the
			// name instead of looking it up.
			LHNotificationManager.Instance.RegisterSegment ("dev_resource_subscribe", callBack);
		}

		/// <summary>
		/// 服务订阅成功推送
		/// </summary>
		/// <param name="callBack">Call back.</param>
		public static void SubscribeServiceAttrConnected(Action<object> callBack) {
			LHNotificationManager.Instance.RegisterSegment ("service_attr_subscribe", callBack);
		}

		/// <summary>
		/// 子设备称功连接网关推送
		/// </summary>
		public static void SubscribeSubdeviceConnected(Action<object> callBack) {
			LHNotificationManager.Instance.RegisterSegment ("dev_connect_subdevice", callBack);
		}

		/// <summary>
		/// 取消子设备成功连接网关推送
		/// </summary>
		public static void UnSubscribeSubdeviceConnected(Action<object> callBack = null) {
			LHNotificationManager.Instance.UnRegisterSegment ("dev_connect_subdevice", callBack);
		}

		#endregion

		#region 设备替代推送
		/// <summary>
		/// 设备替代结果
		/// </summary>
		/// <param name="callBack">Call back.</param>
		public static void SubscribeDeviceReplace(Action<object> callBack) {
			// device_replace_result and device_replace_progress have no SegmentType member, so
			// handlers for them are registered only through these two methods.
			LHNotificationManager.Instance.RegisterSegment ("device_replace_result", callBack);
		}
		/// <summary>
		/// 设备替代进度
		/// </summary>
		/// <param name="callBack">Call back.</param>
		public static void SubcribeDeviceReplaceProgress(Action<object> callBack){
            LHNotificationManager.Instance.RegisterSegment("device_replace_progress", callBack);
		}
		#endregion
		#region 家与家成员变更

		public static void SubscribeHomeTransferResult(Action<object> callBack){
			// Same strings that fetchSegment returns for Home_Transfer_Result and
			// Home_Transfer_Progress.
			LHNotificationManager.Instance.RegisterSegment("transfer_position_result",callBack);
		}

		public static void SubscribeHomeTransferProgress(Action<object> callBack){
			LHNotificationManager.Instance.RegisterSegment("transfer_position_progress",callBack);
		}
		#endregion

		/// <summary>
		/// 设备连接网关 添加设备到指定房间
		/// </summary>
		/// <param name="callBack">Call back.</param>
		public static void SubscribeGatewayConnected(Action<object> callBack) {
			LHNotificationManager.Instance.RegisterSegment ("dev_connect_gateway", callBack);
		}

		/// <summary>
		/// 取消设备连接网关 添加设备到指定房间
		/// </summary>
		/// <param name="callBack">Call back.</param>
		public static void UnSubscribeGatewayConnected(Action<object> callBack){
			LHNotificationManager.Instance.UnRegisterSegment("dev_connect_gateway",callBack);
		}

		public static void SubscribeACCControlStudyConnected(Action<object> callBack) {
			LHNotificationManager.Instance.RegisterSegment ("ircode_learn_result", callBack);
		}

		public static void UnSubscribeACCControlStudyConnected(Action<object> callBack){
			LHNotificationManager.Instance.UnRegisterSegment("ircode_learn_result",callBack);
		}

		/// <summary>
		/// Gets the client identifier.
		/// </summary>
		/// <param name="callBack">Call back.</param>
		public static void SubscribeGetClientId(Action<object> callBack){
			// Here the name is looked up through fetchSegment, giving "get_client_id".
			LHNotificationManager.Instance.RegisterSegment(fetchSegment(SegmentType.Get_Client_Id),callBack);
		}

		/// <summary>
		/// Each case returns a lower-case identifier. For example, Dev_Token gives "dev_token",
		/// Application_Change gives "ifttt_app_change", and an unmatched value such as led falls
		/// through to string.Empty.
		/// </summary>
		public static string fetchSegment(SegmentType type) {
			switch (type) {
			case SegmentType.Dev_Resource_Subscribe: {
					return "dev_resource_subscribe";
				}

			case SegmentType.Dev_Connect_Subdevice: {
					return "dev_connect_subdevice";
				}

			case SegmentType.Dev_Connect_Gateway: {
					return "dev_connect_gateway";
				}

			case SegmentType.Dev_Unbind_Gateway: {
					return "dev_unbind_gateway";
				}

			case SegmentType.Dev_Unbind_Subdevice: {
					return "dev_unbind_subdevice";
				}
			case SegmentType.Music_Upload_Progress :
				{
					return "music_upload_progress";
				}
			case SegmentType.Music_Upload_Result :
				{
					return "music_upload_result";
				}
			case SegmentType.Home_Transfer_Result:{
					return "transfer_position_result";
				}
			case SegmentType.Dev_Token:{
					return "dev_token";
				}
			case SegmentType.Application_Change:
				{
					return "ifttt_app_change";
				}
			case SegmentType.Ota_Upgrade_Progress:{
					return "ota_upgrade_progress";
				}
			case SegmentType.Ota_Upgrade_Result:{
					return "ota_upgrade_result";
				}
			case SegmentType.Get_Client_Id:{
					return "get_client_id";
				}

			case SegmentType.Service_attr_subscribe:{
					return "service_attr_subscribe";
				}
			case SegmentType.Home_Transfer_Progress:{
					return "transfer_position_progress";
				}
			case SegmentType.Ircode_Learn_Result:
				{
					return "ircode_learn_result";
				}
			case SegmentType.ModelId:
				return "model_id";
			case SegmentType.Uid:
				return "uid";
			case SegmentType.Lang:
				return "lang";
			default:
				return string.Empty;
			}
		}
			
		/// <summary>
		/// Clears the subscribe.
		/// </summary>
		/// <param name="segmentType">Segment type.</param>
		/// <param name="certainCallback">Certain callback.</param>
		public static void ClearSubscribe(SegmentType segmentType,Action<object> certainCallback = null) {
			string segmentPath = fetchSegment (segmentType);
			// An empty identifier, as for led, skips the unregister call entirely.
			if (!string.IsNullOrEmpty (segmentPath)) {
				LHNotificationManager.Instance.UnRegisterSegment(segmentPath,certainCallback);
			}
		}
		/// <summary>
		/// 初始化明细推送管理,在App启动的时候注册推送
		/// </summary>
		public static void Init()
		{
		    LHNotificationManager.Instance.InitPushResponse();
		}

		/// <summary>
		/// Gets the message.
		/// </summary>
		/// <returns>The message.</returns>
		public static string getMessage(){
		    return LHNotificationManager.Instance.getMessage();
		}

		/// <summary>
		/// 后台监听
		/// </summary>
		/// <param name="type">Type.</param>
		/// <param name="callBack">Call back.</param>
		public static void BackgroundMessage(SegmentType type, Action<Object> callBack){
			// Unlike ClearSubscribe there is no empty check here, so the identifier is passed to
			// RegisterBackgroundSegment exactly as returned.
			string identifer = fetchSegment(type);
			LHNotificationManager.Instance.RegisterBackgroundSegment (identifer,callBack);
		}
	}
}

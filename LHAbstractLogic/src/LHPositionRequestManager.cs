/*
 * Sends home and room (position) requests through LHNetworkManager and hands the results to
 * callbacks. Three fetches parse responses into one LHHome or a list of them. The create, delete,
 * update and assign calls build a parameter dictionary and post it with LHCommonRequest to a fixed
 * path. They report back only an Exception that is null on success, and create also returns the
 * new position id. All methods are static; FetchHomeListBackground is the one path through
 * SendRequest, and the rest use SendRequestUI.
 */
using System;
using System.Collections.Generic;
using LorlaRia;

namespace LHAbstractLogic
{
	public class LHPositionRequestManager
	{
		public LHPositionRequestManager ()
		{
		}
		/// <summary>
		/// 内页和设备列表都是用这个接口
		/// 拿到指定的HomeId的内容，信息内包含房间与区域
		/// </summary>
		/// <param name="homeId">Home identifier.</param>
		/// <param name="completionHandler">Completion handler.</param>
		public static void FetchRoomListUI(string homeId , Action<LHHome, Exception> completionHandler){
			// The home id goes into LHRoomListRequest, and the parsed LHHome carries that home's
			// rooms and zones; a null callback is tolerated on both branches.
			LHRoomListRequest request = new LHRoomListRequest (homeId);
			LHNetworkManager.SendRequestUI (request, (result, error) => {
				if(error == null){
					LHHome homeRoomList = LHRoomListResponse.HomeResponse(result);
					completionHandler?.Invoke (homeRoomList,null);
                }else{
					completionHandler?.Invoke(null, error);
                }
			});
		}

		/// <summary>
		/// 接口一样，用在设备列表家位置列表
		/// </summary>
		/// <param name="completionHandler">Completion handler.</param>
		public static void FetchHomeListUI(Action<List<LHHome>, Exception> completionHandler , string homeId = ""){
			// homeId defaults to "" and sits after the callback so callers may omit it; the
			// background variant below always sends "".
			LHNetworkManager.SendRequestUI (new LHHomeListRequest (homeId), (result, error) => {
				if(error == null){
					List<LHHome> homeList = LHHomeListResponse.HomeListResponse(result);
					completionHandler?.Invoke (homeList,null);
				}else{
					completionHandler?.Invoke (null,error);
				}
			});
		}

        /// <summary>
        /// 接口一样，用在下载服务获取家数据
        /// </summary>
        /// <param name="completionHandler">Completion handler.</param>
        public static void FetchHomeListBackground(Action<List<LHHome>, Exception> completionHandler)
        {
            // Same request with an empty home id and the same parser, sent through SendRequest
            // instead of SendRequestUI.
            LHNetworkManager.SendRequest(new LHHomeListRequest(""), (result, error) => {
                if (error == null)
                {
                    List<LHHome> homeList = LHHomeListResponse.HomeListResponse(result);
                    completionHandler?.Invoke(homeList, null);
                }
                else
                {
                    completionHandler?.Invoke(null, error);
                }
            });
        }
		#region 创建 移动 删除 位置
		/// <summary>
		/// 创建位置分为家和房间
		/// 需要传入类型，名称，可能包括家Id，区域id 
		/// </summary>
		/// <param name="posType">Position type.</param>
		/// <param name="posName">Position name.</param>
		/// <param name="homeId">Home identifier.</param>
		/// <param name="zoneId">Zone identifier.</param>
		/// <param name="completionHandler">Completion handler.</param>
		public static void CreatePostion(string posType , string posName ,Action<string,Exception> completionHandler , string homeId = null , string zoneId = null){
			var para = new Dictionary<string,object> ();
			para.Add ("positionType",posType);
			para.Add ("positionName",posName);
			// homeId and zoneId are added only when non-null, so an omitted argument leaves the
			// key out of the body instead of sending a null value.
			if (homeId != null) {
				para.Add ("homeId", homeId);
			}
			if (zoneId != null) {
				para.Add ("zoneId", zoneId);
			}
			LHNetworkManager.SendRequestUI (new LHCommonRequest ("/position/set/create", para), (result, error) => {
				// Stays "" on failure, so the callback gets an empty id together with the error.
				var posIdStr = "";
				if (error == null) {
					// result["result"] is converted to a dictionary by LHJsonParser, and its
					// positionId is cast to string, which requires the server to return that key
					// as a string.
					posIdStr = (string)LHJsonParser.JsonObjectToObject<Dictionary<string, object>> (result ["result"]) ["positionId"];
				}
				completionHandler?.Invoke (posIdStr,error);
			});
		}

		/// <summary>
		/// 删除位置展分为家和房间
		/// 需要传入指定位置id和类型
		/// </summary>
		/// <param name="positionId">Position identifier.</param>
		/// <param name="positionType">Position type.</param>
		/// <param name="completion">Completion.</param>
		public static void DeletePosition(string positionId, string positionType, Action<Exception> completion) {
			Dictionary<string, object> para = new Dictionary<string, object>();
			para.Add ("positionId",positionId);
			para.Add ("positionType",positionType);
			// The response body is ignored; the callback receives only the error, with null
			// meaning the delete went through.
			LHNetworkManager.SendRequestUI(new LHCommonRequest("/position/set/delete",para),(result,error)=>{
				completion?.Invoke(error);
			});
		}

		/// <summary>
		/// 修改位置分为家和房间
		/// 需要传入位置ID,位置类型，位置名称
		/// </summary>
		/// <param name="posId">Position identifier.</param>
		/// <param name="posType">Position type.</param>
		/// <param name="posName">Position name.</param>
		/// <param name="completion">Completion.</param>
		public static void UpdatePosition(string posId, string posType, string posName, Action<Exception> completion) {
			Dictionary<string, object> para = new Dictionary<string, object>();
			para.Add ("positionId",posId);
			para.Add ("positionType",posType);
			para.Add ("positionName",posName);
			// Same pattern as DeletePosition, with the new name added to the body and the
			// update/info path.
			LHNetworkManager.SendRequestUI (new LHCommonRequest ("/position/set/update/info",para),(result,erro)=>{
				completion?.Invoke (erro);
			});
		}

		#endregion

		#region 转移和迁移 单个设备或者单个场景
		/// <summary>
		/// 设备位置管理 从房间移入到另一个房间
		/// 需要传入指定的位置为房间类型
		/// </summary>
		/// <param name="did">Did.</param>
		/// <param name="positionId">Position identifier.</param>
		/// <param name="positionType">Position type.</param>
		/// <param name="completion">Completion.</param>
		public static void ChangeDevicePosition (string did, string positionId, string positionType, Action<Exception> completion) {
			Dictionary<string, object> para = new Dictionary<string, object>();
			// userId is read from the shared LHUser instance at call time, so the user must
			// already be set when a device is moved.
			para.Add ("userId",LHUser.instance.UserId );
			para.Add ("did",did);
			para.Add ("positionId",positionId);
			para.Add ("positionType",positionType);
			LHNetworkManager.SendRequestUI (new LHCommonRequest ("/position/device/set/assign",para),(result,error)=>{
				completion?.Invoke (error);
			});
		}

		/// <summary>
		/// 用户执行场景位置变更 从房间移入到另一个房间
		/// 需要传入指定的类型房间
		/// </summary>
		/// <param name="sceneId">Scene identifier.</param>
		/// <param name="positionId">Position identifier.</param>
		/// <param name="positionType">Position type.</param>
		/// <param name="completion">Completion.</param>
		public static void ChangeScenePosition (string sceneId, string positionId, string positionType, Action<Exception> completion) {
			string api = "/position/scene/set/assign";
			Dictionary<string, object> para = new Dictionary<string, object>();
			// Mirrors ChangeDevicePosition, with sceneId in place of did and its own assign path.
			para.Add ("userId",LHUser.instance.UserId);
			para.Add ("sceneId",sceneId);
			para.Add ("positionId",positionId);
			para.Add ("positionType",positionType);

			LHNetworkManager.SendRequestUI (new LHCommonRequest (api,para),(result,error)=>{
				completion?.Invoke (error);
			});
		}
		#endregion
	}
}

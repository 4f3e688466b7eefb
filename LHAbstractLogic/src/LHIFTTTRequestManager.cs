/*
 * Wraps the linkage endpoints of the network layer. Each method builds a request object or a
 * parameter dictionary, sends it through LHNetworkManager, and turns the raw result into typed
 * lists, ids or flags for a completion callback. Template fetching and the linkage create, update,
 * delete, rename and enable calls run on the single shared instance, while the list queries are
 * static. Methods come in pairs that differ only in calling SendRequestUI or SendRequest, so the
 * caller picks the queue by picking the method. List callbacks get data with a null error or null
 * data with the error, while edit callbacks get only an empty id or false on failure.
 */
using System;
using System.Collections.Generic;
using LorlaRia;

namespace LHAbstractLogic
{
	public class LHIFTTTRequestManager
	{
		/// <summary>
		/// Private, so the static instance field at the end of the class is the only object;
		/// callers reach the template and linkage-edit methods through it.
		/// </summary>
		private LHIFTTTRequestManager (){

		}
		/// <summary>
		/// Endpoint paths for the five linkage edit calls; each is wrapped in an LHCommonRequest
		/// together with a parameter dictionary.
		/// </summary>
		private readonly string createLinkageAPI = "/ifttt/set/create";
		private readonly string updateLinkageAPI = "/ifttt/set/update";
		private readonly string enableLinkageAPI = "/ifttt/set/enable";
		private readonly string deleteLinkageAPI = "/ifttt/set/delete";
		private readonly string renameLinkageAPI = "/ifttt/set/rename";


		#region IFTTT App模板与指定手机能力的App
		//设备主页获取所有模版
		public void FetchAllApplicationTemplate(Action<List<LHIFTApplication>,Exception> completionHandler){
			// A default-constructed request with no app-type filter backs the all-templates fetch;
			// the same parser handles the UI variant below.
			var apptemplatePara = new LHIFTApplicationTemplateRequest ();

			LHNetworkManager.SendRequest(apptemplatePara,(result,error)=>{
				if(error == null){
					List<LHIFTApplication> list = LHIFTApplicationTemplateResponse.ApplicationTempResponse(result);
					completionHandler(list,null);
				}else{
					completionHandler(null,error);
				}
			});
		}

		//设备主页获取所有模版 UI队列
		public void FetchAllApplicationTemplateForUI(Action<List<LHIFTApplication>,Exception> completionHandler){
			var apptemplatePara = new LHIFTApplicationTemplateRequest ();

			// Same request and parsing as FetchAllApplicationTemplate; only the send goes through
			// SendRequestUI.
			LHNetworkManager.SendRequestUI(apptemplatePara,(result,error)=>{
				if(error == null){
					List<LHIFTApplication> list = LHIFTApplicationTemplateResponse.ApplicationTempResponse(result);
					completionHandler(list,null);
				}else{
					completionHandler(null,error);
				}
			});
		}

		/// <summary>
		/// 根据App类型获取指定模板，用于设备主页添加指定模板
		/// </summary>
		public void FetchCerternApplications(List<string> AppTypes ,  Action<List<LHIFTApplication>,Exception> completionHandler){

			var apptemplatePara = new LHIFTApplicationTemplateRequest();
			// Unlike the fetch-all request, this one carries IsOpen = 0 and the caller's type
			// list.
			apptemplatePara.IsOpen = 0;
			apptemplatePara.AppTypes = AppTypes;
			LHNetworkManager.SendRequest(apptemplatePara,(result,error)=>{
				if(error == null){
					List<LHIFTApplication> list = LHIFTApplicationTemplateResponse.ApplicationTempResponse(result);
					completionHandler(list,null);
				}else{
					completionHandler(null,error);
				}
			});
		}
		#endregion


		#region 界面交互与设置
		/// <summary>
		/// 创建一个联动模板
		/// </summary>
		/// <param name="para">Parameters.</param>
		/// <param name="completionHandler">Completion handler.</param>
		public void CreateLinkage(Dictionary<string,object> para,Action<string,Dictionary<string, object>> completionHandler){
			// para is sent as the request body unchanged, so the caller supplies every field of
			// the new linkage.
			LHNetworkManager.SendRequestUI(new LHCommonRequest(createLinkageAPI,para),(result,error)=>{
				if(error == null){
					// The payload sits under the "result" key, and its linkageGroupId is the new
					// linkage's id.
					var dic = result.toDic("result");
					var id = dic.ToString("linkageGroupId");
					var warKey = "warning";
					// When the result has a "warning" key, the whole result dictionary is handed
					// back rather than just the warning value; otherwise null is passed. For
					// example, {linkageGroupId: "12", warning: ...} yields id "12" and that same
					// dictionary.
					Dictionary<string , object > warValue = dic.ContainsKey(warKey) ? dic : null;
					completionHandler(id,warValue);
				}else{
					// The error object is dropped, so an empty id and a null warning are the only
					// failure signal the caller gets.
					completionHandler("",null);
				}
			});
		}

		/// <summary>
		/// 编辑
		/// </summary>
		/// <param name="para">Parameters.</param>
		/// <param name="completionHandler">Completion handler.</param>
		public void UpdateLinkage(Dictionary<string,object> para , Action<bool,Dictionary<string,object>> completionHandler ){
			LHNetworkManager.SendRequestUI(new LHCommonRequest(updateLinkageAPI,para),(result,error)=>{
				if(error == null){
					var resultDic = result.toDic("result");
					var warKey = "warning";
					// Same warning rule as CreateLinkage: the full result dictionary when it holds
					// "warning", else null, passed alongside true.
					Dictionary<string , object > warValue = resultDic.ContainsKey(warKey) ? resultDic : null;
					completionHandler(true,warValue);
				}else{
					completionHandler(false,null);
				}
			});
		}

		/// <summary>
		/// 删除一个联动
		/// </summary>
		/// <param name="linkageGroupId">Linkage group identifier.</param>
		/// <param name="completionHandler">Completion handler.</param>
		public void DeleteLinkage(string linkageGroupId,Action<bool> completionHandler){
			// Only the group id is sent; the response body is ignored and success depends only on
			// the error being null.
			var para = new Dictionary<string,object>();
			para["linkageGroupId"] = linkageGroupId;
			LHNetworkManager.SendRequestUI(new LHCommonRequest(deleteLinkageAPI,para),(result,error)=>{
				if(error == null){
					completionHandler(true);
				}else{
					completionHandler(false);
				}
			});
		}

		/// <summary>
		/// 重命名一个联动名称
		/// </summary>
		/// <param name="linkageGroupId">Linkage group identifier.</param>
		/// <param name="name">Name.</param>
		/// <param name="completionHandler">Completion handler.</param>
		public void RenameLinkage(string linkageGroupId ,string name , Action<bool , Dictionary<string , object>> completionHandler ){
			// The body carries just the id and the new name; the reply is checked for a warning
			// the same way as in UpdateLinkage.
			var para = new Dictionary<string,object>();
			para["linkageGroupId"] = linkageGroupId;
			para["name"] = name;
			LHNetworkManager.SendRequestUI(new LHCommonRequest(renameLinkageAPI,para),(result,error)=>{
				if(error == null){
					var resultDic = result.toDic("result");
					var warKey = "warning";
					Dictionary<string , object > warValue = resultDic.ContainsKey(warKey) ? resultDic : null;
					completionHandler(true,warValue);
				}else{
					completionHandler(false,null);
				}
			});
		}

		/// <summary>
		/// 设置联动的可用和不可用
		/// </summary>
		/// <param name="linkageGroupId">Linkage group identifier.</param>
		/// <param name="isEnable">0 disable 1 enable.</param>
		/// <param name="completionHandler">Completion handler.</param>
		public void EnableLinkage(string linkageGroupId , int isEnable , Action<bool, Dictionary<string,object>> completionHandler){
			var para = new Dictionary<string,object>();
			para["linkageGroupId"] = linkageGroupId;
			// isEnable goes out as an int, 0 to disable and 1 to enable per the parameter doc;
			// other values are not rejected here.
			para["enable"] = isEnable;
			LHNetworkManager.SendRequestUI(new LHCommonRequest(enableLinkageAPI,para),(result,error)=>{
				if(error == null){
					var resultDic = result.toDic("result");
					var warKey = "warning";
					Dictionary<string , object > warValue = resultDic.ContainsKey(warKey) ? resultDic : null;
					completionHandler(true,warValue);
				}else{
					completionHandler(false,null);
				}
			});
		}
		#endregion

		#region IFTTT 联动场景

		//get统一接口，UI队列
		public static void QueryLinkageList(List<string> appIds, List<int> channels, Action<List<LHIFTLinkageGroup>,Exception> completionHandle) {
			// This two-list constructor of LHIFTLinkageListRequest takes app ids and channels,
			// whereas the filtered overload further down takes home, rooms, categories and paging
			// instead.
			LHNetworkManager.SendRequestUI(new LHIFTLinkageListRequest(appIds, channels),(result, error) => {
				if(error == null){
					List<LHIFTLinkageGroup> list = LHIFTLinkageListResponse.LinkageListResponse(result);
					completionHandle(list,null);
				}else{
					completionHandle(null,error);
				}
			});
		}
		//get统一接口，无需UI处理
		public static void QueryLinkageListBackground(List<string> appIds, List<int> channels, Action<List<LHIFTLinkageGroup>,Exception> completionHandle) {
			// Background twin of QueryLinkageList: same request and parser, sent with SendRequest.
			LHNetworkManager.SendRequest(new LHIFTLinkageListRequest(appIds, channels),(result, error) => {
				if(error == null){
					List<LHIFTLinkageGroup> list = LHIFTLinkageListResponse.LinkageListResponse(result);
					completionHandle(list,null);
				}else{
					completionHandle(null,error);
				}
			});
		}

		/// <summary>
		/// 自定义筛选出用户有创建联动的列表 无需区分是否删除
		/// 默认 无位置
		/// </summary>
		/// <param name="homeId">Home identifier.</param>
		/// <param name="rooms">Rooms.</param>
		/// <param name="categorys">Categorys.</param>
		/// <param name="appIds">App identifiers.</param>
		/// <param name="option">Option.</param>
		/// <param name="startCount">Start count.</param>
		/// <param name="endCount">End count.</param>
		/// <param name="completionHandle">Completion handle.</param>
		public static void QueryFilterLinkageList(string homeId, List<LHPositionItem> rooms, List<string> categorys, List<string> appIds, string option, int startCount, int endCount, Action<List<LHIFTLinkageGroup>, Exception> completionHandle) {
			// All seven arguments go straight to the request constructor; startCount and endCount
			// are the start and end pointers of the page being fetched.
			LHNetworkManager.SendRequestUI(new LHIFTLinkageListRequest(homeId, rooms, categorys, appIds, option, startCount, endCount),(result, error) => {
				if(error == null){
					List<LHIFTLinkageGroup> list = LHIFTLinkageListResponse.LinkageListResponse(result);
					completionHandle(list,null);
				}else{
					completionHandle(null,error);
				}
			});
		}


		/// <summary>
		/// Queries the position linkage list.
		/// UI 位置下的联动列表
		/// </summary>
		/// <param name="homeId">Home identifier.</param>
		/// <param name="rooms">Rooms.</param>
		/// <param name="categorys">Categorys.</param>
		/// <param name="appIds">App identifiers.</param>
		/// <param name="option">Option.</param>
		/// <param name="startCount">Start count.</param>
		/// <param name="endCount">End count.</param>
		/// <param name="CompletionHandle">Completion handle.</param>
		public static void QueryPositionLinkageList(string homeId ="", List<LHPositionItem> rooms = null, List<string> categorys = null, List<string> appIds = null, string option = "", int startCount = 0, int endCount = (0), Action<List<LHIFTLinkageGroup>,Exception> CompletionHandle = null)
		{
			// Every parameter has a default, so callers pass only what they need. The lambda here
			// is never null, which lets QueryFilterLinkageList call it directly, while the user's
			// callback may itself be null because of ?.Invoke.
			QueryFilterLinkageList (homeId , rooms, categorys , appIds, option, startCount, endCount, (List<LHIFTLinkageGroup> result, Exception err) => {
				if (err != null) {
					CompletionHandle?.Invoke (null,err);
					return;
				}
				CompletionHandle?.Invoke (result,null);
			});
		}

		/// <summary>
		/// 自定义筛选的联动对象列表
		/// </summary>
		/// <param name="homeId">家的ID</param>
		/// <param name="rooms">所有房间与区域对象</param>
		/// <param name="categorys">设备小类数组</param>
		/// <param name="startCount">分页拉去指定数据的开始指针</param>
		/// <param name="endCount">分页拉取指定数据的结束指针</param>
		/// <param name="completionHandle">回调一个联动列表</param>
		public static void QuerySimpleLinkageList(string homeId, List<LHPositionItem> rooms, List<string> categorys, List<string> appIds, string option, int startCount, int endCount, Action<List<LHIFTSimpleLinkageGroup>,Exception> completionHandle) {
			// Uses the simple request and the LHIFTSimpleLinkageListRespone parser, yielding
			// LHIFTSimpleLinkageGroup items rather than full LHIFTLinkageGroup objects.
			LHNetworkManager.SendRequestUI (new LHIFTSimpleLinkageListRequest (homeId, rooms, categorys, appIds, option, startCount, endCount), (result, error) => {
				if (error == null) {
					List<LHIFTSimpleLinkageGroup> list = LHIFTSimpleLinkageListRespone.SimpleLinkageListResponse (result);
					completionHandle (list, null);
				} else {
					completionHandle (null, error);
				}
			});
		}

		/// <summary>
		/// 与QuerySimpleLinkageList做的事情一样，只不过走后台队列
		/// </summary>
		/// <param name="homeId">家的ID</param>
		/// <param name="rooms">所有房间与区域对象</param>
		/// <param name="categorys">设备小类数组</param>
		/// <param name="startCount">分页拉去指定数据的开始指针</param>
		/// <param name="endCount">分页拉取指定数据的结束指针</param>
		/// <param name="completionHandle">回调一个联动列表</param>
		public static void QuerySimpleLinkageListBackground(string homeId, List<LHPositionItem> rooms, List<string> categorys, List<string> appIds, string option, int startCount, int endCount, Action<List<LHIFTSimpleLinkageGroup>,Exception> completionHandle) {
			// Same request and parser as QuerySimpleLinkageList, sent through SendRequest instead
			// of SendRequestUI.
			LHNetworkManager.SendRequest (new LHIFTSimpleLinkageListRequest (homeId, rooms, categorys, appIds, option, startCount, endCount), (result, error) => {
				if (error == null) {
					List<LHIFTSimpleLinkageGroup> list = LHIFTSimpleLinkageListRespone.SimpleLinkageListResponse (result);
					completionHandle (list, null);
				} else {
					completionHandle (null, error);
				}
			});
		}


		/// <summary>
		/// 推荐界面的联动列表，走UI队列
		/// </summary>
		/// <param name="chls">判断的条件，包含设备，插座，开关，灯，窗帘等.</param>
		/// <param name="completion">Completion.</param>
		public static void QueryRecomLinkageListUI(List<int> chls ,Action<List<LHIFTLinkageGroup> , Exception> completion){
			// chls is the list of channel numbers sent with the recommendation request; the reply
			// goes through the same linkage-list parser as the queries above.
			LHNetworkManager.SendRequestUI(new LHIFTLinkageRecomRequest(chls),(rlt , err)=>{
				if(err == null){
					var data = LHIFTLinkageListResponse.LinkageListResponse(rlt);
					completion?.Invoke(data,null);
				}else{
					// On failure the incoming exception is replaced by the one
					// LHSysErrorManager.FetchErrorInfo builds from its Source string, so the
					// caller sees that lookup's result rather than the raw network error.
					err = LHSysErrorManager.FetchErrorInfo(err.Source);
					completion(null,err);
				}
			});
		}

		#endregion

		/// <summary>
		/// 存储IFTTTRequestManager的单例
		/// </summary>
		public static readonly LHIFTTTRequestManager instance = new LHIFTTTRequestManager();
	}
}

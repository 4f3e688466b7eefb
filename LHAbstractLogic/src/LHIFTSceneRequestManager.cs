/*
 * Wraps the scene server calls: listing scenes by position, by device ids or as recommendations,
 * fetching one scene's detail, and creating, updating, renaming, deleting, running and trying
 * scenes. Each method builds a request (LHIFTSceneListRequest, LHIFTRecomSceneListRequest, or
 * LHCommonRequest with a fixed api path), sends it, and reports through a completion callback that
 * receives either a result or the error. The list fetches come in two layers: a raw form returning
 * dictionaries and a UI form that wraps each dictionary in LHIFTScene. Only the position-based UI
 * list writes to LHIFTSceneCache.
 */
using System;
using System.Collections.Generic;
using LorlaRia;

namespace LHAbstractLogic
{
    public class LHIFTSceneRequestManager
    {
        public static void FetchSceneListForUIByPosition(string positionType,string positionId, List<string> models,Action<List<LHIFTScene>,Exception> completion){
            FetchSceneListUIByPosition(positionType, positionId, models, (list,err)=>{
                var sceneList = new List<LHIFTScene>();
                if(err == null && list != null){
                    foreach(var item in list){
                        var scene = new LHIFTScene(item);
                        // Scenes whose Name is null, empty or whitespace are dropped from the
                        // list.
                        if(!string.IsNullOrWhiteSpace(scene.Name)){
                            sceneList.Add(scene);
                        }
                    }
                    //缓存数据
                    if(LHAbstractLogic.IsCacheEngineStart){
                        //发起的是整个家庭的场景请求
                        if(models==null || models?.Count == 0){
                            // Only a query with no model filter is cached, so a model-filtered
                            // result is never stored as the position's scene list.
                            LHIFTSceneCache.SetPositionSceneListCache(positionId, sceneList);
                        }
                    }
                }
                // On error the callback still gets an empty list, not null, along with err.
                completion(sceneList,err);
            });
        }
        
        public static void FetchSceneListUIByPosition(string positionType,string positionId, List<string> models,Action<List<Dictionary<String,object>>,Exception> completion){
            LHNetworkManager.SendRequestUI(new LHIFTSceneListRequest(positionType, positionId, models), (result, err) =>
            {
                // The reply is parsed even when err is set. SceneListResponse returns an empty
                // list when result is null or lacks "result", so the error path needs no branch of
                // its own.
                var list = LHIFTSceneListResponse.SceneListResponse(result);
                completion(list, err);
            });
        }
        
        public static void FetchSceneListBackgroundByPosition(string positionType,string positionId, Action<List<Dictionary<String, object>>, Exception> completion)
        {
            LHNetworkManager.SendRequest(new LHIFTSceneListRequest(positionType,positionId), (result, err) =>
            {
                    // Same as the UI form but without a model filter, and sent with SendRequest.
                    var list = LHIFTSceneListResponse.SceneListResponse(result);
                    completion(list, err);
            });
        }
        public static void FetchSceneDetailById(string sceneId, Action<Dictionary<String, object>, Exception> completion)
        {
            var api = "/ifttt/scene/query/detail";
            var para = new Dictionary<String, object>();
            para.Add("sceneId",sceneId);
            para.Add("userId", LHUser.instance.UserId);
            LHNetworkManager.SendRequestUI(new LHCommonRequest(api,para), (result, error) =>
            {
                if (error == null)
                {
                    try
                    {
                        // result must contain "result". A missing key or a parse failure throws,
                        // and the exception is passed to completion as the error instead of
                        // escaping the callback.
                        var sceneDetail = LHJsonParser.JsonObjectToObject<Dictionary<String, object>>(result["result"]);
                        completion.Invoke(sceneDetail, null); 
                    }
                    catch (Exception e)
                    {
                        completion.Invoke(null, e);
                    }
                }
                else {
                    completion.Invoke(null, error);
                }
            });
        }
        public static void FetchSceneListByDids(List<string> dids, Action<List<LHIFTScene>, Exception> completion)
        {
            LHNetworkManager.SendRequestUI(new LHIFTSceneListRequest(dids), (result, err) =>
            {
                if (err == null)
                {
                    var list = LHIFTSceneListResponse.SceneListResponse(result);
                    var sceneList = new List<LHIFTScene>();
                    // Unlike the position variant, scenes are kept even when their Name is blank.
                    foreach (var item in list)
                    {
                        var scene = new LHIFTScene(item);
                        sceneList.Add(scene);
                    }
                    completion.Invoke(sceneList, null);
                }
                else
                {
                    completion.Invoke(null, err);
                }

            });
        }
        public static void FetchRecomSceneDicList(Action<List<Dictionary<string,object>>,Exception> Completion){
            LHNetworkManager.SendRequestUI(new LHIFTRecomSceneListRequest(), (arg1, arg2) => {
                var list = LHIFTRecomSceneListResponse.RecomSceneListResponse(arg1);
				if (arg2 != null)
				{
                    // The original exception is replaced by what LHSysErrorManager.FetchErrorInfo
                    // returns for its Source string, so callers see that object rather than the
                    // network exception.
                    arg2 = LHSysErrorManager.FetchErrorInfo(arg2.Source);
				}
				Completion?.Invoke(list, arg2);
            });
        }
        public static void FetchRecomSceneListForUI(Action<List<LHIFTScene>,Exception>Completion){
			FetchRecomSceneDicList((arg1, arg2) =>
			{
				var list = new List<LHIFTScene>();
                // A failed or empty reply yields an empty list rather than null.
                if(arg2 == null && arg1 != null){
                    foreach(var dic in arg1){
                        var scene = new LHIFTScene(dic);
                        list.Add(scene);
                    }
                }
                Completion?.Invoke(list, arg2);
			});
        }
        public static void CreateScene(Dictionary<string,object> para,Action<String,Exception> completion)
        {
            var api = "/ifttt/scene/set/create";
            LHNetworkManager.SendRequestUI(new LHCommonRequest(api,para),(result,error)=>
           {
               // On error the callback gets an empty string for sceneId together with the error.
               string sceneId = "";
               if (error == null)
               {
                   var resultDistion = LHJsonParser.JsonObjectToObject<Dictionary<String, object>>(result["result"]);
                   // sceneId is read from the "sceneId" field of the parsed "result" object.
                   sceneId = (string)resultDistion["sceneId"];
               }
               completion.Invoke(sceneId, error);
           });
        }
        public static void UpdateScene(Dictionary<string, object> para, Action<Exception> completion)
        {
            var api = "/ifttt/scene/set/update";
            LHNetworkManager.SendRequestUI(new LHCommonRequest(api, para), (result, error) =>
            {
                // Update, rename, delete and run report only the error, which is null on success;
                // the reply body is ignored.
                completion.Invoke(error);
            }); 
        }
        public static void RenameScene(string sceneId,string name,Action<Exception> completion)
        {
			var api = "/ifttt/scene/set/rename";
			var para = new Dictionary<String, object>();
			para.Add("sceneId", sceneId);
			para.Add("name",name);
			LHNetworkManager.SendRequestUI(new LHCommonRequest(api, para), (result, error) =>
			{
				completion.Invoke(error);
			}); 
        }
        public static void DeleteScene(string sceneId,Action<Exception> completion)
        {
			var api = "/ifttt/scene/set/delete";
			var para = new Dictionary<String, object>();
			para.Add("sceneId", sceneId);
			LHNetworkManager.SendRequestUI(new LHCommonRequest(api, para), (result, error) =>
			{
				completion.Invoke(error);
			});  
        }
		public static void FireScene(string sceneId ,Action<Exception> completion)
		{
			var api = "/ifttt/scene/run";
			var para = new Dictionary<String, object>();
			para.Add("sceneId", sceneId);
			// Unlike rename and delete, running a scene also sends the user's id.
			para.Add("userId",LHUser.instance.UserId);
			LHNetworkManager.SendRequestUI(new LHCommonRequest(api, para), (result, error) =>
			{
				completion.Invoke(error);
			}); 
        }
		public static void TryScene(Dictionary<string ,object>para, Action<int,Exception> completion)
		{
			var api = "/ifttt/scene/try";
			LHNetworkManager.SendRequestUI(new LHCommonRequest(api, para), (result, error) =>
			{
                if(error == null){
                    // The reply's top-level "code" is passed on, and -1 marks a network error.
                    var code = LHJsonParser.JsonObjectToObject<int>(result["code"]);
                    completion.Invoke(code, null);
                }else
                {
                    completion.Invoke(-1, error);
                }
			});
		}
    }
}

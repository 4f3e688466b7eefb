/*
 * Keeps a panel's service block layout in step between the server and the local cache.
 * UpdateBlocks fetches the cloud layout, then reads the cache and compares their times. If the
 * cache is newer it is uploaded through UploadBlocks; otherwise the cloud layout overwrites the
 * cache. AddServiceBlock and RemoveServiceBlock post membership changes for a panel. Each request
 * counts as successful when no network error comes back.
 */
using LHAbstractLogic;
using LorlaRia;
using System;
using System.Collections.Generic;

namespace AlnoRio
{
    /// <summary>
    /// 服务数据同步管理
    /// </summary>
    public class LHBlockUpdateManager
    {

        /// <summary>
        /// Relative endpoint paths passed to LHCommonRequest. The arrange path takes a whole
        /// ordered layout, and the other two take a list of block ids.
        /// </summary>
        static string uploadBlocksAPI = "/service/block/layout/arrange";
        static string addBlocksAPI = "/service/block/layout/add"; //用户添加联动模式
        static string removeBlocksAPI = "/service/block/layout/remove"; //用户删除联动模式


        /// <summary>
        /// Result of comparing the cloud and local times; the value names which side holds the
        /// newer layout.
        /// </summary>
        public enum UpdateLocalBlock
        {
            UpdateLocalBlock_CloudNew = -1,
            UpdateLocalBlock_Equal = 0,
            UpdateLocalBlock_LocalNew = 1,
        }

        /// <summary>
        /// 编辑联动组成员优化，增加服务 2020-03-28
        /// </summary>
        /// <param name="posId">Position identifier.</param>
        /// <param name="serviceIds">Service identifiers.</param>
        /// <param name="Completion">Completion.</param>
        public static void AddServiceBlock(string posId, List<string> serviceIds, Action<Boolean> Completion = null)
        {
            // Request body holds the current user, the panel id and the ids to add.
            Dictionary<string, object> postData = new Dictionary<string, object>
            {
				{ "userId", LHUser.instance.UserId },
				{ "panelId", posId },
				{ "blockIds", serviceIds }
			};
            LHCommonRequest request = new LHCommonRequest(addBlocksAPI, postData);
            LHNetworkManager.SendRequestUI(request, (rlt, err) => {
                Completion?.Invoke(err == null);
            });
        }

        /// <summary>
        /// 编辑联动组成员优化，删除服务 2020-03-28
        /// </summary>
        /// <param name="posId">Position identifier.</param>
        /// <param name="serviceIds">Service identifiers.</param>
        /// <param name="Completion">Completion.</param>
        public static void RemoveServiceBlock(string posId, List<string> serviceIds, Action<Boolean> Completion = null)
        {
            // Same body shape as AddServiceBlock; only the endpoint differs.
            Dictionary<string, object> postData = new Dictionary<string, object>
            {
				{ "userId", LHUser.instance.UserId },
				{ "panelId", posId },
				{ "blockIds", serviceIds }
			};
            LHCommonRequest request = new LHCommonRequest(removeBlocksAPI, postData);
            LHNetworkManager.SendRequestUI(request, (rlt, err) => {
                Completion?.Invoke(err == null);
            });
        }



        //从网络拉一次，与本地缓存的time对比，正确使用联动规则
        public static void UpdateBlocks(string posId, Action<UpdateLocalBlock, List<LHServiceBlock>> completion = null)
        {
            // The cache is read inside the fetch callback, so both times are known before the
            // method decides.
            LHServiceBlock.FetchServiceBlocks(posId, (cloudBlocks, cloudTime, err) =>
            {
                LHBlockCache.FetchBlocksCache(posId, (localTime, localBlocks) =>
                {
                    if (err != null)
                    {
                        // The cloud copy could not be fetched; keep the cached layout untouched.
                        completion?.Invoke(UpdateLocalBlock.UpdateLocalBlock_Equal, localBlocks);
                        return;
                    }


                    // Example: cloudTime 100 and localTime 120 give LocalNew, so the cached blocks
                    // are uploaded. Equal times, such as 120 and 120, fall to the else branch,
                    // which rewrites the cache with the cloud copy and reports CloudNew.
                    if (CompareDateTime(cloudTime, localTime) == UpdateLocalBlock.UpdateLocalBlock_LocalNew)
                    {
                        // The upload is stamped with the current time divided by 1000 rather than
                        // with localTime.
                        long currentTimeStamp = LHTimeUtils.CurrentTimeMills() / 1000;
                        UploadBlocks(posId, localBlocks, currentTimeStamp, (bool obj) => { 
                            // Reports LocalNew with the cached blocks whether the upload succeeded
                            // or failed.
                            completion?.Invoke(UpdateLocalBlock.UpdateLocalBlock_LocalNew, localBlocks);
                        });
                    }
                    else
                    {
                        LHBlockCache.SetBlockCache(posId, cloudBlocks, cloudTime);
                        completion?.Invoke(UpdateLocalBlock.UpdateLocalBlock_CloudNew, cloudBlocks);
                    }

                });
            });
        }

        public static void UploadBlocks(string posId, List<LHServiceBlock> blocks, long timeStamp, Action<Boolean> Completion = null)
        {
            // A null block list or an empty panel id fails at once with false and sends no
            // request.
            if (blocks == null || String.IsNullOrEmpty(posId))
            {
                Completion?.Invoke(false);
                return;
            }
            List<Dictionary<string,object>> serialList = new List<Dictionary<string, object>>();
            foreach (var local in blocks)
            {
                // Each block supplies its own upload dictionary, and list order is kept in the
                // body.
                serialList.Add(local.JsonUpload());
            }

            Dictionary<string, object> postData = new Dictionary<string, object>
            {
				{ "userId", LHUser.instance.UserId },
				{ "panelId", posId },
                { "time", timeStamp },
                {"blocks", serialList }
            };

            LHCommonRequest request = new LHCommonRequest(uploadBlocksAPI, postData);
            LHNetworkManager.SendRequestUI(request, (rlt, err) => {
                Completion?.Invoke(err == null);
            });

        }


        //对比时间
        static UpdateLocalBlock CompareDateTime(long cloudTime, long localTime)
        {

            if (cloudTime > localTime)
            {
                return UpdateLocalBlock.UpdateLocalBlock_CloudNew;
            }
            else if (cloudTime < localTime)
            {
                return UpdateLocalBlock.UpdateLocalBlock_LocalNew;
            }
            else
            {
                return UpdateLocalBlock.UpdateLocalBlock_Equal;
            }
        }



    }
}

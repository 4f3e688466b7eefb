/*
 * Keeps a per-user store of device tokens keyed by device id, saved as one text file through
 * LHStoreWithText. Every public call rebuilds the file path from the current user id before
 * touching storage. It then loads the list, edits it and saves the whole list back. A missing or
 * unreadable file behaves as an empty list.
 */
using System.Collections.Generic;
using LHAbstractLogic;
using LorlaRia;

namespace LHFastLink
{
    public class LHDeviceTokenCache
    {
        public string Did { get; set; }
        public string Token { get; set; }
        public string Model { get; set; }
        /// <summary>
        /// Set once when the type is first used, so every method overwrites it with the current
        /// user's path before use.
        /// </summary>
        private static string DeviceTokenCacheList = "/DeviceToken/" + LHUser.instance.UserId + "/DeviceTokenCacheList";

        public LHDeviceTokenCache()
        {
        }

        /// <summary>
        /// Upserts by Did, and the new or replaced entry goes to the end: starting from [A:t1],
        /// SetToken(A,t2) gives [A:t2], and then SetToken(B,t3) gives [A:t2, B:t3]. Model is never
        /// set here.
        /// </summary>
        public static void SetToken(string did, string token)
        {
            List<LHDeviceTokenCache> DeviceTokenCaches = new List<LHDeviceTokenCache>();
            LHDeviceTokenCache DeviceToken = new LHDeviceTokenCache()
            {
                Did = did,
                Token = token
            };
            DeviceTokenCacheList = "/DeviceToken/" + LHUser.instance.UserId + "/DeviceTokenCacheList";
            if (LHStoreWithText.IsFileExist(DeviceTokenCacheList))
            {
                DeviceTokenCaches = fetchTokenList();
                LHDeviceTokenCache findObj = DeviceTokenCaches.Find(obj => obj.Did == did);
                // When no entry matches, findObj is null and List.Remove returns false without
                // changing the list.
                DeviceTokenCaches.Remove(findObj);
                DeviceTokenCaches.Add(DeviceToken);
            }
            else
            {
                DeviceTokenCaches.Add(DeviceToken);
            }
            setTokenList(DeviceTokenCaches);
        }

        /// <summary>
        /// Returns an empty string when the file is missing or no entry has this Did.
        /// </summary>
        public static string GetToken(string did)
        {
            string result = "";

            DeviceTokenCacheList = "/DeviceToken/" + LHUser.instance.UserId + "/DeviceTokenCacheList";

            if (LHStoreWithText.IsFileExist(DeviceTokenCacheList))
            {
                LHDeviceTokenCache findObj = fetchTokenList().Find(obj => obj.Did == did);
                if (findObj != null)
                {
                    return findObj.Token;
                }
            }
            return result;
        }

        private static List<LHDeviceTokenCache> fetchTokenList()
        {
            DeviceTokenCacheList = "/DeviceToken/" + LHUser.instance.UserId + "/DeviceTokenCacheList";
            List<LHDeviceTokenCache> DeviceTokenCaches = LHStoreWithText.LoadText<List<LHDeviceTokenCache>>(DeviceTokenCacheList);
            // A null load result turns into an empty list, so callers can call Find without a null
            // check.
            List<LHDeviceTokenCache> result = (DeviceTokenCaches != null) ? DeviceTokenCaches : new List<LHDeviceTokenCache>();
            return result;
        }

        private static void setTokenList(List<LHDeviceTokenCache> tokenList)
        {
            DeviceTokenCacheList = "/DeviceToken/" + LHUser.instance.UserId + "/DeviceTokenCacheList";
            LHStoreWithText.SaveText(DeviceTokenCacheList, tokenList);
        }
    }
}

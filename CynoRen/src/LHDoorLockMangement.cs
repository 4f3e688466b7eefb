/*
 * Wraps the cloud endpoints for a door lock's users and forced-unlock alarm contact as static
 * calls. Each method builds a body keyed by the device id did, posts it to one of the path
 * constants, and hands the outcome to the caller's callback, which may be null. The list call also
 * turns the reply into LHLockUserData objects and refreshes the shared name map
 * LHDoorLockManage.UserNameDic for that device. The other user calls only pass the error through,
 * so callers re-fetch or patch their own lists.
 */
using System;
using System.Collections.Generic;
using LorlaRia;
using LHAbstractLogic;
using Newtonsoft.Json;

namespace CynoRen
{
    public class LHDoorLockMangement
    {
        private static string LockUserListApi = "/additional/lock/user/list";//同步用户列表
        private static string LockUserUpdateApi = "/additional/lock/user/update";//更改用户名
        private static string LockUserAddApi = "/additional/lock/user/add";
        private static string LockUserDeleteApi = "/additional/lock/user/delete";

        private static string LockAlarmListApi = "/additional/lock/force/alarm/list";
        private static string LockAlarmAddApi = "/additional/lock/force/alarm/add";
        private static string LockAlarmUpdateApi = "/additional/lock/force/alarm/update";

        /// <summary>
        /// uidType and userType take effect only when isAll is false; with isAll true every
        /// returned user is listed.
        /// </summary>
        public static void GetAllLockUsers(Action<List<LHLockUserData>, Exception> completeAction, string did, LHUidType uidType = LHUidType.Fingerprint, LHUserType userType = LHUserType.Normal, bool isAll = false)
        {
            Dictionary<string, object> body = new Dictionary<string, object>
            {
                {"did",did}
            };
            LHNetworkManager.SendRequestUI(new LHCommonRequest(LockUserListApi, body), (rlt, err) =>
            {
                if (err == null)
                {
                    // The result field is parsed as a JSON array of objects, each read for
                    // lockUserType, lockUserId, lockUserName and unlockMethod.
                    var lists = LHJsonParser.JsonObjectToObject<List<Dictionary<string, object>>>(rlt["result"]);
                    if (lists != null)
                    {
                        Dictionary<string, string> users = new Dictionary<string, string>();
                        List<LHLockUserData> lUsers = new List<LHLockUserData>();
                        foreach (Dictionary<string, object> si in lists)
                        {
                            int type = LHValidation.ToInt(si, "lockUserType");
                            string id = LHValidation.ToString(si, "lockUserId");
                            string name = LHValidation.ToString(si, "lockUserName");

                            // The name map is filled before the filters below, so it holds every
                            // user of the device, not just the listed ones; a repeated id keeps
                            // the last name.
                            users[id] = name;

                            // Users whose unlockMethod differs from the requested uidType are
                            // skipped, for example a card user when uidType is Fingerprint.
                            if (!isAll && LHValidation.ToInt(si, "unlockMethod") != (int)uidType)
                            {
                                continue;
                            }
                            // Only users of type 3 are tested here: they are skipped unless
                            // userType is itself 3. Users of any other type pass through whatever
                            // userType is.
                            if (!isAll && type == 3 && type != (int)userType)
                            {
                                continue;
                            }

                            LHLockUserData info = new LHLockUserData
                            {
                                UserId = id,
                                UserName = name,
                                UserType = type,
                            };
                            lUsers.Add(info);
                        }
                        // The whole map for did is replaced rather than merged, so names from an
                        // earlier fetch that the server no longer returns are dropped.
                        LHDoorLockManage.UserNameDic[did] = users;
                        completeAction?.Invoke(lUsers, err);
                        return;
                    }
                    // A reply that parses to null is taken as no users, so the caller still hears back.
                    completeAction?.Invoke(new List<LHLockUserData>(), err);
                }
                else
                {
                    // On a failed request the list is null, so callers must check err before
                    // walking it.
                    completeAction?.Invoke(null, err);
                }
            });
        }

        /// <summary>
        /// Sends the new name for one user. The callback gets only the error, and nothing local is
        /// updated here.
        /// </summary>
        public static void UpdateLockUser(Action<Exception> completeAction, string did, string userId, string userName)
        {
            Dictionary<string, object> body = new Dictionary<string, object>
            {
                {"did",did},
                {"lockUserId",userId},
                {"lockUserName",userName}
            };
            LHNetworkManager.SendRequestUI(new LHCommonRequest(LockUserUpdateApi, body), (rlt, err) =>
            {
                completeAction?.Invoke(err);
            });
        }

        /// <summary>
        /// userType is sent as lockUserType. No list or name map is touched, so callers add the
        /// user to their own state.
        /// </summary>
        public static void AddLockUser(Action<Exception> completeAction, string did, string userId, int userType, string userName)
        {
            Dictionary<string, object> body = new Dictionary<string, object>
            {
                {"did",did},
                {"lockUserId",userId},
                {"lockUserName",userName},
                {"lockUserType",userType}
            };
            LHNetworkManager.SendRequestUI(new LHCommonRequest(LockUserAddApi, body), (rlt, err) =>
            {
                completeAction?.Invoke(err);
            });
        }

        public static void DeleteLockUser(Action<Exception> completeAction, string did, string userId)
        {
            Dictionary<string, object> body = new Dictionary<string, object>
            {
                {"did",did},
                {"lockUserId",userId},
            };
            LHNetworkManager.SendRequestUI(new LHCommonRequest(LockUserDeleteApi, body), (rlt, err) =>
            {
                completeAction?.Invoke(err);
            });
        }

        /// <summary>
        /// Only the first entry of the result array becomes an LHLockAlarmInfo. An error, an
        /// unparsable reply or an empty array all yield null together with err.
        /// </summary>
        public static void GetAlarmLockInfo(Action<LHLockAlarmInfo, Exception> completeAction, string did)
        {
            Dictionary<string, object> body = new Dictionary<string, object>
            {
                { "did",did }
            };
            LHNetworkManager.SendRequestUI(new LHCommonRequest(LockAlarmListApi, body), (rlt, err) =>
            {
                if (err == null)
                {
                    var lists = LHJsonParser.JsonObjectToObject<List<Dictionary<string, object>>>(rlt["result"]);
                    if (lists != null)
                    {
                        foreach (Dictionary<string, object> si in lists)
                        {
                            LHLockAlarmInfo info = new LHLockAlarmInfo
                            {
                                PhoneNum = LHValidation.ToString(si, "phoneNum"),
                                Content = LHValidation.ToString(si, "content"),
                                CountryCode = LHValidation.ToString(si, "countryCode"),
                            };
                            completeAction?.Invoke(info, err);
                            return;
                        }
                    }
                }
                completeAction?.Invoke(null, err);
            });
        }

        /// <summary>
        /// Sends all four fields of info, including NotifyMethod, which the list call does not read
        /// back; info must not be null. Unlike the user calls, this goes through SendRequest rather
        /// than SendRequestUI.
        /// </summary>
        public static void UpdateAlarmInfo(Action<Exception> completeAction, string did, LHLockAlarmInfo info)
        {
            Dictionary<string, object> body = new Dictionary<string, object>
            {
                {"did",did},
                {"phoneNum",info.PhoneNum},
                {"countryCode",info.CountryCode},
                {"content",info.Content},
                {"notifyMethod",info.NotifyMethod}
            };
            LHNetworkManager.SendRequest(new LHCommonRequest(LockAlarmUpdateApi, body), (rlt, err) =>
            {
                completeAction?.Invoke(err);
            });
        }

        /// <summary>
        /// Builds the same body as UpdateAlarmInfo and differs only in the path it posts to.
        /// </summary>
        public static void AddAlarmInfo(Action<Exception> completeAction, string did, LHLockAlarmInfo info)
        {
            Dictionary<string, object> body = new Dictionary<string, object>
            {
                {"did",did},
                {"phoneNum",info.PhoneNum},
                {"countryCode",info.CountryCode},
                {"content",info.Content},
                {"notifyMethod",info.NotifyMethod}
            };
            LHNetworkManager.SendRequest(new LHCommonRequest(LockAlarmAddApi, body), (rlt, err) =>
            {
                completeAction?.Invoke(err);
            });
        }

    }
}

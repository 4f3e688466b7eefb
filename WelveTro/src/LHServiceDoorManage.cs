/*
 * Fetches a lock's user list from the server and turns lock triggers into readable text.
 * GetAllLockUsers posts the device id, turns each returned user into an LHServiceDoorData whose
 * description names the user and the unlock method, and hands the list to the callback.
 * GetTriggerDesc takes that list together with a trigger and returns a type label, a value label,
 * or both joined by the equals-operator resource, as chosen by LHDoorDescType.
 */
using System;
using System.Collections.Generic;
using BelroTor;
using LorlaRia;
using LHAbstractLogic;

namespace WelveTro
{
    /// <summary>
    /// All, Content, Value 
    /// </summary>
    public enum LHDoorDescType
    {
        DescAll = 0,
        DescContent = 1,
        DescValue = 2
    }

    public class LHServiceDoorManage
    {
        public static void GetAllLockUsers(Action<List<LHServiceDoorData>> completeAction, string did)
        {
            var param = new Dictionary<string, object> { { "did", did } };
            LHNetworkManager.SendRequestUI(new LHCommonRequest("/additional/lock/user/list", param), (rlt, err) =>
            {
                var rltDatas = new List<LHServiceDoorData>();
                if (err == null)
                {
                    // A missing or unconvertible result list leaves rltDatas empty instead of
                    // failing.
                    var users = rlt["result"].JsonObjectToObject<List<Dictionary<string, object>>>();
                    if (users != null)
                    {
                        foreach (var user in users)
                        {
                            var userName = LHValidation.ToString(user, "lockUserName");
                            // Integer division by 65536 keeps only the bits above the low 16; for
                            // example, "131073" gives 2. A non-numeric id makes long.Parse throw
                            // inside this callback.
                            var userID = long.Parse(LHValidation.ToString(user, "lockUserId")) / 65536;
                            var desc = "";
                            // Only scaled ids 1 to 3 get a description; any other user is still
                            // added, but with an empty UserDesc.
                            if (userID > 0 && userID < 4)
                            {
                                desc += userName;
                                // 1 selects the finger text, 2 the password text, and 3 the card
                                // text.
                                var way = userID == 1 ? LHServiceResources.Door_Lock_Finger : (userID == 2 ? LHServiceResources.Door_Lock_Password : LHServiceResources.Door_Lock_Card);
                                desc += way + LHServiceResources.Door_Unlock;
                            }
                            // UserId keeps the raw, unscaled string, because GetTriggerDesc
                            // matches it against a trigger's TargetValue.
                            var data = new LHServiceDoorData { UserId = LHValidation.ToString(user, "lockUserId"), UserDesc = desc };
                            rltDatas.Add(data);
                        }
                    }
                }
                // Runs on success and on error alike, so on failure callers receive an empty list,
                // not null.
                completeAction?.Invoke(rltDatas);
            });
        }

        public static string GetTriggerDesc(List<LHServiceDoorData> doorDatas, LHServiceTriggerInfo trigger, LHDoorDescType type = LHDoorDescType.DescAll)
        {
            var descType = "";
            var descValue = "";
            // A null user list returns an empty string for every description type; trigger is read
            // directly, so it must not be null.
            if (doorDatas == null)
            {
                return "";
            }
            // The attribute is compared with fixed entries of the attribute name table; an
            // attribute that matches none leaves both parts empty.
            if (trigger.Attr == LHAttributeType.AttributeName[50])
            {
                descType = LHServiceResources.Door_Unlock_Way;
                // If no user id equals TargetValue, descValue becomes null.
                descValue = doorDatas.Find(obj => { return obj.UserId == trigger.TargetValue; })?.UserDesc;
            }
            else if (trigger.Attr == LHAttributeType.AttributeName[53])
            {
                descType = LHServiceResources.Door_Validation_Error;
                descValue = LHServiceResources.Door_Lock_Finger_Wrong;
            }
            else if (trigger.Attr == LHAttributeType.AttributeName[54])
            {
                descType = LHServiceResources.Door_Validation_Error;
                descValue = LHServiceResources.Door_Lock_Password_Wrong;
            }
            else if (trigger.Attr == LHAttributeType.AttributeName[55])
            {
                descType = LHServiceResources.Door_Validation_Error;
                descValue = LHServiceResources.Door_Lock_Card_Wrong;
            }

            // DescContent drops the value, DescValue returns only the value (possibly null), and
            // DescAll concatenates type, operator and value.
            if (type == LHDoorDescType.DescContent)
            {
                return $"{descType}{LHServiceResources.Service_Operator_Equal}";
            }
            else if (type == LHDoorDescType.DescValue)
            {
                return descValue;
            }

            return $"{descType}{LHServiceResources.Service_Operator_Equal}{descValue}";
        }
    }
}

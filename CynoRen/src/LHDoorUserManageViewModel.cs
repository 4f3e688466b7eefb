/*
 * Lists the lock users of one door device for a single unlock method (fingerprint, password or
 * card) and keeps them in step with the server. Refresh loads filtered users through
 * LHDoorLockMangement into TempList, the working copy, then copies it into the bound DoorUserList.
 * AddLockUser and Delete change TempList in place and copy it again, while Rename re-fetches. The
 * page's refresh indicator is stopped after loads and additions.
 */
using System;
using System.Collections.Generic;
using LHAbstractLogic;
using BelroTor;
using MvvmHelpers;
using Xamarin.Forms;
using LorlaRia;
using Newtonsoft.Json;
using System.Threading.Tasks;

namespace CynoRen
{
    public class LHDoorUserManageViewModel : LHViewModelBase
    {
        public ObservableRangeCollection<LHDoorUserInfo> DoorUserList { get; set; }

        public List<LHDoorUserInfo> TempList { get; set; }

        private LHDoorUserManagePage curPage;
        private LHDeviceDoor curDevice;

        private LHUserType userType;
        private LHUidType uidType;

        public LHDoorUserManageViewModel(LHDoorUserManagePage page, LHDeviceDoor device, LHUserType userType, LHUidType uidType) : base(page)
        {
            curPage = page;
            this.userType = userType;
            this.uidType = uidType;
            curDevice = device;
            DoorUserList = new ObservableRangeCollection<LHDoorUserInfo>();
            TempList = new List<LHDoorUserInfo>();
            // Any uidType other than Fingerprint and Password gets the card title.
            if (uidType == LHUidType.Fingerprint)
            {
                Title = LHDeviceResources.Lock_Fingerprint_Manage;
            }
            else if (uidType == LHUidType.Password)
            {
                Title = LHDeviceResources.Lock_Password_Manage;
            }
            else
            {
                Title = LHDeviceResources.Lock_Card_Manage;
            }
        }

        public void Refresh()
        {
            LHDoorLockMangement.GetAllLockUsers(async (lockUsers, exp) =>
            {
                if (exp != null)
                {
                    await LHTips.instance.ShowFailed(exp.Message);
                }
                else
                {
                    // A fresh list is built rather than cleared, and it passes through
                    // SetCellRankByBaseDataList before it reaches the bound collection.
                    TempList = new List<LHDoorUserInfo>();
                    foreach (LHLockUserData temp in lockUsers)
                    {
                        LHDoorUserInfo info = GetDoorUserInfo(temp);
                        TempList.Add(info);
                    }
                    SetCellRankByBaseDataList(TempList);
                    DoorUserList.ReplaceRange(TempList);
                }
                // The refresh indicator stops on failure as well as on success.
                curPage.StopRefresh();
            }, curDevice.did, uidType, userType, false);
        }

        LHDoorUserInfo GetDoorUserInfo(LHLockUserData user)
        {
            LHDoorUserInfo info = new LHDoorUserInfo()
            {
                UserName = user.UserName,
                UserId = user.UserId
            };
            //临时处理
            long id = 0;
            long.TryParse(user.UserId, out id);
            // The detail is the remainder of id by 65535 minus the quotient, padded to three
            // digits. For example, 65540 gives 5 - 1 = 4, shown as 004. An id that is not a number
            // parses as 0 and shows 000.
            info.UserDetail = (id%65535 - id/65535).ToString("000");
            // A user with UserType 1 gets the admin label appended after the digits in
            // parentheses.
            if (user.UserType == 1)
            {
                info.UserDetail += string.Format("({0})", LHDeviceResources.Lock_Admin);
            }
            return info;
        }

        public void AddLockUser(LHLockUserData userData)
        {
            //将添加的用户插入到用户列表中
            TempList?.Add(GetDoorUserInfo(userData));
            // The new user is shown at once and the shared name map is rebuilt, without a new
            // server fetch.
            DoorUserList.ReplaceRange(TempList);
            UpdateDoorLock();
            curPage.StopRefresh();
        }

        void UpdateDoorLock()
        {
            Dictionary<string, string> unNames = new Dictionary<string, string>();
            foreach (var temp in TempList)
            {
                // Dictionary.Add throws if two entries share a UserId.
                unNames.Add(temp.UserId, temp.UserName);
            }
            // Replaces the device's entry in the shared name map with only the users of this
            // filtered list.
            LHDoorLockManage.UserNameDic[curDevice.did] = unNames;
        }

        public void Rename(string userId, string name)
        {
            LHDoorLockMangement.UpdateLockUser(async (exp) =>
            {
                await LHTips.instance.OnClose();
                if (exp != null)
                {
                    await LHTips.instance.ShowFailed(exp.Message);
                }
                else
                {
                    // After a rename the list is reloaded from the server rather than edited in
                    // place.
                    Refresh();
                }
            }, curDevice.did, userId, name);
        }

        public void Delete(string userId)
        {
            LHDoorLockMangement.DeleteLockUser(async (exp) =>
            {
                if (exp != null)
                {
                    await LHTips.instance.OnClose();
                    await LHTips.instance.ShowFailed(exp.Message);
                }
                else
                {
                    // On success the code waits two seconds and asks the device to update its
                    // users. It then drops the user locally instead of calling Refresh, and closes
                    // the tip only at the end.
                    await Task.Delay(2000);
                    curDevice.UpdateUsers();
                    TempList.RemoveAll(obj => { return obj.UserId == userId; });
                    DoorUserList.ReplaceRange(TempList);
                    await LHTips.instance.OnClose();
                }
            }, curDevice.did, userId);
        }
    }
}

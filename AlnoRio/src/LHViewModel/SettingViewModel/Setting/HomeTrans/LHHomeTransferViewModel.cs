/*
 * Lets the user pick one cached home and start transferring it to a receiver. The picker lists
 * home names, and its confirm action stores the chosen index in selectIndex, which TransferHome
 * then uses for the confirmation text and the home id. After the user confirms, the transfer
 * notice is sent. On success the returned code is passed to the operation page; on failure a
 * result page explains the error.
 */
using System;
using MvvmHelpers;
using Xamarin.Forms;
using BelroTor;
using AlnoRio.LHLogic;
using System.Collections.Generic;
using System.Linq;
using LHAbstractLogic;
using LorlaRia;

namespace AlnoRio.LHViewModel.SettingViewModel.Setting.HomeTrans
{
    public class LHHomeTransferViewModel:LHViewModelBase
    {
        LHHomeTransferPage currentPage;
        LHTimePicker homePicker;

        public List<LHHome> HomeList;
        
        public LHHomeTransferViewModel(LHHomeTransferPage page):base(page)
        {
            currentPage = page;
            // The home list is read from the cache once. The picker's names are built from the
            // same list, so picker indexes match HomeList indexes.
            HomeList = LHPositionCache.GetHomeListCache();

            var data = HomeList.Select(home => home.Name).ToList();
            homePicker = new LHTimePicker(
                new List<LHTimePicker.LHTimeSourceData> { new LHTimePicker.LHTimeSourceData(data, selectIndex, "") }, "", null, false);

            homePicker.ConfirmAction = () =>
            {
                // The index is stored as read; the label changes only when the index falls inside
                // the name list.
                selectIndex = this.homePicker.GetSelectIndex(0);
                if(selectIndex >= 0 && selectIndex < data.Count)
                {
                    currentPage.UpdateHomeLabel(data[selectIndex]);
                }
            };

        }
        /// <summary>
        /// Index into HomeList of the chosen home. It starts at 0, the first home, and that is also
        /// the picker's initial selection, since field initializers run before the constructor
        /// body.
        /// </summary>
        int selectIndex = 0;
        public void SelectHomeTrans()
        {
            homePicker.Show();
        }

        public async void TransferHome(string receiver)
        {
            // Places the home name in quotes between the fixed texts, followed by the receiver.
            string confimMessage = string.Format("{0}\"{1}\"{2}{3}{4}",PrisalinResources.Home_Transfer_Begin, HomeList?[selectIndex].Name, PrisalinResources.Home_Transfer_All_Device, receiver, PrisalinResources.Home_Transfer_Confirm_Request) ;
            bool isEmail = false;
            // Contact type: an "@" marks an email address, otherwise a phone number.
            if (receiver.Contains("@"))
            {
                isEmail = true;
            }
            await LHTipsWithAction.instance.ShowTipsWithTwoButton(confimMessage,() =>
            {
                async void TransferAction()
                {
                    await LHTips.instance.ShowLoading (isModel:true);
                    var homeId = HomeList?[selectIndex].HomeId;
                    var phone = receiver;
                    LHHomeTransferManager.TransferPositionNotify(homeId, phone, async (rst, err) => { 
                        await LHTips.instance.OnClose();
                        if (err is null)
                        {
                            // The result field holds the transfer code, tcode, which the operation
                            // page needs.
                            var passCode = LHValidation.ToString(LHJsonParser.JsonObjectToObject<Dictionary<string, object>>(LHValidation.ToObject(rst, "result")), "tcode");
                            await currentPage.Navigation.PushAsync(new LHHomeTransOperationPage(HomeList?[this.selectIndex].HomeId, receiver, passCode));
                        }
                        else 
                        {
                            string errString = PrisalinResources.Home_Transfer_Network_Error;
                            // err.Source carries the error code as text and is compared with the
                            // manager's constants; any other code keeps the network-error text.
                            if (err.Source.Equals(LHHomeTransferManager.ERROR_USER_NO_REG.ToString()))
                            {
                                errString = PrisalinResources.Home_Transfer_Account_NoExist;
                            }
                            else if(err.Source.Equals(LHHomeTransferManager.ERROR_PERMISSION_TRANSFER_NOT_SATISFY.ToString()))
                            {
                                errString = PrisalinResources.Home_Transfer_Doing_Error;
                            }
                            await currentPage.Navigation.PushAsync(new LHHomeTransResultPage(false, errString, false, false));
                        }   
                    }, "home", isEmail?"email":"phoneNum");
                }
                TransferAction();
            }, PrisalinResources.Home_Transfer_Confirm, null, PrisalinResources.Home_Transfer_Cancel);
        }
    }
}

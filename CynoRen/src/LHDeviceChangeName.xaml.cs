/*
 * Renames a device, one channel per page. The constructor sorts the device into gateway,
 * dual-channel, dimmer or single-channel. It splits the stored name on "&" into tempName and fills
 * the entry with the channel at currentIdx. OnNext writes the edited text back into that array,
 * joins the parts and stores the result on the shared device object. It then either pushes a new
 * page for the next index with the same device, or calls changeDeviceName on the last page.
 * changeDeviceName sends the name, closes the loading tip and navigates according to the result
 * and to whether the device was newly added.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using LorlaRia;
using LHFastLink;
using LHAbstractLogic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BelroTor;

namespace CynoRen
{

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LHDeviceChangeName : LHBaseRootPage
    {
        /// <summary>
        /// The same device object is handed to every pushed channel page, so a name change made on
        /// one page is visible to the next.
        /// </summary>
        LHDeviceBase newDevice;
        bool newAdded;
        bool isGateway;
        String newName = String.Empty;

        public String currentTitle = String.Empty;
        public String currentTitleIcon = String.Empty;
        public int currentIdx = 0;

        /// <summary>
        /// Holds one entry per channel, parsed from the stored name. It stays null for gateways,
        /// which is why OnNext only touches it when isGateway is false.
        /// </summary>
        string[] tempName;

        /// <summary>
        /// index selects which channel of a multi-channel name this page edits; each later channel
        /// is shown on a new pushed page.
        /// </summary>
        public LHDeviceChangeName(LHDeviceBase device,bool isNewAdded = false, int index = 0, bool isGateway = false)
        {
            InitializeComponent();

            Title = device.name;
            newDevice = device;
            newAdded = isNewAdded;
            currentIdx = index;
            this.isGateway = isGateway;

            // This is the default button label; the title-view builders below run after it and can
            // replace it for multi-channel pages.
            ConfirmBtn.Text = newAdded ? BelroTorLangCode.Instance.User_Bind_Next : BelroTorLangCode.Instance.done;
            if(isGateway)
            {
                ConfirmBtn.Text = BelroTorLangCode.Instance.done;
                this.NameEntry.Text = device.name;
            }
            else
            { 
                // The dual-channel test comes before the dimmer test, both here and in OnNext, so
                // a model matching both is treated as dual-channel in both places.
                if (NeedSeperateRename())
                {
                    BuildTwoCtrlTitleView();
                }
                else if(Need3thReName())
                {
                    BuildThreeCtrlTitleView();
                }
                else
                { 
                    // Single-channel devices keep the whole name as one entry, so currentIdx must
                    // be 0 for the entry to be filled.
                    tempName = new string[]{ device.name };
                    this.Title = device.name;
                }

                // An index past the channel count leaves the entry empty.
                if (currentIdx < tempName.Length)
                {
                    this.NameEntry.Text = tempName[currentIdx];
                }
            }

            // New devices are recorded by did, and a one-shot refresh runs 100 ms later, sent to
            // the gateway or main page.
            if (isNewAdded)
            {
                // The delayed refresh is sent on iOS without a connectivity check; on other
                // platforms it is sent only when the network is reachable.
                LHNewDeviceInfo.addNewDeviceByDid(device.did);
                LHSystemTimer.StartTimerWithOutRepeat(100, async () =>
                    {
                        if (Device.RuntimePlatform == "iOS" || (LHConnectivityCheck.Instance.IsConnect && await LHConnectivityCheck.Instance.IsReachable()))
                        {
                            MessagingCenter.Send<Object>(this, isGateway ? LHSystemMessageManager.GatewayPageRefresh : LHSystemMessageManager.MainPageRefresh);
                        }
                    });
            }
            // The confirm button starts dimmed when there is no text; Name_TextChanged keeps its
            // colour in step afterwards.
            if(String.IsNullOrEmpty(this.NameEntry.Text))
            {
                ConfirmBtn.TextColor = BelroTorConstants.LHMiddleDownBlackColor;
            }
            LHLog.Log("change name end");
        }
        protected override  void  OnAppearing()
        {
            base.OnAppearing();
            // Focus is called only on Android; the BecomeFirstResponse delegate is invoked on
            // every platform whenever it is set.
            if (Device.RuntimePlatform == "Android")
            {
                this.NameEntry.Focus();
            }
            this.NameEntry.BecomeFirstResponse?.Invoke();
        }

        private bool NeedSeperateRename()
        {
            // Contains is a substring test, so any model string that includes one of these
            // identifiers counts as two-channel.
            if (newDevice.model.Contains(LHDeviceModelInfo.LHCtrlDualChn) || newDevice.model.Contains(LHDeviceModelInfo.LHDuraNeutralModel) ||
                newDevice.model.Contains(LHDeviceModelInfo.LHDuraWithNeutrlModel) || newDevice.model.Contains(LHDeviceModelInfo.LHDuraSwtichModel))
            {
                return true;
            }
            return false;
        }

        private bool Need3thReName()
        {
            if (newDevice.model.Contains(LHDeviceModelInfo.LHCtrlDimmerModel))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// "&amp;" separates the channel names in the stored name, so it is removed from user
        /// input. For example, "A&amp;B" typed becomes "AB".
        /// </summary>
        private void Name_TextChanged(object sender, EventArgs e)
        {
            // newName is filled here from each text change, and OnNext refuses to proceed while it
            // is empty.
            newName = NameEntry.Text;
            if( newName.Contains("&"))
            {
                newName = newName.Replace("&","");
                NameEntry.Text = newName;
            }
            if (newName.Length > 0)
            {
                ConfirmBtn.TextColor = BelroTorConstants.PageBackgroundColor;
            }
            else
            {
                ConfirmBtn.TextColor = BelroTorConstants.LHMiddleDownBlackColor;
            }
        }
        private async void OnNext(object sender, EventArgs e)
        {
            if (newName.Length <= 0)
            {
                return;
            }

            if (!isGateway)
            {
                // Writes this channel back, then joins all channels with "&". For example,
                // ["L","R"] becomes "L&R"; newName then holds the full joined name.
                if (currentIdx < tempName.Length)
                {
                    // The entry text has already had "&" stripped by Name_TextChanged, so one
                    // channel name cannot add an extra separator to the joined name.
                    tempName[currentIdx] = NameEntry.Text;
                    string tmp = "";
                    for (int i = 0; i < tempName.Length; i++)
                    {
                        tmp += i == 0 ? "" : "&";
                        tmp += tempName[i];
                    }
                    newName = tmp;
                }

                // The device's name is set locally before any save. A page pushed next rebuilds
                // tempName from this joined value. For example, with "L&R", editing page 0 to "X"
                // gives "X&R", and page 1 then shows "R".
                newDevice.name = newName;
            }
            // Dual-channel devices: page 0 pushes page 1, and only page 1 saves. Dimmer models go
            // through pages 0, 1 and 2, and page 2 saves.
            if (NeedSeperateRename())
            {
                // Index 1 saves even when the button reads Next for a new device; only index 0
                // pushes another page.
                if (currentIdx == 1)
                {
                    await changeDeviceName();
                }
                else
                {
                    await Navigation.PushAsync(new LHDeviceChangeName(newDevice, newAdded, 1, false));
                }
            }
            else if (Need3thReName())
            {
                if (currentIdx == 0)
                {
                    await Navigation.PushAsync(new LHDeviceChangeName(newDevice, newAdded, 1, false));
                }
                else if (currentIdx == 1)
                {
                    await Navigation.PushAsync(new LHDeviceChangeName(newDevice, newAdded, 2, false));
                }
                else
                {
                    await changeDeviceName();
                }
            }
            else
            {
                await changeDeviceName();
            }
        }

        /// <summary>
        /// Splits the name on "&amp;" into exactly nameCount entries. Missing channels get a
        /// numbered default label, extra parts are dropped, and an empty name gives all empty
        /// strings.
        /// </summary>
        private string[] GetTempNameList(string name, int nameCount)
        {
            // Every slot starts as an empty string, so the array never holds null even when the
            // name is empty.
            string[] tempList = new string[nameCount];

            for (int i = 0; i < tempList.Length; i++)
            {
                tempList[i] = "";
            }

            if (String.IsNullOrEmpty(name))
            {
                return tempList;
            }
            // Worked example with nameCount 3 and name "A&B": subname is ["A","B"], so the result
            // is "A", "B" and the numbered default label for the third slot.
            string[] subname = name.Split('&');
            for (int i = 0; i < nameCount; i++)
            {
                if (i < subname.Length)
                {
                    tempList[i] = subname[i];
                }
                else
                {
                    tempList[i] = "第" + (i + 1) + "路";
                }
            }

            return tempList;
        }

        private string GetNameByIndex(string name, int index)
        {
            // Returns an empty string for an empty name or for an index past the last
            // "&"-separated part; otherwise it returns the part at that index.
            if (String.IsNullOrEmpty(name))
            {
                return "";
            }
            string[] subname = name.Split('&');
            if (subname.Length <= index)
            {
                return "";
            }
            return subname[index];
        }

        /// <summary>
        /// Sets the title text, icon and button label for the left (index 0) or right (index 1)
        /// channel, then splits the current device name into two entries.
        /// </summary>
        private void BuildTwoCtrlTitleView()
        {
            if (currentIdx == 0)
            {
                currentTitle = LHDeviceResources.Device_ChangeName_Left_Title;
                currentTitleIcon = "dh_lr_l.png";
                ConfirmBtn.Text = BelroTorLangCode.Instance.User_Bind_Next;
            }
            else if (currentIdx == 1)
            {
                currentTitle = LHDeviceResources.Device_ChangeName_Right_Title;
                currentTitleIcon = "dh_lr_r.png";
                if (newAdded)
                {
                    ConfirmBtn.Text = BelroTorLangCode.Instance.User_Bind_Next;
                }
                else
                {
                    ConfirmBtn.Text = BelroTorLangCode.Instance.done;
                }

            }

            // Reads newDevice.name each time, so it reflects the joined name written by the
            // previous channel page.
            tempName = GetTempNameList(newDevice.name, 2);
        }

        /// <summary>
        /// Sets the page title per channel index; on the last index the button reads Next for new
        /// devices and done otherwise.
        /// </summary>
        private void BuildThreeCtrlTitleView()
        {
            if (currentIdx == 0)
            {
                this.Title = LHDeviceResources.Device_ChangeName_FirstChannel_Title;
                ConfirmBtn.Text = BelroTorLangCode.Instance.User_Bind_Next;
            }
            else if (currentIdx == 1)
            {
                this.Title = LHDeviceResources.Device_ChangeName_SecondChannel_Title;
                ConfirmBtn.Text = BelroTorLangCode.Instance.User_Bind_Next;
            }
            else if (currentIdx == 2)
            {
                this.Title = LHDeviceResources.Device_ChangeName_ThirdChannel_Title;
                if (newAdded)
                {
                    ConfirmBtn.Text = BelroTorLangCode.Instance.User_Bind_Next;
                }
                else
                {
                    ConfirmBtn.Text = BelroTorLangCode.Instance.done;
                }
            }
            tempName = GetTempNameList(newDevice.name, 3);
        }

        private async Task changeDeviceName()
        {
            // The loading tip shown here is closed inside the update callback before the result is
            // examined, so it is dismissed on success and on failure alike.
            await LHTips.instance.ShowLoading(BelroTorLangCode.Instance.setting);

            newDevice.UpdateDeviceName(newName, async delegate (Dictionary<string, object> rlt, Exception error)
           {
               if (newAdded)
               {
                   // A new device is cached before the error is checked, so this also happens when
                   // the update fails.
                   LHNewDeviceInfo.cacheNewDevice(newDevice);
               }
               await LHTips.instance.OnClose();
               if (error == null)
               {
                   if (newAdded)
                   {
                       if (isGateway)
                       {
                           // A renamed new gateway moves on to the add-gateway waiting page, with
                           // IsRename set on it.
                           LHAddGatewayWaitingPage waitingPage = new LHAddGatewayWaitingPage(device: newDevice);
                           waitingPage.IsRename = true;
                           await this.Navigation.PushAsync(waitingPage);
                       }
                       else
                       {
                           // The success page is looked up by name through LorlaRia; when the
                           // lookup returns null, nothing is pushed and this page stays open.
                           var nextView = (LHAddSubDeviceSucceedPage)LorlaRia.LorlaRia.GetInstance("LHFastLink", "LHAddSubDeviceSucceedPage", new object[] { newDevice });
                           if(nextView != null)
                           {
                               await this.Navigation.PushAsync(nextView);
                           }
                       }
                   }
                   else
                   {
                       // An existing device returns to the page it came from by popping all of its
                       // channel pages. A main-page refresh message then follows.
                       pop();
                       MessagingCenter.Send<Object>(this, LHSystemMessageManager.MainPageRefresh);
                   }
               }
               else if (error.Source == "606")
               {
                   await LHTips.instance.ShowFailed(LHDeviceResources.Device_Name_Repeated);
               }
               else
               {
                   await LHTips.instance.ShowFailed(BelroTorLangCode.Instance.modify_failed);
               }

           });

        }

        /// <summary>
        /// Pops this page plus the channel pages stacked below it: one extra for index 1, two for
        /// index 2. The pops are not awaited.
        /// </summary>
        private void pop()
        {
            // Index 0 and single-channel pages pop only themselves, through the animated pop
            // below.
            if (currentIdx == 1)
            {
                this.Navigation.PopAsync(false);
            }
            else if (currentIdx == 2)
            {
                this.Navigation.PopAsync(false);
                this.Navigation.PopAsync(false);
            }
            this.Navigation.PopAsync();
        }



    }
}

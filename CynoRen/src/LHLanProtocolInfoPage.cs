/*
 * Shows a gateway's LAN details: its Zigbee channel and one line for each cached device at the
 * given position whose parentId equals the gateway's did. The same text is appended to allInfo,
 * which the copy button puts on the clipboard. The constructor stores the position id and device
 * before AddSubDeviceInfo reads them.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms.Xaml;
using Xamarin.Forms;
using BelroTor;
using LorlaRia;
using LHAbstractLogic;

namespace CynoRen
{
    //[XamlFilePath("Views/SwitchDeviceSetting/LHLanProtocolInfoPage.xaml")] (XamlG writes this attribute from the .xaml)
    public partial class LHLanProtocolInfoPage : LHBaseRootPage
    {
        LHDeviceGateway device;
        private string allInfo;
        private string curPosiId;
        void Handle_Clicked(object sender, System.EventArgs e)
        {
            DependencyService.Get<ILHClipboardService>().CopyToClipboard(allInfo);
        }

        public LHLanProtocolInfoPage(LHDeviceGateway device, string positionId)
        {
            InitializeComponent();
            this.curPosiId = positionId;
            this.device = device;
            Title = LHDeviceResources.Device_Gateway_Info;
            copyBtn.Text = LHDeviceResources.Device_Lan_Copy;
            ZiebeeChannelLabel.Text = LHDeviceResources.Device_Lan_Ziebee_Channel + device.Zigbee_Channel;
            SubDeviceTitleLabel.Text = LHDeviceResources.Device_Lan_Subdevice_Info;
            // allInfo starts as null, and C# string concatenation treats null as empty, so this
            // yields the channel line followed by a blank line.
            allInfo += ZiebeeChannelLabel.Text + "\r\n\r\n";
            AddSubDeviceInfo();
        }

        private void AddSubDeviceInfo()
        {
            List<LHDeviceBase> list = LHDeviceCache.GetPositionDeviceListCache(this.curPosiId);
            string subInfo = "";
            foreach (LHDeviceBase item in list)
            {
                if (item.parentId == device.did)
                {
                    // Doubled braces print literal braces, giving lines such as {Model:m, did:d,
                    // name:n}.
                    subInfo += String.Format("{{Model:{0}, did:{1}, name:{2}}}\r\n",item.model, item.did, item.name);
                }
            }
            allInfo += subInfo;
            this.SubDeviceInfoLabel.LineBreakMode = LineBreakMode.CharacterWrap;
            this.SubDeviceInfoLabel.Text = subInfo;
        }

    }
}

/*
 * Drives the LAN protocol setting page of a gateway. The constructor reads the current setting: a
 * non-empty first result string means the protocol is on, and that string is shown as its password
 * before the page redraws. It also fetches the Zigbee channel into the device. Confirm sends the
 * page's password when the switch is on, or an empty string when it is off, and leaves the page
 * when the gateway answers "ok". GetRandomCode builds candidate passwords.
 */
using System;
using LorlaRia;
using BelroTor;
using LHAbstractLogic;
using System.Collections.Generic;

namespace CynoRen
{
	public class LHLanProtocolViewModel : LHViewModelBase
	{
        LHDeviceGateway device;
        LHLanProtocolSettingPage curPage;
        string RandomCode = "0123456789ABCDEFGHIJKLMNOPQRSTUVWSZY";
        public LHLanProtocolViewModel(LHLanProtocolSettingPage page,LHDeviceGateway device) : base(page)
		{
            this.device = device;
            curPage = page;
            // This read passes false and no password, while Confirm passes true and a password.
            device.SendRpcRequest((arg, exp) =>
             {
                 // A null reply still redraws the page, with its default switch and password.
                 if(arg==null)
                 {
                     curPage.UpdateUi();return;
                 }
                if (arg.ContainsKey("result"))
                {
                    var result = LHJsonParser.JsonObjectToObject<List<string>>(arg["result"]);
                    if (result != null && result.Count > 0)
                    {
                        string ste = result[0];
                        if (!string.IsNullOrEmpty(ste))
                        {
                            curPage.IsLanProtocolOpen = true;
                            curPage.LanPsw = ste;
                        }
                    }
                }
                curPage.UpdateUi();
             },false);
            device.FetchZigbeeChannel((arg, exp) => {
                if (arg != null && arg.ContainsKey("zigbee_channel"))
                {
                    // The channel entry is cast to a dictionary and its "value" key is stored on
                    // the device.
                    var ste = (Dictionary<string, object>)arg["zigbee_channel"];
                    device.Zigbee_Channel=LHValidation.ToString(ste, "value");
                }
            });
		}

        /// <summary>
        /// Each character is drawn independently and uniformly from RandomCode, so the default
        /// result has 16 characters and may contain repeats.
        /// </summary>
        public string GetRandomCode(int length = 16)
        {
            Random code = new Random();
            string result = "";
            var strCount = RandomCode.Length;
            for (int i = 0; i < length; i++)
            {
                int num = code.Next(0, strCount);
                result += RandomCode[num].ToString();
            }
            return result;
        }

        public void Confirm()
        {
            LHTips.instance.ShowLoading();
            device.SendRpcRequest(async (arg, exp) =>
            {
                await LHTips.instance.OnClose();
                // An exception is shown as its message. A reply without a result list closes
                // silently. Any first result other than "ok" shows the generic failure tip.
                if (exp == null)
                {
                    if (arg == null) return;
                    if (arg.ContainsKey("result"))
                    {
                        var result = LHJsonParser.JsonObjectToObject<List<string>>(arg["result"]);
                        if (result != null && result.Count > 0)
                        {
                            if (result[0] == "ok")
                            {
                                curPage.OnBack();
                            }
                            else
                                await LHTips.instance.ShowFailed(BelroTorLangCode.Instance.setting_failed, 2.0, true);
                        }
                    }
                }
                else
                    await LHTips.instance.ShowFailed(exp.Message, 2.0, true);
            },true,(curPage.IsLanProtocolOpen)?curPage.LanPsw:"");
        }
	}
}

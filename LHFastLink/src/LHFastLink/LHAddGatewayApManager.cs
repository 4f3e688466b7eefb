/*
 * Drives adding a gateway to the user's account: ConnectGateway sends Wi-Fi credentials, user,
 * push, location and locale data through the gateway connector, while ConnectDongle hands a
 * searched device to the dongle connector and listens for cloud pushes. Results come back only
 * through ConnectFinish: the created device on success, or null on failure or timeout. A
 * generation counter lets only the most recent timeout timer report failure, and hasSuccessFlag
 * stops that timer once a connect push has arrived. Credentials must be set through the
 * constructor or SetIdPwd before ConnectGateway sends them.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Xamarin.Forms;
using LHAbstractLogic;

namespace LHFastLink
{
    public class LHAddGatewayApManager
    {
        /// <summary>
        /// Built with the parameterless constructor, so its credentials stay null until SetIdPwd is
        /// called.
        /// </summary>
        public static LHAddGatewayApManager Instance = new LHAddGatewayApManager();

        /// <summary>
        /// Receives the device on success and null on failure or timeout; with no subscriber,
        /// results are dropped.
        /// </summary>
        public Action<LHDeviceBase> ConnectFinish;
        string gatewayDid;

        string wifiSsid;
        string wifiPwd;

        bool hasSuccessFlag = false;
        bool hasFailedFlag = false;
        /// <summary>
        /// Raised by each SetTimeOutCheck call; a timer reports failure only if no newer timer
        /// started after it.
        /// </summary>
        int timeOutGeneration = 0;

        public LHAddGatewayApManager(string sid, string pwd)
        {
            wifiSsid = sid;
            wifiPwd = pwd;
        }

        public LHAddGatewayApManager()
        {

        }

        public void SetIdPwd(string sid, string pwd)
        {
            wifiSsid = sid;
            wifiPwd = pwd;
        }

        public void ConnectGateway(string posiId,string posiType)
        {
            try
            {
                LHGatewayConnector.Instance.Init(null);

                Dictionary<string, Object> info = new Dictionary<string, Object>();

                info.Add("ssid", wifiSsid);
                info.Add("passwd", wifiPwd);
                info.Add("uid", LHUser.instance.UserId);
                // A null or empty client id is sent as a single space.
                info.Add("cid", string.IsNullOrEmpty(LHPushInfo.Instance.ClientId)?" ":LHPushInfo.Instance.ClientId);
                // Convert.ToString formats with the current culture, so the decimal separator
                // follows the device locale.
                info.Add("longitude", Convert.ToString(LHLocation.instance.Longitude));
                info.Add("latitude", Convert.ToString(LHLocation.instance.Latitude));
                info.Add("lang", CultureInfo.CurrentCulture.Name);
                TimeZoneInfo localZone = TimeZoneInfo.Local;
                // Only whole hours of the base offset are used, ignoring minutes and daylight
                // saving: UTC+5:30 gives "GMT+5", and UTC-3 gives "GMT-3" because the sign comes
                // from the number itself.
                string str = localZone.BaseUtcOffset.Hours >= 0 ? "+" + localZone.BaseUtcOffset.Hours : ("" + localZone.BaseUtcOffset.Hours);
                string timeZone = "GMT" + str;
                info.Add("timeZone", timeZone);

                info.Add("positionId", posiId);

                LHGatewayConnector.Instance.SendMsg(info);

                // The timer starts only after SendMsg returns; any exception before it skips the
                // timeout and reports failure through ConnectFinish at once.
                SetTimeOutCheck(120);
            }
            catch (Exception)
            {
                proccessFailed();
            }
        }

        void proccessFailed()
        {
            ConnectFinish?.Invoke(null);
        }

        public void SetTimeOutCheck(double interval)
        {
            // If a timeout is started twice, the first timer sees generation 1 against counter 2
            // and stays silent.
            int generation = ++timeOutGeneration;
            LorlaRia.LHSystemTimer.StartTimerWithOutRepeat(interval, () =>
            {
                //add timeout
                if (generation == timeOutGeneration && !hasSuccessFlag && !hasFailedFlag)
                {
                    proccessFailed();
                }
            });
        }

        //添加云监听
        public void WaitCloudPushInfo()
        {
            // Resetting the flag lets a timeout started after this call report failure again.
            hasSuccessFlag = false;

            //监听设备推送
            LHAbstractLogic.LHPushManager.SubscribeAttr(LHPushManager.SegmentType.Dev_Connect_Gateway, new List<string>() { "" },
                    (Dictionary<string, Object> obj) =>
                    {
                        // Pushes without a model are ignored, leaving the timeout free to report
                        // failure.
                        if (!string.IsNullOrEmpty(LorlaRia.LHValidation.ToString(obj, "model")))
                        {
                            // The device is cached under the primary home, whatever position the
                            // caller chose.
                            LHPosition position = LHPositionCache.GetPrimaryHome();

                            LHDeviceCache.AddDeviceToCache(obj, position);

                            gatewayDid = (string)obj["did"];

                            // The device class is picked from the push's model and built by
                            // reflection with the push dictionary as its constructor argument.
                            LHDeviceBase device = Activator.CreateInstance(LHDeviceBase.GetSpecificDeviceByModel((string)obj["model"]), new object[] { obj }) as LHDeviceBase;

                            // Set before the callback so a timer firing later does not also report
                            // failure.
                            hasSuccessFlag = true;

                            ConnectFinish?.Invoke(device);
                        }
                    });

            //推送token，发现PF4网关不发token通知
            LHAbstractLogic.LHPushManager.SubscribeAttr(LHPushManager.SegmentType.Dev_Token, new List<string>() { "" },
                    (Dictionary<string, Object> obj) =>
                    {
                        string did = LorlaRia.LHValidation.ToString(obj, "did");
                        string strToken = LorlaRia.LHValidation.ToString(obj, "token");
                        // Token pushes arrive separately from connect pushes; one lacking either
                        // field is skipped.
                        if (!string.IsNullOrEmpty(did) && !string.IsNullOrEmpty(strToken))
                        {
                            LHDeviceTokenCache.SetToken(did, strToken);
                        }
                    });
        }


        public void ConnectDongle(LHAbstractLogic.LHSearchDevice searchDevice)
        {
            // Subscribing before sending means a quick push is not missed.
            WaitCloudPushInfo();

            // The dongle connector's reply is ignored; success is known only from the cloud push.
            LHDongleConnecter.Instance.Send(searchDevice, (Dictionary<string, Object> resutl) =>
            {
            });

            SetTimeOutCheck(120);
            //添加超时判断
        }
    }
}

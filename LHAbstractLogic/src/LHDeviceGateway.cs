using System;
using System.Collections.Generic;
using LorlaRia;

namespace LHAbstractLogic
{
    /// <summary>
    /// The gateway.
    /// </summary>
    public class LHDeviceGateway : LHDeviceBase
    {
        /// <summary>
        /// Gets the system volume.
        /// </summary>
        /// <value>The system volume.</value>
        public int System_volume { get; set; }

        /// <summary>
        /// Gets the alarm index.
        /// </summary>
        /// <value>The alarm index.</value>
        public int Alarm_Index { get; set; }

        /// <summary>
        /// Gets the alarm volume.
        /// </summary>
        /// <value>The alarm volume.</value>
        public int Alarm_Volume { get; set; }

        /// <summary>
        /// Gets the alarm status.
        /// </summary>
        /// <value>The alarm status.</value>
        public int Alarm_Status { get; set; }

        /// <summary>
        /// Gets the alarm time delay.
        /// </summary>
        /// <value>The alarm time delay.</value>
        public int Alarm_TimeDelay { get; set; }

        /// <summary>
        /// Gets the index of the music.
        /// </summary>
        /// <value>The index of the music.</value>
        public int Music_Index { get; set; }

        /// <summary>
        /// Gets the music volume.
        /// </summary>
        /// <value>The music volume.</value>
        public int Music_Volume { get; set; }

        /// <summary>
        /// Gets the index of the doorbell.
        /// </summary>
        /// <value>The index of the doorbell.</value>
        public int Doorbell_Index { get; set; }

        /// <summary>
        /// Gets the doorbell volume.
        /// </summary>
        /// <value>The doorbell volume.</value>
        public int Doorbell_Volume { get; set; }

        /// <summary>
        /// Gets the doorbell status.
        /// </summary>
        /// <value>The doorbell status.</value>
        public int Doorbell_Status { get; set; }

        /// <summary>
        /// Gets the illumination.
        /// </summary>
        /// <value>The illumination.</value>
        public int illumination { get; set; }

        /// <summary>
        /// Gets the fm channel identifier.
        /// </summary>
        /// <value>The fm channel identifier.</value>
        public string Fm_Channel_Id { get; set; }

        /// <summary>
        /// Gets the fm volume.
        /// </summary>
        /// <value>The fm volume.</value>
        public int Fm_Volume { get; set; }

        /// <summary>
        /// Gets the fm status.
        /// </summary>
        /// <value>The fm status.</value>
        public int Fm_Status { get; set; }

        /// <summary>
        /// Gets the clock index of the bell.
        /// </summary>
        /// <value>The clock index of the bell.</value>
        public int clock_bell_index { get; set; }

        /// <summary>
        /// Gets the clock volume.
        /// </summary>
        /// <value>The clock volume.</value>
        public int clock_volume { get; set; }

        /// <summary>
        /// Gets the clock status.
        /// </summary>
        /// <value>The clock status.</value>
        public int clock_status { get; set; }

        /// <summary>
        /// Gets the arming status.
        /// </summary>
        /// <value>The arming status.</value>
        public int arming_status { get; set; }

        /// <summary>
        /// Gets the arming delay.
        /// </summary>
        /// <value>The arming delay.</value>
        public int arming_delay { get; set; }

        /// <summary>
        /// Gets the arming changetime.
        /// </summary>
        /// <value>The arming changetime.</value>
        public int arming_changetime { get; set; }

        /// <summary>
        /// Gets the corridor light argb.
        /// </summary>
        /// <value>The corridor light argb.</value>
        public int corridor_light_argb { get; set; }

        /// <summary>
        /// Gets the corridor light status.
        /// </summary>
        /// <value>The corridor light status.</value>
        public int corridor_light_status { get; set; }

        /// <summary>
        /// Gets the corridor light bright.
        /// </summary>
        /// <value>The corridor light bright.</value>
        public int corridor_light_bright { get; set; }

        /// <summary>
        /// Gets the gateway custom music list API.
        /// </summary>
        public static readonly string GetGateWayCustomMiusicListApi = "/dev/music/query";
        /// <summary>
        /// Deletes the gateway custom miusic API.
        /// </summary>
        public static readonly string DeleteGateWayCustomMiusicApi = "/dev/music/delete";
        /// <summary>
        /// Renames the gate way custom miusic API.
        /// </summary>
        public static readonly string RenameGateWayCustomMiusicApi = "/dev/music/rename";
        /// <summary>
        /// Uploads the gate way custom miusic API.
        /// </summary>
        public static readonly string UploadGateWayCustomMiusicApi = "/dev/music/upload";
        /// <summary>
        /// Cancels the upload gate way custom miusic API.
        /// </summary>
        public static readonly string CancelUploadGateWayCustomMiusicApi = "/dev/music/upload/cancel";

        /// <summary>
        /// The RPC enable subdevice connect.
        /// </summary>
        static readonly string RpcEnableSubdeviceConnect = "/dev/connect/subdevice/start";
        /// <summary>
        /// 遥控
        /// </summary>
        public static readonly string RpcReadWriteApi = "/dev/rpc";

        /// <summary>
        /// Gets the someone in.
        /// </summary>
        /// <value>The someone in.</value>
        public int someone_in { get; set; }

        /// <summary>
        /// Gets the zigbee channel.
        /// </summary>
        /// <value>The zigbee channel.</value>
        public string Zigbee_Channel { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="LHAbstractLogic.LHDeviceGateway"/> class.
        /// </summary>
        public LHDeviceGateway()
        {
            // The parameterless constructor only sets the default display name; every other field
            // keeps its default until set or fetched.
            name = LHAbstractLogicResources.Device_Default_Gateway;
        }
        /// <summary>
        /// 以服务器返回的json内容，初始化一个Device对象
        /// </summary>
        /// <param name="rawData">Raw data.</param>
        public LHDeviceGateway(Dictionary<string, object> rawData) : base(rawData)
        {
        }

        /// <summary>
        /// 初始化Attributes
        /// </summary>
        public override void InitAttr()
        {
            base.InitAttr();
            // Adds the press state on top of the base trigger attributes, so the base list must be
            // built first.
            TriggerAttr.Add(LHPointDeviceBase.PressState);

        }

        /// <summary>
        /// 通过逻辑属性attr值，及状态预定义逻辑值，获取该属性的逻辑解释化字段值
        /// LHAbstractLogic获取对应显示的语言值
        /// LHUIKit获取对应显示的图片名
        /// </summary>
        /// <returns>The attribute desc.</returns>
        /// <param name="attr">Attr.</param>
        /// <param name="value">Value.</param>
        public override string GetAttrDesc(string attr, string value)
        {
            // The press state always maps to the same text regardless of value; any other
            // attribute falls through to the base description.
            if (attr == LHPointDeviceBase.PressState) {
                return LHAbstractLogicResources.Attribute_Button_Press;
            }
            return base.GetAttrDesc(attr, value);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LHAbstractLogic.LHDeviceGateway"/> class.
        /// </summary>
        /// <param name="device">Device.</param>
        public LHDeviceGateway(LHDeviceBase device)
        {
            // Copies only name, model, online flag, did and parentId; gateway-specific fields such
            // as volumes and alarm settings stay at their defaults.
            name = device.name;
            model = device.model;
            IsOnline = device.IsOnline;
            did = device.did;
            parentId = device.parentId;
        }

        /// <summary>
        /// Gets the device page name string.
        /// </summary>
        /// <returns>The device page name string.</returns>
        public override string GetDevicePageNameString()
        {
            return "LHGatewayPage";
        }

        /// <summary>
        /// Gets the name of the device icon file.
        /// </summary>
        /// <returns>The device icon file name.</returns>
        /// <param name="onoff">Onoff.</param>
        public override string GetDeviceIconFileName(int onoff = 0)
        {
            return "device_gateway.png";
        }

        /// <summary>
        /// Enables the subdevice connect.
        /// </summary>
        /// <param name="completionHandler">Completion handler.</param>
        public void EnableSubdeviceConnect(Action<Dictionary<string, object>, Exception> completionHandler)
        {
            // The client id is sent only when non-empty, so the request carries just the did when
            // push registration has not produced one.
            string clientId = LHPushInfo.Instance.ClientId;
            var obj = new Dictionary<string, object>();
            obj.Add("did", did);
            if (!string.IsNullOrEmpty(clientId))
            {
                obj.Add("clientId", clientId);
            }
            LHNetworkManager.SendRequestUI(new LHCommonRequest(RpcEnableSubdeviceConnect, obj), (response, err) =>
            {
                // The response body is dropped: the handler gets null data on success and only the
                // error on failure.
                if (err != null)
                {
                    completionHandler(null, err);
                }
                else
                {
                    completionHandler(null, null);
                }
            });
        }

        /// <summary>
        /// Receives the sub device added notify.
        /// </summary>
        /// <param name="completionHandler">Completion handler.</param>
        public void ReceiveSubDeviceAddedNotify(Action<Dictionary<string, object>> completionHandler)
        {
            // The push payload is cast straight to a dictionary, so a payload of any other type
            // throws inside the callback.
            LHPushManager.SubscribeSubdeviceConnected((callback) =>
            {
                var response = (Dictionary<string, object>)callback;
                completionHandler(response);
            });
        }

        /// <summary>
        /// Removes the sub device added notify.
        /// </summary>
        /// <param name="completionHandler">Completion handler.</param>
        public void RemoveSubDeviceAddedNotify(Action<Dictionary<string, object>> completionHandler)
        {
            // Unsubscribes the whole subdevice-connected channel; the handler argument is not
            // used.
            LHPushManager.UnSubscribeSubdeviceConnected();
        }

        /// <summary>
        /// Fetchs the status.
        /// </summary>
        /// <param name="completionHandler">Completion handler.</param>
        public void FetchStatus(Action<Dictionary<string, object>, Exception> completionHandler)
        {
            // Names here must match the server attribute keys; this list leaves out the music, FM
            // and clock fields, so those properties are not refreshed by this call.
            List<string> attrs = new List<string>()
            {
                "Alarm_Index","Alarm_Volume","Alarm_Status","Alarm_TimeDelay","arming_status","arming_delay",
                "arming_changetime","Doorbell_Index","Doorbell_Volume","Doorbell_Status","corridor_light_argb",
                "corridor_light_status","corridor_light_bright",
                "illumination"
            };
            base.FetchStatus(attrs, completionHandler);
        }

        /// <summary>
        /// Controls the corridor.
        /// </summary>
        /// <param name="CorridorStatus">Corridor status.</param>
        /// <param name="completionHandler">Completion handler.</param>
        public void ControlCorridor(int CorridorStatus, Action<Dictionary<string, object>, Exception> completionHandler)
        {
            // Each control method writes one attribute by its server key, so renaming a property
            // does not change what is sent.
            SendCommand("corridor_light_status", CorridorStatus, completionHandler);
        }

        /// <summary>
        /// Controls the light RG.
        /// </summary>
        /// <param name="rgbValue">RGB value.</param>
        /// <param name="completionHandler">Completion handler.</param>
        public void ControlLightRGB(int rgbValue, Action<Dictionary<string, object>, Exception> completionHandler)
        {
            SendCommand("corridor_light_argb", rgbValue, completionHandler);
        }

        /// <summary>
        /// Controls the light bright.
        /// </summary>
        /// <param name="brightValue">Bright value.</param>
        /// <param name="completionHandler">Completion handler.</param>
        public void ControlLightBright(int brightValue, Action<Dictionary<string, object>, Exception> completionHandler)
        {
            SendCommand("corridor_light_bright", brightValue, completionHandler);
        }

        /// <summary>
        /// Settings the gate way custom music.
        /// </summary>
        /// <param name="apiStr">API string.</param>
        /// <param name="payload">Payload.</param>
        /// <param name="completionHandler">Completion handler.</param>
        public void SettingGateWayCustomMusic(string apiStr, Dictionary<string, object> payload, Action<Dictionary<string, object>, Exception> completionHandler)
        {
            // The caller picks the endpoint, normally one of the music API constants above; on
            // error the response is replaced with null.
            LHNetworkManager.SendRequestUI(new LHCommonRequest(apiStr, payload), (response, err) =>{
                if (err != null) {
                    completionHandler(null, err);
                } else {
                    completionHandler(response, err);
                }
            });
        }

        /// <summary>
        /// Uploads the gate way custom miusic.
        /// </summary>
        /// <param name="payload">Payload.</param>
        /// <param name="fileData">File data.</param>
        /// <param name="fileName">File name.</param>
        /// <param name="completionHandler">Completion handler.</param>
        public void UploadGateWayCustomMusic(Dictionary<string, object> payload, byte[] fileData, string fileName, Action<Dictionary<string, object>, Exception> completionHandler)
        {
            // The file is sent under the form field "musicFile", which the upload endpoint expects
            // by that name.
            LHNetworkManager.SendRequestUI(new global::LHAbstractLogic.Class.ReqAndRsp.Device.LHDeviceUploadFileRequest(UploadGateWayCustomMiusicApi, payload, fileData, "musicFile", fileName), (response, err) =>
            {
                if (err != null)
                {
                    completionHandler(null, err);
                }
                else
                {
                    completionHandler(response, err);
                }
            });
        }
        /// <summary>
        /// Subscribes the music progress.
        /// </summary>
        /// <param name="compleAction">Comple action.</param>
        public void SubscribeMusicProgress(Action<string, string, int> compleAction)
        {
            // Subscription is keyed by this device's did only, so events for other gateways are
            // not delivered here.
            var segmentType = LHPushManager.SegmentType.Music_Upload_Progress;
            List<string> dids = new List<string>();
            dids.Add(did);
            LHPushManager.SubscribeAttr(segmentType, dids, (response) =>
            {
                var dicDid = LHValidation.ToString(response, "did");
                var strId = LHValidation.ToString(response, "musicId");
                var dicProgress = LHValidation.ToInt(response, "progress");
                // A missing field in the push arrives as whatever the validation helpers return
                // for absent keys rather than throwing.
                compleAction?.Invoke(dicDid, strId, dicProgress);
            });
        }

        /// <summary>
        /// Uns the subscribe music progress.
        /// </summary>
        public void UnSubscribeMusicProgress()
        {
            // Must use the same segment type and did as the matching subscribe call, or the
            // subscription stays active.
            var segmentType = LHPushManager.SegmentType.Music_Upload_Progress;
            List<string> dids = new List<string>();
            dids.Add(did);
            LHPushManager.UnSubscribeAttr(segmentType, dids);
        }

        /// <summary>
        /// Subscribes the music result.
        /// </summary>
        /// <param name="compleAction">Comple action.</param>
        public void SubscribeMusicResult(Action<string, string, int> compleAction)
        {
            var segmentType = LHPushManager.SegmentType.Music_Upload_Result;
            List<string> dids = new List<string>();
            dids.Add(did);
            LHPushManager.SubscribeAttr(segmentType, dids, (response) =>
            {
                var responseDid = LHValidation.ToString(response, "did");
                var responseId = LHValidation.ToString(response, "musicId");
                // The third value here is the upload result, not a progress figure as in the
                // progress subscription.
                var responseResult = LHValidation.ToInt(response, "uploadResult");
                compleAction?.Invoke(responseDid, responseId, responseResult);
            });
        }

        /// <summary>
        /// Uns the subscribe music result.
        /// </summary>
        public void UnSubscribeMusicResult()
        {
            var segmentType = LHPushManager.SegmentType.Music_Upload_Result;
            List<string> dids = new List<string>();
            dids.Add(did);
            LHPushManager.UnSubscribeAttr(segmentType, dids);
        }

        /// <summary>
        /// Sends the RPC request.
        /// </summary>
        /// <param name="completionHandler">Completion handler.</param>
        /// <param name="isWrite">If set to <c>true</c> is write.</param>
        public void SendRpcRequest(Action<Dictionary<string, object>, Exception> completionHandler, bool isWrite = false, string pswCode = "")
        {
            // This client id is fetched but not added to the request.
            string clientId = LHPushInfo.Instance.ClientId;
            Dictionary<string, object> req = new Dictionary<string, object>();
            req.Add("did", did);
            Dictionary<string, object> data = new Dictionary<string, object>();
            List<string> paramArr = new List<string>();
            // A write sends the given code as the only parameter; a read sends an empty parameter
            // list, and the code is ignored.
            if (isWrite)
            {
                data.Add("method", "set_prisalin_dpf_aes_key");
                paramArr.Add(pswCode);
            }
            else
            {
                data.Add("method", "get_prisalin_dpf_aes_key");
            }

            // The params list is always present, even when empty, so the request shape is the same
            // for read and write.
            data.Add("params", paramArr);
            req.Add("data", data);
            LHNetworkManager.SendRPCUI(RpcReadWriteApi, req, (response, err) =>
            {
                completionHandler(response, err);
            });
        }

        /// <summary>
        /// 获取zigbee通道
        /// </summary>
        /// <returns>The zigbee channel.</returns>
        /// <param name="completionHandler">Completion handler.</param>
        public void FetchZigbeeChannel(Action<Dictionary<string, object>, Exception> completionHandler)
        {
            // Reads only the zigbee channel key; the result is passed to the handler, not stored
            // in Zigbee_Channel here.
            List<string> attrs = new List<string>()
            {
                "zigbee_channel"
            };
            base.FetchStatus(attrs, completionHandler);
        }
    }
}

/*
 * Models one device as a few identity fields plus the network operations on it: status queries,
 * commands, server-side attribute subscriptions with push handlers, renaming, unbinding and
 * replacement. Before any request, attribute names are mapped to server points through LHPointMap.
 * Query and push results are mapped back into dictionaries keyed by attribute name. SendCommand
 * chains into FetchStatus, which runs SendQuery and parseDeviceAttrValue, so a command's handler
 * receives freshly queried values rather than the command reply. Per-attribute push handlers are
 * kept in certainCallBacks so UnsubscribeAttr can clear the same delegates, and subclasses supply
 * icons, page names, descriptions and attribute setup through the virtual members.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;
using LorlaRia;

namespace LHAbstractLogic
{
    /// <summary>
    /// VELBEVEX device base. each device shares basic attributes
    /// including did, name, model
    /// </summary>
    public class LHDeviceBase:LHBaseData
    {
        /// <summary>
        /// The device identifier: it goes into every request payload, is compared in Equals, and is
        /// used to match batch query results and push messages to this instance.
        /// </summary>
        public string did{ get; set; }
        public string name{ get; set; }
        public string model{ get; set; }
        public bool IsOnline{ get; set; }
        public string parentId{ get; set; }
        /// <summary>
        /// Filled by parseDeviceAttrValue with the latest time string per attribute name; each
        /// parse overwrites the earlier entry for the same name.
        /// </summary>
        public Dictionary<string,object> AttrUpdateTime;
        /// <summary>
        /// Attribute names that GetLastTriggerDesc inspects; both constructors seed it with
        /// IamProperty, and InitAttr overrides run after that, so they can add to it.
        /// </summary>
        public List<string> TriggerAttr;
        string iconname;
        /// <summary>
        /// Returns the explicitly set name, or else falls back to GetDeviceIconFileName() with its
        /// default onoff of 0; the fallback is not stored, so it is recomputed on every read while
        /// unset.
        /// </summary>
        public string iconName
        {
            set{ iconname = value; }
            get{ 
                if (string.IsNullOrEmpty (iconname)) {
                    return GetDeviceIconFileName();
                }
                return iconname;
            }
        }
        FileImageSource iconsource;
        /// <summary>
        /// While no source has been assigned, each read loads the image again from the file named
        /// by GetDeviceIconFileName(); only an explicit set makes the getter return a stored
        /// instance.
        /// </summary>
        public FileImageSource icon
        {
            set{ iconsource = value; }
            get{ 
                if (iconsource == null) {
                    return (FileImageSource)LHFetchImageFIle.FetchImageFromFile (GetDeviceIconFileName());
                }
                return iconsource;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LHDeviceBase"/> class.
        /// empty constructor for default new Object
        /// </summary>
        public LHDeviceBase():base(){
            // The collections are created before InitAttr runs, so an override can use TriggerAttr
            // and the callback containers without null checks.
            AttrUpdateTime = new Dictionary<string, object>();
            TriggerAttr = new List<string> { LHPointDeviceBase.IamProperty };
            BatchServiceCallbackList = new List<Action<Dictionary<string, object>>>();
            certainCallBacks = new Dictionary<string, Action<object>>();
            InitAttr ();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LHDeviceBase"/> class.
        /// constructor by incoming dictionary
        /// </summary>
        /// <param name="rawData">Raw data.</param>
        public LHDeviceBase(Dictionary<string,object> rawData):base(){
			AttrUpdateTime = new Dictionary<string, object>();
			TriggerAttr = new List<string> { LHPointDeviceBase.IamProperty };
			BatchServiceCallbackList = new List<Action<Dictionary<string, object>>>();
			certainCallBacks = new Dictionary<string, Action<object>>();
            InitAttr ();
            // These assignments happen after InitAttr, so an InitAttr override cannot rely on did,
            // name, model, parentId or IsOnline being set yet.
            did = LHValidation.ToString (rawData, "did");
            name = LHValidation.ToString (rawData, "name");
            model = LHValidation.ToString (rawData, "model");
            parentId = LHValidation.ToString (rawData, "parentId");
            IsOnline = LHValidation.ToBool (rawData, "isOnline");
        }

        /// <summary>
        /// inits the attr.
        /// provide device attribute information
        /// attrs defined in the model
        /// </summary>
        public virtual void InitAttr ()
        {

        }

        /// <summary>
        /// Gets the attribute desc.
        /// according to provided key-value, return attribute description of this kind of device
        /// for example, {"iam":1}, desc could be "button press"
        /// </summary>
        /// <returns>The attr desc.</returns>
        /// <param name="attr">Model.</param>
        /// <param name="value">Value.</param>
        public virtual string GetAttrDesc (string attr, string value)
        {
            // Only the IamProperty attribute gets a description in the base class; every other
            // attribute yields an empty string unless a subclass overrides this.
            if (attr == LHPointDeviceBase.IamProperty) {
                return LHAbstractLogicResources.Attribute_Button_Press;
            }
            return "";
        }

        /// <summary>
        /// Among the TriggerAttr entries present in data, picks the one whose nested "time" parses
        /// to the latest DateTime and returns "&lt;time description&gt; &lt;attribute
        /// description&gt;". For example, if iam has time 10:00 and another trigger attribute has
        /// 10:05, the second one's description wins. Entries whose value is not a dictionary, or
        /// whose time fails DateTime.TryParse, are skipped. With strict greater-than, an equal time
        /// keeps the earlier attribute in TriggerAttr order, and if nothing qualifies the result is
        /// an empty string.
        /// </summary>
        public string GetLastTriggerDesc (Dictionary<string,object> data)
        {
            string desc = "";
            // Starting at MinValue means the first parsed time later than MinValue always replaces
            // it.
            DateTime lastTriggerTime = DateTime.MinValue;
            DateTime time = DateTime.MinValue;
            foreach (var triggerAttr in TriggerAttr) {
                if (data.ContainsKey (triggerAttr)) {
					var tgAttrDetail = data [triggerAttr] as Dictionary<string, object>;
					if(tgAttrDetail != null){
						var tgTimeStr = LHValidation.ToString (tgAttrDetail, "time");
						var tgValueStr = LHValidation.ToString(tgAttrDetail, "value");
						if(DateTime.TryParse(tgTimeStr, out time)){
							if (time > lastTriggerTime) {
								desc = string.Format ("{0} {1}", 
									LHDataTimer.DateTimeToCommonDesc (time),
									GetAttrDesc (triggerAttr, tgValueStr));
								lastTriggerTime = time;
							}
						}
					}
                }
            }
            return desc;
        }

        /// <summary>
        /// Jsons the object.
        /// convert base data to dictionary
        /// </summary>
        /// <returns>Data object</returns>
        public virtual Dictionary<string,object> JsonObject ()
        {
            // The keys match those read by the dictionary constructor, so this output can be
            // passed back into that constructor to rebuild the same basic fields.
            var dic = new Dictionary<string, object> ();
            dic.Add ("did", did);
            dic.Add ("name", name);
            dic.Add ("model", model);
            dic.Add ("parentId", parentId);
            dic.Add ("isOnline", IsOnline);
            return dic;
        }

        public override string ToString ()
        {
            return string.Format ("[{0} : Did={1}, Name={2}, Model={3}]", this.GetType().ToString(), did, name, model);
        }

        /// <summary>
        /// Gets the device page name to jump.
        /// </summary>
        /// <returns>The device page name string.</returns>
        public virtual string GetDevicePageNameString ()
        {
            // Default page name used by any subclass that does not override it.
            return "LHSensorDevicePage";
        }

        /// <summary>
        /// The onoff argument is ignored here; subclasses can use it to choose an icon variant.
        /// </summary>
        public virtual string GetDeviceIconFileName(int onoff = 0){
            return "device_nothing.png";
        }

        /// <summary>
        /// Gets the specific device adapter.
        /// find a specific subclass of LHDeviceBase by device model
        /// </summary>
        /// <returns>The specific device by model.</returns>
        /// <param name="model">Model.</param>
        public static Type GetSpecificDeviceByModel(string model){
            // Lookup is delegated entirely to LHDeviceAdapter.
            return LHDeviceAdapter.GetSpecificDeviceByModel (model);
        }

        public virtual string GetDefaultDeviceName () {
            return LHAbstractLogicResources.Device_Default_Base;
        }

        /// <summary>
        /// Does nothing in the base class and never calls completionHandler; channel-capable
        /// subclasses override it.
        /// </summary>
        public virtual void ControlChnlState (int chnl, int cmdValue, Action<Dictionary<string,object>, Exception> completionHandler) {

        }

        /// <summary>
        /// Determines whether the specified <see cref="object"/> is equal to the current <see cref="LHDeviceBase"/>.
        /// </summary>
        /// <param name="obj">The <see cref="object"/> to compare with the current <see cref="LHDeviceBase"/>.</param>
        /// <returns><c>true</c> if the specified <see cref="object"/> is equal to the current
        /// <see cref="LHDeviceBase"/>; otherwise, <c>false</c>.</returns>
        public override bool Equals (object obj)
        {
            if (obj == null) {
                return false;
            } else if (!(obj is LHDeviceBase)) {
                return false;
            } else {
                LHDeviceBase tmp = (LHDeviceBase)obj;
                // True only when this instance's did, model and name are all non-null and each
                // equals the other object's value; if any of this instance's three fields is null,
                // the result is false.
                if (did != null && model != null && name != null && did.Equals(tmp.did) && model.Equals(tmp.model) && name.Equals(tmp.name)) {
                    return true;
                } else {
                    return false;
                }
            }
        }

        public override int GetHashCode ()
        {
            // Combines the same three fields that Equals compares, weighted 1, 3 and 7, so equal
            // devices produce equal hashes.
            return did.GetHashCode () + 3 * model.GetHashCode () + 7 * name.GetHashCode ();
        }

        /// <summary>
        /// Clone this instance.
        /// </summary>
        public LHDeviceBase Clone () 
        {
            new LHDeviceBase ();
            // MemberwiseClone is shallow: the copy shares AttrUpdateTime, TriggerAttr,
            // certainCallBacks and BatchServiceCallbackList with the original, so changes to those
            // through either object are visible in both.
            return (LHDeviceBase)this.MemberwiseClone ();
        }

        /// <summary>
        /// Maps an attribute name to the push handler most recently registered for it by
        /// AttrPushCallbackV2; UnsubscribeAttr looks it up so it can remove that exact delegate
        /// from LHPushManager.
        /// </summary>
        Dictionary<string, Action<object>> certainCallBacks;
        /// <summary>
        /// Assigned by DeviceListSubscribe; it forwards each pushed attribute dictionary to every
        /// listener in BatchServiceCallbackList.
        /// </summary>
        public Action<Dictionary<string, object>> BatchSubscribeCallBack;
        /// <summary>
        /// Listeners that each receive every pushed attribute dictionary for this device once
        /// DeviceListSubscribe has wired BatchSubscribeCallBack.
        /// </summary>
        public List<Action<Dictionary<string, object>>> BatchServiceCallbackList;

        /// <summary>
        /// Turns server entries of the form {attr point, value, time in ms} into a dictionary keyed
        /// by attribute name, where each value is {key, value, time, did}, and records each time in
        /// AttrUpdateTime. When the same name appears twice, the later entry wins. An exception is
        /// logged and the entries parsed so far are returned; a null list fails at the foreach,
        /// lands in the catch and yields an empty dictionary.
        /// </summary>
        Dictionary<string, object> parseDeviceAttrValue (List<Dictionary<string,object>> result)
        {
            var current = new Dictionary<string, object> ();
            try {
                foreach (var attr in result) {
                    var kv = new Dictionary<string,object> ();
					var key = LHPointMap.FetchAttributeNameByPoint (LHValidation.ToString (attr, "attr"), this);
                    var value = LHValidation.ToString (attr, "value");
                    // The server time is Java epoch milliseconds; it is stored as
                    // DateTime.ToString(), so the text follows the current culture.
                    var time = LHTimeUtils.JavaTimeMills2DateTime (LHValidation.ToLongInt (attr, "time"));
                    var day = time.ToString ();
                    kv.Add ("key", key);
                    kv.Add ("value", value);
                    kv.Add ("time", day);
                    kv.Add ("did", did);

                    // Remove-then-add replaces an earlier entry for the same attribute within this
                    // batch.
                    if (current.ContainsKey(key)) {
                        current.Remove (key);
                        current.Add (key, kv);
                    } else {
                        current.Add (key, kv);
                    }

                    if (AttrUpdateTime.ContainsKey(key)) {
                        AttrUpdateTime.Remove (key);
                        AttrUpdateTime.Add (key, day);
                    } else {
                        AttrUpdateTime.Add (key, day);
                    }
                }
            } catch (Exception e) {
                LHLog.Log(LHLog.Error, string.Format("LHDeviceBase:parseDeviceAttrValue {0}", e.ToString()));
            }
            return current;
        }

        /// <summary>
        /// Batchs the fetch status.
        /// batch update multiple attributes of multiple devices
        /// </summary>
        /// <param name="devices">Devices.</param>
        /// <param name="attrs">Attrs.</param>
        /// <param name="completion">Completion.</param>
        public static void BatchFetchStatus(List<LHDeviceBase> devices, Dictionary<string, object> attrs, Action<List<Dictionary<string, object>>, Exception> completion){
            // Sends one query covering several devices. Each item holds a did and the points for
            // the attribute names in attrs[did]. attrs must hold a List<string> for every device's
            // did, otherwise the cast or the loop throws before any request is sent.
            var currentDevices = devices;
            var payload = new Dictionary<string,object> {
                { "userId", LHUser.instance.UserId }
            };
            var data = new List<Dictionary<string,object>> ();
            foreach (var tmpdev in currentDevices) {
                var item = new Dictionary<string, object> ();
                object tmpObj;
                attrs.TryGetValue (tmpdev.did, out tmpObj);
                item.Add ("did", tmpdev.did);
                var option = new List<string> ();
                foreach (var attr in (List<String>)tmpObj) {
                    var point = LHPointMap.FetchPointByAttributeName (attr, tmpdev);
                    option.Add (point);
                }
                item.Add ("option", option);
                data.Add (item);
            }
            payload.Add ("data", data);
            // The flat result list is grouped per device by did. Devices with no matching entries
            // are left out, so with devices A and B and two entries for A, returnArr is [{A:
            // {attr: {...}}}]. On an error, or when the result does not parse to a list, returnArr
            // is empty and err is passed through.
            LHNetworkManager.SendRequestUI (new LHCommonRequest(BatchRpcQueryAPI, payload), (responseData, err) => {
                var returnArr = new List<Dictionary<string, object>> ();
                if (err == null) {
                    var result = LHValidation.ToObject (responseData, "result");
                    var dicArr = LHJsonParser.JsonObjectToObject<List<Dictionary<string, object>>> (result);
                    if (dicArr != null) {
                        foreach (var device in currentDevices) {
                            var tmpList = dicArr.FindAll ((Dictionary<string, object> rlt) => {
                                return LHValidation.ToString (rlt, "did") == device.did;
                            });
                            if (tmpList.Count > 0) {
                                var ddic = new Dictionary<string, object> ();
                                // Parsing through each device instance also refreshes that
                                // device's AttrUpdateTime.
                                ddic.Add (device.did, device.parseDeviceAttrValue (tmpList));
                                returnArr.Add (ddic);
                            }
                        }
                    }
                }
                completion?.Invoke (returnArr, err);
            });
        }

        /// <summary>
        /// Fetchs the status.
        /// update device status by http request, update infomation from remote
        /// </summary>
        /// <param name="completionHandler">Completion handler.</param>
        public virtual void FetchStatus (List<string> attrs, Action<Dictionary<string,object>, Exception> completionHandler)
        {
            // Maps the attribute names to points, and SendQuery adds did. completionHandler is
            // invoked without a null check, so callers must pass one.
            var payload = BuildQueryPayload (attrs);
            SendQuery (payload, (result, error) => {
                completionHandler.Invoke(result, error);
            });
        }

        private static readonly string RpcCommandAPI = "/res/submit/command";
        private static readonly string RpcQueryAPIV2 = "/res/query/option/extended";
        private static readonly string BatchRpcQueryAPI = "/res/query/multi/option/extended";

        void SendQuery (Dictionary<string, object> payload, Action<Dictionary<string,object>, Exception> completionHandler)
        {
            // The caller's payload is mutated here; because Dictionary.Add throws on a duplicate
            // key, a payload that already contains "did" cannot be sent through this method again.
            payload.Add ("did", did);
            LHNetworkManager.SendRequestUI (new LHCommonRequest(RpcQueryAPIV2, payload), (responseData, error) => {
                var currentData = new Dictionary<string, object> ();
                // On an error the handler receives an empty dictionary together with the error; on
                // success it receives attribute-name-keyed values from parseDeviceAttrValue.
                if (error == null) {
                    var result = LHValidation.ToObject (responseData, "result");
                    var attrs = LHJsonParser.JsonObjectToObject <List<Dictionary<string,object>>> (result);
                    currentData = parseDeviceAttrValue (attrs);
                }
                completionHandler.Invoke(currentData, error);
            });
        }

        /// <summary>
        /// Builds the query payload.
        /// </summary>
        /// <returns>The query payload.</returns>
        /// <param name="attrs">Attrs.</param>
        public Dictionary<string,object> BuildQueryPayload (List<string> attrs)
        {
            // The option list keeps the order of attrs, one point per attribute name.
            var payload = new Dictionary<string, object> ();
            var _options = new List<string> ();
            foreach (var attr in attrs) {
                var point = LHPointMap.FetchPointByAttributeName (attr, this);
                _options.Add (point);
            }
            payload.Add ("option", _options);
            return payload;
        }

        //rpc command
        /// <summary>
        /// Sends the command.
        /// send an command to control devices, then query the attribute again
        /// </summary>
        /// <param name="attrName">Attr name.</param>
        /// <param name="attrValue">Attr value.</param>
        /// <param name="completionHandler">Completion handler.</param>
        /// <param name="completionWarningTips">Warning tips handler.</param>
        public void SendCommand (string attrName, object attrValue, Action<Dictionary<string,object>, Exception> completionHandler = null, Action<string> completionWarningTips = null)
        {
            // The payload becomes {did, data: {point: value}}. On success, any "warning" in the
            // result is turned into tips for completionWarningTips. After a 400 ms delay the
            // attribute is queried again, so completionHandler receives the refreshed state keyed
            // by attribute name. On an error, completionHandler receives the raw response and the
            // error.
            var payload = BuildCommandPayload (attrName, attrValue);
            LHNetworkManager.SendRequestUI (new LHCommonRequest(RpcCommandAPI, BuildFinalCommandPayload (payload)), async (rsp, err) => {
                if (err == null) {
                    var result = LHValidation.toDic (rsp, "result");
                    if (result != null && result.ContainsKey ("warning")) {
                        var tips = LHIFTLinkageGroup.ProcessLinkageWarningTips (result);
                        completionWarningTips?.Invoke (tips);
                    }
                    // Because the callback is async, this delay pauses only the continuation; the
                    // re-query starts 400 ms after the command reply arrives.
                    await Task.Delay (400);
                    FetchStatus (new List<string> { attrName }, (queryRsp, queryErr) => {
                        completionHandler?.Invoke(queryRsp, queryErr);
                    });
                } else {
                    completionHandler?.Invoke(rsp, err);
                }
            });
        }

        /// <summary>
        /// Variant for a payload already keyed by points, for example one built by chaining
        /// BuildCommandPayload. attrNames lists what is re-queried afterwards; there is no delay
        /// and no warning handling.
        /// </summary>
        public void SendCommand (List<string> attrNames, Dictionary<string, object> payload, Action<Dictionary<string, object>, Exception> completionHandler = null) {
            LHNetworkManager.SendRequestUI (new LHCommonRequest(RpcCommandAPI, BuildFinalCommandPayload (payload)), (rsp, err) => {
                if (err == null) {
                    FetchStatus (attrNames, (queryRsp, queryErr) => {
                        completionHandler?.Invoke(queryRsp, queryErr);
                    });
                    return;
                }
                completionHandler?.Invoke(rsp, err);
            });
        }

        Dictionary<string, object> BuildFinalCommandPayload (Dictionary<string,object> payloadData)
        {
            // Wraps the point-value data with the device id; both command overloads send this
            // shape.
            var finalPayload = new Dictionary<string, object> ();
            finalPayload.Add ("did", did);
            finalPayload.Add ("data", payloadData);
            return finalPayload;
        }

        /// <summary>
        /// Builds the command payload.
        /// </summary>
        /// <returns>The command payload.</returns>
        /// <param name="attrName">Attr name.</param>
        /// <param name="attrValue">Attr value.</param>
        /// <param name="payloadData">Payload data.</param>
        public Dictionary<string,object> BuildCommandPayload (string attrName, object attrValue, Dictionary<string,object> payloadData = null)
        {
            // Passing an earlier result back in accumulates several attributes into one payload.
            // For example, BuildCommandPayload("a", 1) and then BuildCommandPayload("b", 2, p)
            // gives {pa: 1, pb: 2}, while repeating "a" replaces its value. The passed dictionary
            // itself is modified and returned.
            if (payloadData == null) {
                payloadData = new Dictionary<string, object> ();
            }
            var point = LHPointMap.FetchPointByAttributeName (attrName, this);
            if (payloadData.ContainsKey(point)) {
                payloadData.Remove(point);
                payloadData.Add (point, attrValue);
            } else {
                payloadData.Add (point, attrValue);
            }
            return payloadData;
        }

		/// <summary>
		/// 批量建立属性监听
		/// </summary>
		/// <param name="devices">Devices.</param>
		/// <param name="attrsList">Attrs list.</param>
		/// <param name="completion">Completion.</param>
		public static void DeviceListSubscribe (List<LHDeviceBase> devices, List<Dictionary<string,object>> attrsList, Action<Exception> completion = null)
		{
			// attrsList is parallel to devices: attrsList[i] holds devices[i]'s attribute list
			// under its did. The server request is not awaited, and local push handlers are
			// registered right away whatever its outcome.
			var payload = buildBatchPayload (devices, attrsList);
			batchSubscribeHelper(true, payload, completion);
			var i = 0;
			foreach (var device in devices) {
				var tmpdict = attrsList [i];
				i++;
				object tmpObj;
				tmpdict.TryGetValue (device.did, out tmpObj);
				var tmpattrs = tmpObj as List<string>;
				if (tmpattrs != null && tmpattrs.Count > 0) {
					// Each device with a non-empty list has its BatchSubscribeCallBack replaced by
					// a fan-out to all BatchServiceCallbackList listeners; devices without a list
					// keep their previous callback and get no push handler.
					device.BatchSubscribeCallBack = (obj) => {
						if (obj != null && device.BatchServiceCallbackList != null) {
							foreach (var callBack in device.BatchServiceCallbackList) {
								callBack?.Invoke(obj);
							}
						}
					};
					// The lambda reads BatchSubscribeCallBack when a push arrives, so a later
					// reassignment of that field redirects pushes without re-registering.
					device.AttrPushCallbackV2 (tmpattrs, (obj) => {
						device.BatchSubscribeCallBack?.Invoke(obj);
					});
				}
			}
		}

		/// <summary>
		/// 批量取消属性监听
		/// </summary>
		/// <param name="devices">Devices.</param>
		/// <param name="attrs">Attrs.</param>
		/// <param name="completion">Completion.</param>
		public static void DeviceListUnSubscribe (List<LHDeviceBase> devices, List<Dictionary<string,object>> attrs, Action<Exception> completion = null)
		{
			// Sends the batch unsubscribe request, then gathers the listed attribute names of all
			// devices into one list for LHPushManager. These are attribute names as given, not
			// mapped to points, and certainCallBacks is left unchanged.
			var payload = buildBatchPayload (devices, attrs);
			batchSubscribeHelper(false, payload, completion);
			var attrKeys = new List<string> ();
			var i = 0;
			foreach (var device in devices) {
				var tmpdict = attrs [i];
				i++;
				object tmpObj;
				tmpdict.TryGetValue (device.did, out tmpObj);
				if (tmpObj is List<string>) {
					attrKeys.AddRange ((List<string>)tmpObj);
				}
			}
			LHPushManager.UnSubscribeAttr (LHPushManager.SegmentType.Dev_Resource_Subscribe, attrKeys);
		}

		/// <summary>
		/// Builds {clientId, items: [{did, option: [points]}]}. attrsList must be at least as long
		/// as devices, and each entry must hold a List&lt;string&gt; under the device's did,
		/// otherwise indexing or the loop throws.
		/// </summary>
		static Dictionary<string,object> buildBatchPayload(List<LHDeviceBase> devices, List<Dictionary<string,object>> attrsList){
			var clientId = LHPushInfo.Instance.ClientId;
			var tmpDict = new Dictionary<string, object> {
				{ "clientId", clientId }
			};
			var i = 0;
			var items = new List<Dictionary<string,object>> ();
			foreach (var device in devices) {
				var deviceItem = new Dictionary<string, object> ();
				var tmpdict = attrsList [i];
				i++;
				object opt;
				tmpdict.TryGetValue (device.did, out opt);
				deviceItem.Add ("did", device.did);
				var opArr = new List<string> ();
				foreach (var op in (List<string>)opt) {
					var point = LHPointMap.FetchPointByAttributeName (op, device);
					opArr.Add (point);
				}
				deviceItem.Add ("option", opArr);
				items.Add (deviceItem);
			}
			tmpDict.Add ("items",items);
			return tmpDict;
		}

		private static readonly string batchSubscribeAPI = "/res/subscribe/batch/option";
		private static readonly string batchUnSubscribeAPI = "/res/unsubscribe/batch/option";

		static void batchSubscribeHelper (bool isSubscribe, Dictionary<string, object> payload, Action<Exception> completion)
		{
			// Without a push client id no request is made; completion receives an exception
			// instead.
			if (LHPushInfo.Instance.ClientId == null) {
				completion?.Invoke (new Exception("client id is null"));
				return;
			}
			string api;
			if (isSubscribe) {
				api = batchSubscribeAPI;
			} else {
				api = batchUnSubscribeAPI;
			}
			// Only the error is reported back; the response body is not passed on.
			LHNetworkEngine.SendRequest (new LHCommonRequest (api, payload), (response,err) => {
				completion?.Invoke(err);
			});
		}

        /// <summary>
        /// Subscribes the attribute v2.
        /// subscribe the attributes on the server, then listen to the push messages for them
        /// </summary>
        /// <param name="attrs">Attrs.</param>
        /// <param name="completionHandler">Completion handler.</param>
        public void SubscribeAttrV2 (List<string> attrs, Action<Dictionary<string,object>> completionHandler, int subscribeType = 0) {
            // A null list returns silently. The server request is sent with no handler, so a
            // missing client id or a server error is not reported, while push handlers are
            // registered regardless.
            if(attrs == null)return;
            var payload = BuildSubscribePayload (attrs);
            subscribeAttrHelper (true, payload, null, subscribeType);
            AttrPushCallbackV2 (attrs, obj => {
                completionHandler?.Invoke(obj);
            });
        }

        /// <summary>
        /// For each attribute, maps the name to its point, builds a handler for that point alone,
        /// stores it under the attribute name and registers it with LHPushManager.
        /// </summary>
        public void AttrPushCallbackV2 (List<string> attrs, Action<Dictionary<string,object>> completionHandler = null)
		{
            var keysArray = new List<string> ();
			foreach (var item in attrs) {
				var point = LHPointMap.FetchPointByAttributeName (item, this);
				keysArray.Add (point);
				// The callback is built inside the loop, and the entry stored for each attribute
				// matches only that attribute's own point.
				var certain = buildCertain (new List<string> { item }, new List<string> { point }, completionHandler);
				// Overwriting keeps the newest handler per attribute, which is the one
				// UnsubscribeAttr later clears.
				if (certainCallBacks.ContainsKey (item)) {
					certainCallBacks [item] = certain;
				} else {
					certainCallBacks.Add (item, certain);
				}
                LHPushManager.SubscribeDeviceAttrConnected(certain);
			}
		}

        /// <summary>
        /// send an unsubscribe msg to cloud.
        /// </summary>
        /// <param name="attrs"></param>
        public void UnsubscribeAttr (List<string> attrs)
        {
            // A null list returns silently. The server unsubscribe is sent without a handler, and
            // each stored handler is then cleared from LHPushManager. Attributes never subscribed
            // through AttrPushCallbackV2 have no entry and are skipped, and entries remain in
            // certainCallBacks afterwards.
            if(attrs == null)return;
			var payload = BuildSubscribePayload (attrs);
			subscribeAttrHelper (false, payload);
            foreach (var attr in attrs) {
                Action<object> callBack;
                certainCallBacks.TryGetValue (attr, out callBack);
                if (callBack != null) {
                    LHPushManager.ClearSubscribe (LHPushManager.SegmentType.Dev_Resource_Subscribe, callBack);
                }
            }
        }

        /// <summary>
        /// Returns a push handler that casts the message to a dictionary, ignores other devices'
        /// dids, and looks up resourceId in keysArray to report the attribute name at the same
        /// index. For example, attrs ["temp"] with keysArray ["p1"] and a push {did, resourceId
        /// "p1", value "25", time} yields {key "temp", value "25", time text}; unlike
        /// parseDeviceAttrValue, there is no "did" entry.
        /// </summary>
        Action<object> buildCertain (List<string> attrs, List<string> keysArray, Action<Dictionary<string,object>> completionHandler = null)
        {
            return result => {
                // The push payload is cast directly, so any message that is not a
                // Dictionary<string, object> throws here.
                var dict = (Dictionary<string, object>)result;
                if (LHValidation.ToString (dict, "did") == did) {
                    var resourceId = LHValidation.ToString (dict, "resourceId");
                    if (keysArray.Contains (resourceId)) {
                        int index = keysArray.IndexOf (resourceId);
                        var value = LHValidation.ToString (dict, "value");
                        var time = LHTimeUtils.JavaTimeMills2DateTime (LHValidation.ToLongInt (dict, "time"));
                        var day = time.ToString ();
                        var kv = new Dictionary<string, object> {
                            { "key", attrs [index] },
                            { "value", value },
                            { "time", day }
                        };
                        completionHandler?.Invoke (kv);
                    }
                }
            };
        }

        void subscribeAttrHelper (bool isSubscribe, Dictionary<string, object> payload, Action<Dictionary<string, object>, Exception> completionHandler = null, int subscribeType = 0)
        {
            var clientId = LHPushInfo.Instance.ClientId;
            if (clientId == null) {
                completionHandler?.Invoke (null, new Exception("client id is null"));
                return;
            }
            string api;
            if (isSubscribe) {
                api = SubscribeDeviceApi;
            } else {
                api = UnsubscribeDeviceApi;
            }
            // The payload is mutated with did and clientId, plus subscribeType only when
            // subscribing, so each call needs a freshly built payload.
            payload.Add ("did", did);
            payload.Add ("clientId", clientId);
            if (isSubscribe) {
                payload.Add ("subscribeType", subscribeType);
            }
            LHNetworkEngine.SendRequest (new LHCommonRequest (api, payload), (response,err) => {
                if (err != null) {
                    completionHandler?.Invoke (null, err);
                    return;
                }
                // On success the raw response is normalised through
                // LHCommonResponse.CommonResponse before being handed over.
                completionHandler?.Invoke (LHCommonResponse.CommonResponse (response), null);
            });
        }

        Dictionary<string, object> BuildSubscribePayload(List<string> attrs)
        {
            // A new dictionary is built on every call, which subscribeAttrHelper relies on because
            // it adds keys to it.
            var payload = new Dictionary<string, object> ();
            var _options = new List<string> ();
            foreach (var attr in attrs) {
                var point = LHPointMap.FetchPointByAttributeName (attr, this);
                _options.Add (point);
            }
            payload.Add ("option", _options);
            return payload;
        }

        private static readonly string UnbindGatewayApi = "/dev/unbind/gateway";
        private static readonly string UnbindSubdeviceApi = "/dev/unbind/subdevice";
        private static readonly string SubscribeDeviceApi = "/res/subscribe/option";
        private static readonly string UnsubscribeDeviceApi = "/res/unsubscribe/option";
        private static readonly string UpdateDeviceInfoApi = "/dev/info/upload";
        private static readonly string ReplaceDeviceApi = "/dev/replace/move";

        /// <summary>
        /// The local name changes only after the server accepts the update. completionHandler is
        /// invoked without a null check, so it must be supplied.
        /// </summary>
        public void UpdateDeviceName (string newName, Action<Dictionary<string,object>, Exception> completionHandler) {
            var payload = new Dictionary<string, object> {
                { "name", newName }
            };
            updateDeviceInfo (payload, (arg1, err) => {
                if (err == null) {
                    this.name = newName;
					completionHandler.Invoke(arg1, null);
                } else {
					completionHandler.Invoke(null, err);
                }
            });
        }

        //Update Device Description
        void updateDeviceInfo (Dictionary<string, object> payload, Action<Dictionary<string,object>, Exception> completionHandler)
        {
            // The caller's fields are nested under "data", next to did.
            var pload = new Dictionary<string,object> () {
                { "did", did },
                { "data", payload },
            };
            LHNetworkManager.SendRequestUI (new LHCommonRequest(UpdateDeviceInfoApi, pload), (response, err) => {
                if (err != null) {
					completionHandler.Invoke(null, err);
                } else {
					completionHandler.Invoke(LHCommonResponse.CommonResponse (response), null);
                }
            });
        }

        public virtual void UnbindDevice (Action<Dictionary<string,object>, Exception> completionHandler)
        {
            string api;
            // The endpoint is chosen by runtime type, so LHDeviceGateway and any subclass of it
            // use the gateway unbind path.
            if (this is LHDeviceGateway) {
                api = UnbindGatewayApi;
            } else {
                api = UnbindSubdeviceApi;
            }
            var payload = new Dictionary<string,object> () {
                { "did", did },
            };
            LHNetworkManager.SendRequestUI (new LHCommonRequest(api, payload), (response, err) => {
                if (err != null) {
					completionHandler.Invoke(null, err);
                } else {
					completionHandler.Invoke(LHCommonResponse.CommonResponse (response), null);
                }
            });
        }

        public virtual void ReplaceDevice (string newDid, Action<Dictionary<string,object>, Exception> completionHandler)
        {
            // rdid is this device and ndid the replacement. The client id is read at call time and
            // sent even if it is null.
            var payload = new Dictionary<string, object> () {
                { "userId", LHUser.instance.UserId },
                { "rdid", this.did },
                { "ndid", newDid },
                { "clientId", LHPushInfo.Instance.ClientId },
                { "rename", "1" },
                { "reassign", "1" },
                { "remove", "1" }
            };
            LHNetworkManager.SendRequestUI (new LHCommonRequest(ReplaceDeviceApi, payload), (response, err) => {
                if (err != null) {
					completionHandler.Invoke(null, err);
                } else {
					completionHandler.Invoke(LHCommonResponse.CommonResponse (response), null);
                }
            });
        }

        public void ReceiveReplaceDeviceResultNotify (Action<Dictionary<string,object>> completionHandler)
        {
            // The push payload is cast to a dictionary before being handed over, so a
            // non-dictionary payload throws inside the push callback.
            LHPushManager.SubscribeDeviceReplace ((callback) => {
                var dict = (Dictionary<string, object>)callback;
                completionHandler.Invoke (dict);
            });
        }

        public void ReceiveReplaceDeviceProgressNotify (Action<Dictionary<string,object>> completionHandler)
        {
            // Same pattern as the result notification, but registered for replacement progress
            // messages.
            LHPushManager.SubcribeDeviceReplaceProgress ((callback) => {
                var dict = (Dictionary<string, object>)callback;
                completionHandler.Invoke (dict);
            });
        }
    }
}

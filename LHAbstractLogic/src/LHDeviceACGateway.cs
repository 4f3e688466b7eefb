/*
 * Wraps an air-conditioner partner gateway. It reads and writes sleep, quick-cool and scan
 * settings through the base FetchStatus and SendCommand calls, and pushes the brand, status type
 * and remote id held in currentState to the device. FetchQuickCoolData parses the quick-cool reply
 * into SavePowerOn and QuickCoolHotType, and SendQuickCoolData encodes a chosen type back into a
 * string whose layout depends on the model. FechRemoteList builds a remote list from built-in
 * entries for known brands, then appends a gzip-compressed JSON list fetched over HTTP.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LorlaRia;

namespace LHAbstractLogic
{
	public class LHDeviceACGateway : LHDeviceGateway
	{
		public static readonly string Method_Quick_cool_cfg = "quick_cool_cfg";
		public static readonly string Method_Sleep_func_cfg = "sleep_func_cfg";
		public static readonly string EN_RELAY_AUTO_OFF = "en_relay_auto_off";

		public static readonly string Method_Scan_Num = "scan_num";
		public static readonly string Method_Scan_State = "scan_state";

		/// <summary>
		/// AddDealRemotes tags items with LHACState.AC_DEAL_STATE, not with these constants.
		/// </summary>
		public static readonly int AC_NONE_STATE = 1;
		public static readonly int AC_STATE = 2;
		public static readonly int AC_DEAL_STATE = 3;

		public int ac_load_power { get; set; }
		public string quick_cool_cfg { get; set; }
		public string sleep_func_cfg { get; set; }

		/// <summary>
		/// Set by FetchQuickCoolData from en_relay_auto_off, where any nonzero value gives true.
		/// </summary>
		public bool SavePowerOn = false;
		public LHQuickCoolHotType QuickCoolHotType = LHQuickCoolHotType.LHNone;

		private LHACState acState = null;
		/// <summary>
		/// The getter loads lazily: first the cached state for did, otherwise a new one. Both
		/// constructors assign a new state, so the cache is consulted only after this property is
		/// set back to null.
		/// </summary>
		public LHACState currentState
		{
			
			get{ 
				if (acState == null)
				{
					acState = LHACStateCache.FetchACStateCache(did) ?? new LHACState(did, "prisalin.acpartner");
				}
				return acState;
			}
			set{ 
				acState = value;
			}
		}

		public LHDeviceACGateway ()
		{
			name = LHAbstractLogicResources.Device_Default_Acpartner;
			currentState = new LHACState (did, "prisalin.acpartner");
		}

		public LHDeviceACGateway (Dictionary<string,object> rawData) : base (rawData)
		{
			currentState = new LHACState (did, "prisalin.acpartner");
		}

		/// <summary>
		/// The raw status dictionary goes to the caller unparsed.
		/// </summary>
		public void FetchSleepData (Action<Dictionary<string,object>, Exception> completionHandler)
		{
			List<string> methods = new List<string> ();
			methods.Add (Method_Sleep_func_cfg);
			base.FetchStatus (methods, completionHandler);
		}

		public void SendSleepData (string param,Action<Dictionary<string,object>, Exception> completionHandler)
		{
			SendCommand (Method_Sleep_func_cfg, param,completionHandler);
		}

		public void FetchQuickCoolData (Action<Exception> completionHandler)
		{
			List<string> methods = new List<string> ();
			methods.Add (Method_Quick_cool_cfg);
			methods.Add (EN_RELAY_AUTO_OFF);

			// Each key is handled only when the reply contains it, so a missing key leaves the
			// matching field unchanged.
			base.FetchStatus (methods, delegate(Dictionary<string, object> rst, Exception exp) {
				if (rst.ContainsKey (EN_RELAY_AUTO_OFF)) {
					int state = LHValidation.ToInt ((Dictionary<string,object>)rst [EN_RELAY_AUTO_OFF], "value");
					SavePowerOn = state == 0 ? false : true;
				}

				if (rst.ContainsKey (Method_Quick_cool_cfg)) {
					// The value is a comma-separated list, and at least two fields are needed to
					// pick a type.
					string[] data = LHValidation.ToString ((Dictionary<string,object>)rst [Method_Quick_cool_cfg], "value")?.Split (',');
					if (data != null && data.Length > 1) {
						// Advanced models have three outcomes: "1,0" gives LHQuickCool, "1,1"
						// gives LHQuickHot, and any first field containing a 0 gives LHNone (even
						// "10").
						if(model.Contains(LHDeviceModelInfo.LHACpartnerModelAdvanced))
						{
							if (data [0].Contains ("0")) {
								QuickCoolHotType = LHQuickCoolHotType.LHNone;
							} else if (data [1] == "0") {
								QuickCoolHotType = LHQuickCoolHotType.LHQuickCool;
							} else {
								QuickCoolHotType = LHQuickCoolHotType.LHQuickHot;
							}
						}
						else
						{
							// Other models have no hot mode, so every non-zero first field means
							// LHQuickCool.
							if (data [0].Contains ("0")) {
								QuickCoolHotType = LHQuickCoolHotType.LHNone;
							} else  {
								QuickCoolHotType = LHQuickCoolHotType.LHQuickCool;
							}
						}
					}
				}

				// The callback gets only the exception; the parsed results are read from
				// SavePowerOn and QuickCoolHotType.
				if (completionHandler != null)
					completionHandler (exp);
			});
		}

		/// <summary>
		/// LHNone maps to state 0 and every other type to 1. For example, LHQuickCool on an
		/// advanced model sends [1,0,10,287314945,""], and LHNone on another model sends [0,10,""].
		/// </summary>
		public void SendQuickCoolData (LHQuickCoolHotType type, Action<Dictionary<string,object>,Exception> completionHandler = null)
		{
			string quickCoolStr = "";
			int state = type == LHQuickCoolHotType.LHNone ? 0 : 1;
			if (model.Contains (LHDeviceModelInfo.LHACpartnerModelAdvanced)) {

				// Every type except LHQuickCool, LHNone included, gets 1 here.
				int tempType = type == LHQuickCoolHotType.LHQuickCool ? 0 : 1;

				int tempCount = type == LHQuickCoolHotType.LHQuickCool ? 287314945 : 270540289;

				quickCoolStr = string.Format ("[{0},{1},10,{2},\"\"]", state, tempType, tempCount);
			} else {
				quickCoolStr = string.Format ("[{0},10,\"\"]", state);
			}
			SendCommand (Method_Quick_cool_cfg, quickCoolStr, completionHandler);
		}

		public void SendAcScanNumber (int param, Action<Dictionary<string,object>, Exception> completionHandler)
		{
			SendCommand (Method_Scan_Num, param, completionHandler);
		}

		public void SendAcScanState (int param, Action<Dictionary<string,object>, Exception> completionHandler)
		{
			SendCommand (Method_Scan_State, param, completionHandler);
		}

		public void SetACModel (Action<Dictionary<string,object>, Exception> completionHandler = null)
		{

			Dictionary<string,object> commandDict = new Dictionary<string, object> ();
			List<string> sendMethod = new List<string> { LHACState.Method_Brand_id, LHACState.Method_Status_type, LHACState.Method_Remote_id };
			// Each value is turned into a string and parsed as hexadecimal, so a brand_id that
			// prints as "10" is sent as 16. Non-hex text throws FormatException. Each later call
			// passes the previous payload back in, so all three keys end up in one command, in the
			// same order as sendMethod.
			commandDict = BuildCommandPayload (LHACState.Method_Brand_id, Convert.ToUInt32 (Convert.ToString (currentState.brand_id), 16));
			commandDict = BuildCommandPayload (LHACState.Method_Status_type, Convert.ToUInt32 (Convert.ToString (currentState.status_type), 16), commandDict);
			// The remote id is parsed as 64-bit, so it can hold wider values than the other two.
			commandDict = BuildCommandPayload (LHACState.Method_Remote_id, Convert.ToUInt64 (Convert.ToString (currentState.remote_id), 16), commandDict);
			SendCommand(sendMethod, commandDict, completionHandler);
		}

		public void FechRemoteList(Action<List<LHRemoteItem>,Exception> completionHandler, int brandID)
		{
			string serverUrl = LHAIOTEnvironment.IRURL_Header + "/api/v1/ir/brandici/" + brandID + "/5/1";
			List<LHRemoteItem> remoteList = new List<LHRemoteItem> ();
			// Built-in remotes are added first, so they lead the list ahead of the server entries.
			AddDealRemotes (remoteList, brandID);
			LHNetworkEngine.SendPlainRequest (serverUrl, new Dictionary<string,object>(), "GET", delegate(Dictionary<string,object> responseData, Exception error) {
				if(error == null)
				{
					if(responseData.TryGetValue("result",out object gzipString))
					{
						// The result field is a gzip-compressed string holding a JSON array, and
						// each element becomes one LHRemoteItem.
						List<object> remotes = LHJsonParser.JsonStringToList (LHGzipParser.DeCompressString ((string)gzipString));
						foreach(var remote in remotes)
						{
							LHRemoteItem item = new LHRemoteItem (LHJsonParser.JsonObjectToObject<Dictionary<string,object>> (remote));
							remoteList.Add (item);
						}
					}
					// A success with no result field still hands on the built-in remotes.
					completionHandler (remoteList,null);
				}
				else
				{
					// On a request error the built-in remotes are dropped as well, and the caller
					// gets null.
					completionHandler (null,error);
				}
			});
		}

		/// <summary>
		/// An unknown brand adds nothing. MEDIA_BRAND_ID adds two items and every other listed
		/// brand adds one, each tagged AC_DEAL_STATE.
		/// </summary>
		private void AddDealRemotes(List<LHRemoteItem> remotes, int brandID)
		{
			switch(brandID)
			{
			case LHACState.MEDIA_BRAND_ID:
				LHRemoteItem media1 = new LHRemoteItem ();
				media1.remoteID = LHACState.MEDIA_SELF_CODE_1;
				media1.type = LHACState.AC_DEAL_STATE;

				LHRemoteItem media2 = new LHRemoteItem ();
				media2.remoteID = LHACState.MEDIA_SELF_CODE_2;
				media2.type = LHACState.AC_DEAL_STATE;
				remotes.Add (media1);
				remotes.Add (media2);
				break;
			case LHACState.GREE_BRAND_ID:
				LHRemoteItem gre = new LHRemoteItem ();
				gre.remoteID = LHACState.GREE_SELF_CODE_1;
				gre.type = LHACState.AC_DEAL_STATE;
				remotes.Add (gre);
				break;
			case LHACState.HAIRE_BRAND_ID:
				LHRemoteItem hai = new LHRemoteItem ();
				hai.remoteID = LHACState.HAIRE_SELF_CODE_1;
				hai.type = LHACState.AC_DEAL_STATE;
				remotes.Add (hai);
				break;
			case LHACState.PANASONIC_BRAND_ID:
				LHRemoteItem pan = new LHRemoteItem ();
				pan.remoteID = LHACState.PANASONIC_SELF_CODE_1;
				pan.type = LHACState.AC_DEAL_STATE;
				remotes.Add (pan);
				break;
			case LHACState.MITSUBISHI_ELECTRIC_BRAND_ID:
				LHRemoteItem mit = new LHRemoteItem ();
				mit.remoteID = LHACState.MITSUBISHI_SELF_CODE_1;
				mit.type = LHACState.AC_DEAL_STATE;
				remotes.Add (mit);
				break;
			case LHACState.CHIGO_BRAND_ID:
				LHRemoteItem chi = new LHRemoteItem ();
				chi.remoteID = LHACState.CHIGO_SELF_CODE_1;
				chi.type = LHACState.AC_DEAL_STATE;
				remotes.Add (chi);
				break;
			case LHACState.AUX_BRAND_ID:
				LHRemoteItem aux = new LHRemoteItem ();
				aux.remoteID = LHACState.AUX_SELF_CODE_1;
				aux.type = LHACState.AC_DEAL_STATE;
				remotes.Add (aux);
				break;
			}
		}

		public override string GetDeviceIconFileName (int onoff = 0)
		{
			return "device_air.png";
		}

		public override string ToString ()
		{
			// Reading currentState here can trigger its lazy cache lookup.
			return string.Format ("[LHDeviceACGateway: name={0}, did={1}, currentState={2}]", name, did, currentState.ToString ());
		}

		public override string GetDefaultDeviceName ()
		{
			return LHAbstractLogicResources.Device_Default_Acpartner;
		}

		public override string GetDevicePageNameString ()
		{
			return "LHAcPartnerDevicePage";
		}
	}
}

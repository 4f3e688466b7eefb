/*
 * Models a door lock on top of LHDeviceBase: it registers the lock's user, open-door and
 * wrong-attempt attributes as triggers and describes each trigger as a button press.
 * FetchSpkStatus reads the speaker volume and language keys through FetchStatus into nSpkVol and
 * nSpkLang before calling back. SendTrgReport writes a value to the trg_report key through
 * SendCommand, and UpdateUsers uses it to send 1.
 */
using System;
using System.Collections.Generic;
using System.Security;
using System.Linq;
using LorlaRia;

namespace LHAbstractLogic
{
public class LHDeviceDoor:LHDeviceBase
{
    /// <summary>
    /// Hold the last speaker volume and language read by FetchSpkStatus; they stay 0 until a fetch
    /// succeeds with those keys.
    /// </summary>
    public int nSpkVol = 0;
    public int nSpkLang = 0;
    public string allUserQuery = "all_user_id";
    public string createUserQuery = "create_user_id";
    public string trg_report_Query = "trg_report";
    public string enRemoteQuery = "en_remote";
    public string regPswQuery = "reg_psw";
    public string spkVol = "spk_vol";
    public string spkLang = "spk_lang";
#region life cycle

        public LHDeviceDoor()
        {
            this.name = global::LHAbstractLogic.LHAbstractLogicResources.Device_Default_Dalvorix_Doorlock;         
        }

        public override void InitAttr()
        {
            base.InitAttr();
            // Added after base.InitAttr so the base triggers are kept; GetAttrDesc checks
            // membership in this list.
            this.TriggerAttr.AddRange(new List<string>(){LHPointDeviceDoor.create_user_id,
                LHPointDeviceDoor.delete_user_id,LHPointDeviceDoor.OpenDoor,
                LHPointDeviceDoor.CardWrongTimes,LHPointDeviceDoor.FingerWrongTimes,
                LHPointDeviceDoor.PswWrongTimes
            });
        }

        public override string GetAttrDesc(string attr, string value)
        {
            // For trigger attributes the value is ignored, so every value gets the same
            // button-press text.
            if (this.TriggerAttr.Contains(attr)){
                return LHAbstractLogicResources.Attribute_Button_Press;
            }
            return base.GetAttrDesc(attr, value);
        }
        public LHDeviceDoor(Dictionary<string,object> rawData)
            :base(rawData)
        {         
        }
#endregion
		public override string GetDevicePageNameString()
		{
			return "LHDoorLockPage"; 
		}
        public override string GetDeviceIconFileName(int onoff = 0)
		{
			return "device_door_lock.png";
		}

        public override string GetDefaultDeviceName()
        {
            return LHAbstractLogicResources.Device_Default_Dalvorix_Doorlock;
        }

        public void FetchSpkStatus(Action completeAction = null)
        {
            List<string> args = new List<string>(){spkVol, spkLang};
            // completeAction runs whether or not the fetch failed; on an error both fields keep
            // their old values.
            this.FetchStatus(args, (Dictionary<string, object> rst, Exception exp)=>
            {
                if (exp == null){
                    if (rst.ContainsKey(spkVol)){
                        // Each returned key maps to a dictionary whose "value" entry holds the
                        // number, which LHValidation.ToInt reads.
                        Dictionary<string, object> spkDict = (Dictionary<string, object> )rst[spkVol];
                        this.nSpkVol = LHValidation.ToInt(spkDict, "value");
                    }

                    if (rst.ContainsKey(spkLang)){
                        Dictionary<string, object> dict = (Dictionary < string, object> )rst[this.spkLang];
                        this.nSpkLang = LHValidation.ToInt(dict, "value");
                    }
                }

                if (completeAction != null){
                    completeAction();
                }
            });
        }


        public void UpdateUsers()
        {
            // Sends 1 on trg_report; the empty callback discards any error.
            this.SendTrgReport(1, (Exception exp)=>{});
        }

        public void SendTrgReport(object value, Action<Exception> action = null)
        {
            this.SendCommand(this.trg_report_Query, value, (Dictionary<string, object> rst, Exception exp)=>
            {
                if (action != null){
                    action(exp);
                }
            });    
        }
    }    
}

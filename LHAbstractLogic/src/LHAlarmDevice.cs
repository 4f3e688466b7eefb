/*
 * Represents an alarm linkage group as a device of model "app.alert.v1" that is always marked
 * online, so it can be listed and controlled like any other device. The constructors copy name, id
 * and enable state from a linkage group. Only the full LHIFTLinkageGroup form keeps a reference to
 * the group, and JsonObject serialises that reference under "Linkage" while Equals requires it.
 * Arming and alarm commands go through the base SendCommand. ControlAlarming also clears the local
 * Alarming value once the command comes back without an error.
 */
using System;
using System.Collections.Generic;
using LorlaRia;

namespace LHAbstractLogic
{
    public class LHAlarmDevice : LHDeviceBase
    {
        public int AlarmStatus { get; set; }
        public int LastExecuteTime { get; set; }

        /// <summary>
        /// Set only by the LHIFTLinkageGroup constructor; while it is null, JsonObject leaves out
        /// the "Linkage" entry and Equals returns false.
        /// </summary>
        public LHIFTLinkageGroup Linkage;

        public int Alarming {set; get;}

        public LHAlarmDevice() : base()
        {
            this.model = "app.alert.v1";
            this.IsOnline = true;
        }

        public LHAlarmDevice(LHIFTLinkageGroup link) : base()
        {
            this.Linkage = link;
            name = link.name;
            did = link.linkageGroupId;
            // The group's enable value becomes the initial arming state.
            AlarmStatus = link.enable;
            IsOnline = true;
            model = "app.alert.v1";
        }

        /// <summary>
        /// Stores no Linkage, so an instance built this way never compares equal to anything
        /// through Equals.
        /// </summary>
        public LHAlarmDevice(LHIFTSimpleLinkageGroup link) : base()
        {
            name = link.name;
            did = link.linkageGroupId;
            AlarmStatus = link.enable;
            IsOnline = true;
            model = "app.alert.v1";
        }

        /// <summary>
        /// Model and online flag are assigned after the base constructor has read rawData, so they
        /// replace whatever values came from it.
        /// </summary>
        public LHAlarmDevice(Dictionary<string, object> rawData) : base(rawData)
        {
            this.model = "app.alert.v1";
            this.IsOnline = true;
        }

        /// <summary>
        /// Sends the same "AlarmStatus" attribute as ControlArming, but without a warning-tips
        /// callback.
        /// </summary>
        public void SetAlarmStatus(int alarmStatus, Action<Dictionary<string, object>, Exception> completion = null) 
        {
            this.SendCommand("AlarmStatus", alarmStatus, completion);
        }

		/// <summary>
		/// Any value other than 1 gives the off icon; for example, 0 and 2 both return
		/// "control_2_off.png".
		/// </summary>
		public override string GetDeviceIconFileName(int onoff =0)
		{
			if (onoff == 1) // on
			{
				return "control_2.png";
			}
			else //  0 off
			{
				return "control_2_off.png";
			}

		}

		public void ControlArming(int armingStatus, Action<Dictionary<string, object>, Exception> completionHandler = null, Action<string> completionWarningTips = null)
        {
            SendCommand("AlarmStatus", armingStatus, completionHandler, completionWarningTips);
        }

        public void ControlAlarming(Action<Dictionary<string, object>, Exception> completionHandler = null, Action<string> completionWarningTips = null)
        {
            // Sends 0 for "Alarming" and sets the local Alarming to 0 only when error is null. The
            // caller's handler runs afterward in both cases, so on success it already sees the
            // cleared value.
            SendCommand("Alarming", 0, (result, error) => {
                if (error == null)
                {
                    Alarming = 0;
                }
                if (completionHandler != null)
                    completionHandler(result, error);
            }, warningTips =>
            {
                if (completionWarningTips != null)
                    completionWarningTips(warningTips);
            } );
        }

        public override System.Collections.Generic.Dictionary<string, object> JsonObject()
        {
            var dic = base.JsonObject();
            if (this.Linkage != null)
                dic.Add("Linkage", this.Linkage.jsonObjectForUpload());
            return dic;
        }

        /// <summary>
        /// Equal only when obj is exactly an LHAlarmDevice, since a subclass instance fails the
        /// type check. Both objects also need a non-null Linkage that compares equal, and did,
        /// model and name must match. A null did, model or name on this instance makes the result
        /// false.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            if (typeof(LHAlarmDevice) != obj.GetType())
            {
                return false;
            }
            LHAlarmDevice devExist = (LHAlarmDevice)obj;
            if (devExist.Linkage == null || this.Linkage == null) {
                return false;
            }
            if (!devExist.Linkage.Equals(this.Linkage)) {
                return false;
            }
            if (this.did == null || this.model == null || this.name == null) {
                return false;
            }
			return this.did.Equals(devExist.did) && this.model.Equals(devExist.model) && this.name.Equals(devExist.name);
        }
    }
}

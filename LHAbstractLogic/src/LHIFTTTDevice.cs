/*
 * Presents an automation linkage group as a device of model "app.ifttt.v1" that is always marked
 * online, so it fits into the device list. The constructors copy name, id and enable state from a
 * group. Only the full LHIFTLinkageGroup is kept, and it is what JsonObject serialises under
 * "Linkage" and what Equals compares. SetStatus writes the "IftttStatus" attribute through the
 * base SendCommand.
 */
using System;
using System.Collections.Generic;
using LorlaRia;

namespace LHAbstractLogic
{
    public class LHIFTTTDevice : LHDeviceBase
    {
        public int IftttStatus { get; set; }
        public int LastExecuteTime { get; set; }

        /// <summary>
        /// Null unless the LHIFTLinkageGroup constructor set it; while it is null, JsonObject omits
        /// it and Equals returns false.
        /// </summary>
        public LHIFTLinkageGroup Linkage;

        public LHIFTTTDevice() : base()
        {
            this.model = "app.ifttt.v1";
            this.IsOnline = true;
        }

        public LHIFTTTDevice(LHIFTLinkageGroup link) : base()
        {
            this.Linkage = link;
            name = link.name;
            did = link.linkageGroupId;
            // The group's enable value becomes the initial IftttStatus.
            IftttStatus = link.enable;
            IsOnline = true;
            model = "app.ifttt.v1";
        }

        /// <summary>
        /// Stores no Linkage, so instances built this way never compare equal through Equals.
        /// </summary>
        public LHIFTTTDevice(LHIFTSimpleLinkageGroup link) : base()
        {
            name = link.name;
            did = link.linkageGroupId;
            IftttStatus = link.enable;
            IsOnline = true;
            model = "app.ifttt.v1";
        }

        /// <summary>
        /// Model and online flag are assigned after the base constructor runs, so they replace any
        /// values read from rawData.
        /// </summary>
        public LHIFTTTDevice(Dictionary<string, object> rawData) : base(rawData)
        {
            this.model = "app.ifttt.v1";
            this.IsOnline = true;
        }
        
        public void SetStatus(int iftttStatus, Action<Dictionary<string, object>, Exception> completion = null, Action<String> completionWarningTips = null) 
        {
            this.SendCommand("IftttStatus", iftttStatus, completion, completionWarningTips);
        }

		public override string GetDeviceIconFileName(int onoff = 0)
		{
			return "ctrl_ifttt_default";
		}

        public override System.Collections.Generic.Dictionary<string, object> JsonObject()
        {
            var dic = base.JsonObject();
            if (this.Linkage != null)
                dic.Add("Linkage", this.Linkage.jsonObjectForUpload());
            return dic;
        }

        /// <summary>
        /// Equal only when obj is exactly an LHIFTTTDevice and both objects hold equal non-null
        /// Linkage groups. Did, model and name must also match, and a null did, model or name on
        /// this instance makes the result false.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            if (typeof(LHIFTTTDevice) != obj.GetType())
            {
                return false;
            }
            LHIFTTTDevice devExist = (LHIFTTTDevice)obj;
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

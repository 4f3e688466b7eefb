/*
 * Represents a home or room position as a virtual device of model "app.position.v1", always marked
 * online, whose did is the position id. It reads and writes which devices belong to the position
 * through two server endpoints. FetchSettingInfo returns the device ids listed under "1" and "0".
 * SettingInfo sends lists keyed "1", "0" and "-1" together with the position type. Both calls go
 * through LHNetworkManager.SendRequestUI and report back through the caller's callback.
 */
using System;
using System.Collections.Generic;
using LorlaRia;

namespace LHAbstractLogic
{
    public class LHVirtualPositionDevice: LHDeviceBase
    {
        public static readonly string VirtualDeviceType = LHAbstractLogicResources.Device_Virtual_Position;

        private String status;
        public String Status
        {
            get
            {
                // A null or empty value is replaced by "2" and stored, so later reads also return
                // "2" until something is set.
                if (string.IsNullOrEmpty(status))
                    {
                        status = "2";
                    }
                return status;
            }
            set
            {
                status = value;
            }
        }
        public int InOutDoor { set; get; }
        public int NoMotionTime { set; get; }
        public LHPosition.PType PositionType { set; get; }

		readonly string queryApi = "/position/device/query/layout/outdoor";
		readonly string settingApi = "/position/device/batch/assign/layout";

        public LHVirtualPositionDevice():base()
        {
            this.model = "app.position.v1";
            this.IsOnline = true;
        }

        public LHVirtualPositionDevice(LHPosition position):base()
        {
            // For example, a position named "Kitchen" gives VirtualDeviceType + "(Kitchen)". A
            // null position gives a name ending in "()" and leaves did and PositionType at their
            // defaults.
            name = LHVirtualPositionDevice.VirtualDeviceType + "(" + position?.Name +  ")";
            if (position != null)
            {
                did = position.PositionId;
                this.PositionType = position.PositionType;
            }
            model = "app.position.v1";
            this.IsOnline = true;
        }

		public LHVirtualPositionDevice(Dictionary<string, object> rawData) : base(rawData)
		{
			this.model = "app.position.v1";
			this.IsOnline = true;
		}

        public void FetchSettingInfo(Action<List<string>, List<string>, Exception> completion)
        {
            var param = new Dictionary<string, object>();
            param.Add("userId", LHUser.instance.UserId);
            // Sent as a one-element list here, while SettingInfo sends the same id as a plain
            // string.
            param.Add("positionId", new List<string> { this.did });

            LHNetworkManager.SendRequestUI(new LHCommonRequest(queryApi, param), (rlt, err) =>
            {
				if (err != null)
				{
                    // On error both id lists are null.
                    completion?.Invoke(null, null, err);
				}
				else
				{
                    // Reads the response's "result" entry, then the entry keyed by this device's
                    // did, then the lists under "1" and "0".
                    Dictionary<string, object> result = rlt.toDic("result").toDic(did);
                    // A missing list becomes an empty one, so on success the callback always
                    // receives two non-null lists.
                    var ids1 = result.ToList<string>("1") ?? new List<string>();
                    var ids0 = result.ToList<string>("0") ?? new List<string>();
					if (completion != null)
					{
                        completion(ids1, ids0, err);
					}
				}
            });
        }

		public void SettingInfo(List<string> dids_1, List<string> dids_0, List<string> dids_m1, Action<Exception> completion)
		{
			var param = new Dictionary<string, object>();
			param.Add("userId", LHUser.instance.UserId);
			param.Add("positionId", this.did);

            // Only home and room add a positionType entry; any other type sends none.
            if (this.PositionType == LHPosition.PType.Position_Home)
            {
                param.Add("positionType", "home");
            }
            else if (this.PositionType == LHPosition.PType.Position_Room)
            {
                param.Add("positionType", "room");
            }

            // Null or empty lists are left out of the request, so only the non-empty groups are
            // sent.
            if (dids_m1 != null && dids_m1.Count > 0)
            {
                param.Add("-1", dids_m1);
            }
			if (dids_0 != null && dids_0.Count > 0)
			{
                param.Add("0", dids_0);
			}
			if (dids_1 != null && dids_1.Count > 0)
			{
                param.Add("1", dids_1);  
			}

            // Passes the error, which is null on success, to completion; the response body is not
            // read.
            LHNetworkManager.SendRequestUI(new LHCommonRequest(settingApi, param), (rlt, err) => {
                completion.Invoke(err);
            });
		}

		public override string GetDeviceIconFileName(int onoff = 0)
        {
            return "device_position";
        }
    }
}

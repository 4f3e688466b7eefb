/*
 * Holds a camera gateway's connection fields and fetches them from the device. fetchCameraInfo
 * requests avID, avPass and p2p_id, copies each value found into the matching field, then forwards
 * the raw result. FetchDefaultStatus requests md_status, sdstatus, totalsize and freesize and
 * hands the result back unparsed. Camera, mdStatus and MoveRecord are not assigned anywhere in
 * this class.
 */
using System;
using System.Collections.Generic;
using LorlaRia;

namespace LHAbstractLogic
{
	public class LHDeviceCameraGateway : LHDeviceGateway
	{
		public LHCamera Camera;
		public int mdStatus = 0;
		public string avID;
		public string p2pID;
		public string avPass;
		public bool MoveRecord;
		public LHDeviceCameraGateway ()
		{
			name = LHAbstractLogicResources.Device_Default_CameraGateway;
		}

		public LHDeviceCameraGateway (Dictionary<string,object> rawData) : base (rawData)
		{

		}

		public override string GetDevicePageNameString ()
		{
			return "LHCameraPage";
		}

		public override string GetDeviceIconFileName (int onoff = 0)
		{
			return "device_camera.png";
		}

		public override string GetDefaultDeviceName ()
		{
			return LHAbstractLogicResources.Device_Default_CameraGateway;
		}

		public void fetchCameraInfo (Action<Dictionary<string,object>, Exception> completionHandler)
		{
			List<string> methods = new List<string> ();
			methods.Add ("avID");
			methods.Add ("avPass");
			methods.Add ("p2p_id");
			base.FetchStatus (methods, delegate(Dictionary<string, object> rst, Exception exp) {

				// When a key is missing or its entry is not a dictionary, temp is null and the
				// field keeps its old value; the same variable is reused for each key.
				rst.TryGetValue("avID",out object  dic);
				var temp = dic as Dictionary<string,object>;
				if(temp != null)
				{
					this.avID = LHValidation.ToString(temp, "value");
				}

				rst.TryGetValue("avPass",out  dic);
				temp = dic as Dictionary<string,object>;
				if(temp != null)
				{
					this.avPass = LHValidation.ToString(temp, "value");
				}

				rst.TryGetValue("p2p_id",out  dic);
				temp = dic as Dictionary<string,object>;
				if(temp != null)
				{
					this.p2pID = LHValidation.ToString(temp, "value");
				}

				if (completionHandler != null)
					completionHandler (rst, exp);
			});
		}

		public void FetchDefaultStatus (Action<Dictionary<string,object>,Exception> completionHandler)
		{
			List<string> methods = new List<string> ();
			methods.Add ("md_status");
			methods.Add ("sdstatus");
			methods.Add ("totalsize");
			methods.Add ("freesize");
			base.FetchStatus (methods, delegate(Dictionary<string, object> rst, Exception exp) {
				if (completionHandler != null)
					completionHandler (rst, exp);
			});
		}
	}
}

/*
 * Holds a list of virtual devices together with a title, a virtual device type and a virtual
 * device id, so that the devices and their grouping data travel as one object.
 */
using System.Collections.Generic;
using static PRIDATIA.LHIFTResources;

namespace LHIFTCOM
{
	public class LHIFTPositionVirtualDevice : List<LHIFTVirtualDevice>
	{
		public enum AppDataType {
			AppDataType_Device,
			AppDataType_Scene,
			AppDataType_Linkage,
			AppDataType_Alarm,
			AppDataType_VirtualPostionDevice
		}

		public LHIFTPositionVirtualDevice ()
		{
			// The parameterless constructor always ends with Title set to a single space, because
			// the empty string fails the check below.
			Title = "";

			if (string.IsNullOrEmpty (Title)) {
				Title = " ";
			}
		}

		public LHIFTPositionVirtualDevice (string title, string virtualDeviceType, string virtualDeviceId = null)
		{
			// Null or whitespace-only titles become an empty string here, not a space. A null id
			// becomes an empty string, while the type is stored as given.
			Title = string.IsNullOrWhiteSpace (title) ? "" : title;
			VirtualDeviceId = virtualDeviceId ?? "";
			VirtualDeviceType = virtualDeviceType;
		}

		public string Title { get; set; }

		public string VirtualDeviceType{ get; set; }

		public string VirtualDeviceId{ get; set; }

		public static IList<LHIFTPositionVirtualDevice> All { get ; private set; }
	}
}

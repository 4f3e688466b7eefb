/*
 * Turns several kinds of domain object into one list item with an id, name and icon. The
 * constructor checks the object's runtime type in a fixed order and copies fields from the first
 * type that matches. It keeps the wrapped object in RealDevice, so callers can cast it back
 * according to DeviceType.
 */
using LorlaRia;
using LHAbstractLogic;
using static PRIDATIA.LHIFTResources;

namespace LHIFTCOM
{
	/// <summary>
	/// Wraps a device, scene, timer, delay timer, push message or linkage in one shape for list
	/// display.
	/// </summary>
	public class LHIFTVirtualDevice:LHBaseData
	{
		public enum VirtualType
		{
			VirtualType_Device,
			VirtualType_Scene,
			VirtualType_Timer,
			VirtualType_DelayTimer,
			VirtualType_PushLinkageMessage,
			VirtualType_Linkage
		}

		public VirtualType DeviceType { get; set; }

		public string VirtualDeviceId { get; set; }

		public string Name { get; set; }

		public string Icon { get; set; }

		/// <summary>
		/// Holds the wrapped object; its runtime type matches the kind recorded in DeviceType.
		/// </summary>
		public object RealDevice { get; set; }

		public string DetailInfo{ get; set; }

		bool selected;

		public bool Selected {
			get {
				return selected;
			}
			set {
				selected = value;
			}
		}

		/// <summary>
		/// An object of any other type leaves every property at its default, and DeviceType ends up
		/// as VirtualType_Device.
		/// </summary>
		public LHIFTVirtualDevice (object o)
		{
			// The first matching branch wins, so an object that is an instance of more than one of
			// these types takes the earlier branch.
			if (o is LHDeviceBase) {
				var device = (LHDeviceBase)o;
				DeviceType = VirtualType.VirtualType_Device;
				VirtualDeviceId = device.did;
				Name = device.name;
				Icon = device.iconName;
				RealDevice = device;
			} else if (o is LHIFTScene) {
				var scene = (LHIFTScene)o;
				DeviceType = VirtualType.VirtualType_Scene;
				VirtualDeviceId = scene.SceneId;
				Name = scene.Name;
				Icon = scene.IconId;
				RealDevice = scene;
			}else if (o is LHDataTimer) {
				var timer = (LHDataTimer)o;
				DeviceType = VirtualType.VirtualType_Timer;
				VirtualDeviceId = timer.TimerId;
				// Every timer item shows the same shared name and icon, not text from the timer
				// itself.
				Name = Timer_Name;
				Icon = LHDataTimer.TimerImageResource;
				RealDevice = timer;
			}else if (o is LHDelayTimer) {
				// VirtualDeviceId is not set for this kind or the two after it, so it stays null.
				var timer = (LHDelayTimer)o;
				DeviceType = VirtualType.VirtualType_DelayTimer;
				Name = Timer_Delay_Name;
				Icon = LHDelayTimer.DelayTimerImage;
				RealDevice = timer;
			} else if (o is LHAppMessage) {
				var msg = (LHAppMessage)o;
				DeviceType = VirtualType.VirtualType_PushLinkageMessage;
				Name = Linkage_System_PushMessage;
				Icon = LHAppMessage.PushImageResource;
				RealDevice = msg;
			} else if (o is LHIFTLinkageGroup) {
				var linkage = (LHIFTLinkageGroup)o;
				DeviceType = VirtualType.VirtualType_Linkage;
				Name = linkage.name;
				Icon = linkage.IconName;
				RealDevice = linkage;
			}
		}

		/// <summary>
		/// Only scenes hide the row indicator.
		/// </summary>
		public bool HasIndicator {
			get {
				if (DeviceType == VirtualType.VirtualType_Scene) {					
					return false;
				}
				return true;
			}
		}

	}
}

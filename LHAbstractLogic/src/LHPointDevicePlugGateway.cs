/*
 * Maps attribute names to point addresses and back for a gateway plug, adding button lock, button
 * press and maximum power to the mappings inherited from LHPointDevicePlug86. Both lookups check
 * these three first and otherwise defer to the base class's static method of the same name. These
 * methods hide the base methods rather than override them.
 */
using System;
using LorlaRia;

namespace LHAbstractLogic
{
	public class LHPointDevicePlugGateway :LHPointDevicePlug86
	{
		public static readonly string OBJECT_DEVICE_PLUG_BUTTON_LOCK = "4.10.85";
		public static readonly string OBJECT_DEVICE_PLUG_BUTTON_CLICK = "13.1.85";
		public static readonly string OBJECT_DEVICE_PLUG_BUTTON_MAX_POWER = "8.0.2042";

		public LHPointDevicePlugGateway ():base()
		{
		}

		public static String FetchPointByAttributeName(String attr){
			// A null attr throws NullReferenceException here, before any fallback is tried.
			if (attr.Equals ("button_lock")) {
				return LHPointDevicePlugGateway.OBJECT_DEVICE_PLUG_BUTTON_LOCK;
			} else if (attr.Equals (LHPointDeviceBase.PressState)) {
				return LHPointDevicePlugGateway.OBJECT_DEVICE_PLUG_BUTTON_CLICK;
			} else if (attr.Equals ("max_power")) {
				return LHPointDevicePlugGateway.OBJECT_DEVICE_PLUG_BUTTON_MAX_POWER;
			} else {
				return LHPointDevicePlug86.FetchPointByAttributeName (attr);
			}
		}

		public static String FetchAttributeNameByPoint(String point){
			if (point.Equals (LHPointDevicePlugGateway.OBJECT_DEVICE_PLUG_BUTTON_LOCK)) {
				return "button_lock";
			} else if (point.Equals (LHPointDevicePlugGateway.OBJECT_DEVICE_PLUG_BUTTON_CLICK)) {
				return LHPointDeviceBase.PressState;
			} else if (point.Equals (LHPointDevicePlugGateway.OBJECT_DEVICE_PLUG_BUTTON_MAX_POWER)) {
				return "max_power";
			} else {
				return LHPointDevicePlug86.FetchAttributeNameByPoint (point);
			}
		}
	}
}

#pragma warning disable 1591

namespace LHAbstractLogicAndroid {
	
	
	/// <summary>
	///  Android System   run-time accessible content.
	///  Auto-generated class by the Android resource processor.
	/// 
	///  This should not be modified by hand.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public class Resource {
		static Resource() {
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		
		public Resource() {
		}
		
		public class Attribute {
			static Attribute() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Attribute() {
			}
		}
		
		/// <summary>
		///  Android System   drawable resources.
		/// </summary>
		public class Drawable {
			
			// aapt resource value: 0x7f020000
			public static int control_2 = 2130837504;
			
			// aapt resource value: 0x7f020001
			public static int control_2_off = 2130837505;
			
			// aapt resource value: 0x7f020002
			public static int control_7 = 2130837506;
			
			// aapt resource value: 0x7f020003
			public static int control_7_off = 2130837507;
			
			// aapt resource value: 0x7f020004
			public static int control_8 = 2130837508;
			
			// aapt resource value: 0x7f020005
			public static int control_8_off = 2130837509;
			
			// aapt resource value: 0x7f020006
			public static int ctrl_alert_default = 2130837510;
			
			// aapt resource value: 0x7f020007
			public static int ctrl_ifttt_default = 2130837511;
			
			// aapt resource value: 0x7f020008
			public static int device_air = 2130837512;
			
			// aapt resource value: 0x7f020009
			public static int device_camera = 2130837513;
			
			// aapt resource value: 0x7f02000a
			public static int device_cube = 2130837514;
			
			// aapt resource value: 0x7f02000b
			public static int device_curtain = 2130837515;
			
			// aapt resource value: 0x7f02000c
			public static int device_dimmers = 2130837516;
			
			// aapt resource value: 0x7f02000d
			public static int device_dongle = 2130837517;
			
			// aapt resource value: 0x7f02000e
			public static int device_door_lock = 2130837518;
			
			// aapt resource value: 0x7f02000f
			public static int device_door_window = 2130837519;
			
			// aapt resource value: 0x7f020010
			public static int device_gas = 2130837520;
			
			// aapt resource value: 0x7f020011
			public static int device_gateway = 2130837521;
			
			// aapt resource value: 0x7f020012
			public static int device_micro = 2130837522;
			
			// aapt resource value: 0x7f020013
			public static int device_motion = 2130837523;
			
			// aapt resource value: 0x7f020014
			public static int device_movement = 2130837524;
			
			// aapt resource value: 0x7f020015
			public static int device_nothing = 2130837525;
			
			// aapt resource value: 0x7f020016
			public static int device_outlet = 2130837526;
			
			// aapt resource value: 0x7f020017
			public static int device_plug = 2130837527;
			
			// aapt resource value: 0x7f020018
			public static int device_roll_curtain = 2130837528;
			
			// aapt resource value: 0x7f020019
			public static int device_smoke = 2130837529;
			
			// aapt resource value: 0x7f02001a
			public static int device_temperature = 2130837530;
			
			// aapt resource value: 0x7f02001b
			public static int device_thermostat = 2130837531;
			
			// aapt resource value: 0x7f02001c
			public static int device_vrvaircon = 2130837532;
			
			// aapt resource value: 0x7f02001d
			public static int device_wallsw_d = 2130837533;
			
			// aapt resource value: 0x7f02001e
			public static int device_wallsw_s = 2130837534;
			
			// aapt resource value: 0x7f02001f
			public static int device_water = 2130837535;
			
			// aapt resource value: 0x7f020020
			public static int device_wireless_d = 2130837536;
			
			// aapt resource value: 0x7f020021
			public static int device_wireless_s = 2130837537;
			
			// aapt resource value: 0x7f020022
			public static int device_wirelessswitch = 2130837538;
			
			// aapt resource value: 0x7f020023
			public static int filtrate_home = 2130837539;
			
			// aapt resource value: 0x7f020024
			public static int filtrate_room = 2130837540;
			
			// aapt resource value: 0x7f020025
			public static int infor_5 = 2130837541;
			
			// aapt resource value: 0x7f020026
			public static int infor_5_gray = 2130837542;
			
			static Drawable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable() {
			}
		}
		
		/// <summary>
		///  Android System  string definitions
		/// </summary>
		public class String {
			
			// aapt resource value: 0x7f030000
			public static int library_name = 2130903040;
			
			static String() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String() {
			}
		}
	}
}
#pragma warning restore 1591

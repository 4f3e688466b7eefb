/*
 * Models one attribute of a device service and the table that ties attribute strings to the AType
 * enum. The raw-dictionary constructor copies the attribute's name, access, range, value list and
 * notification flag through LHValidation. It then derives type from Attr's position in
 * AttributeName, so the enum's first 56 members and the first 56 list entries must stay in the
 * same order. Members after lock_card_wrong reach the list through their own names, while the
 * alias members at the end reuse the numbers of earlier members and never appear in the list.
 * AttrValue and AttrValueTime are not read from the dictionary and stay null and 0 until set
 * elsewhere.
 */
using System;
using System.Collections.Generic;
using LorlaRia;


namespace LHAbstractLogic
{
	public class LHAttributeType: LHBaseData
	{
		public string Attr;
		public string AttrValue;
		public long AttrValueTime;
		public string Name;
		public string Access;

		/// <summary>
		/// The range bounds are kept as the raw strings read from the dictionary; nothing here
		/// parses or checks them.
		/// </summary>
		public string minValue;
		public string maxValue;
		public bool NotificationEnabled;

		/// <summary>
		/// Derived in the constructor from Attr, not read from the dictionary; the parameterless
		/// constructor leaves it at 0, which is on_off.
		/// </summary>
		public AType type;
		 
		/// <summary>
		/// Filled from the "valueList" key through LHValidation.toDic, with no checks on its
		/// entries.
		/// </summary>
		public Dictionary<string, object> valueList;

		public enum AType:int {
			on_off,  //开关
			power_state,    //电源
			switch_status,  //开关
			switch_status_86sw,	//两位开关
			switch_status_86sw2,	//三位开关
			switch_status_aq_es,    // A-STAR 灌溉阀
			switch_status_aq_es_advanced,    //进阶版灌溉阀
			switch_status_v,    //开关
			curtain_level,  // 窗帘位置
			curtain_status, //窗帘
			percentage_value,      //亮度 百分比值
			brightness_level,      //亮度
			magnet_status,   //门磁
			motion_status,  //人体
			temperature_value,  //温度
			humidity_value, //湿度
			pressure_value, //大气压
			cube_status,    //智能VC方块
			leak_status,    //水浸						
			ac_state,       //空调控制
			rgb_value,      //RGB调节
			argb_value,     //ArgbNightLight
			lock_door_status,    // 门锁
			lock_rev_status,     // 门锁反锁状态
			lock_status,         // 门锁状态
			lock_open_cause,     // 门锁打开原因
			vibration_open_event,   // 震动开关状态
			vibration_event,     // 震动报警
			vibration_knock,     // 震动敲击状态
			vibration_bed_activity,  // 震动活动状态
			natgas_alarm,  //可燃气报警器.可燃气状态
			smoke_alarm,   //烟感
			music_index,//云音乐 歌曲当前歌曲
			volume_value,  //音量当前音量 Range: 0-100％
			music_status,  //音乐状态
			fm_index,   //fm各节目1-91 当前fm回复第几个节目
			fm_play_url,    //播放链接
			fm_status,  //fm状态
			corridor_light_status,//走廊灯
			alarm_status,   //安防传感器 防区撤防状态
			alarm_alarming, //防区报警状态
			ifttt_status,//IFTTT服务
			scene_status,// 情景
			occupancy_status,//人存感应
			colour_temperature,
			illumination,//人存感应有光感
			smoke_density, //烟雾浓度
			natgas_density,//燃气浓度
			video_status,//摄像机
			lock_add_uid,//门锁添加用户
			lock_open_uid,//门锁打开成员UID
			lock_alarm,//门锁报警统一
			lock_delete_uid,//门锁删除成员
			lock_fing_wrong,//门锁指纹错误
			lock_psw_wrong,//门锁密码错误
			lock_card_wrong, //门锁门卡错误
			// the names the app pages use: new ones (named by their own names in AttributeName; the dimmer sends the names of
			// LHAttributeType_AType_Switch/Brightness as attributes, so they stay unaliased), then same attributes under their names (aliases)
			LightScene, LHAttributeType_AType_Switch, LHAttributeType_AType_Brightness, LightMute, LightChargingLink, IFTSceneLight, LHAttributeType_AType_OpenDirection,
			AT_SWITCH_CLICK, AT_SWITCH_SHAKE, AT_SWITCH_FREEFALL, AT_SWITCH_TILT, AT_SWITCH_SLIP, AT_VP_STATE,
			AT_RELAYSTATE_CONTROL, AT_PLUGSET_STATE, AT_LIGHT_PART_POWER, AT_PULGEEDTAG_ASSIGN_STATE,
			AT_WARTERHEATER_SET_STATE, AT_WARTERHEATER_LEAVE_HOME, AT_WARTERHEATER_LEAVE_HOME_STATE,
			CO230, CO2Level, ChannelStatus, ColorfulStatus, CoverCurve, FanSpeed, Formaldehyde, HeatLevel, MultiSwitch,
			MultipleStatus, MultipleValue, Noise, PMFirst, SceneFlag, SnapStatus, SwitchNumber, WindSpeed,
			/// <summary>
			/// Alias members share the number of the member they name, so Enum ToString on such a
			/// value may return either name, and a string such as "On" is not found by
			/// AttributeName.IndexOf.
			/// </summary>
			On = on_off, OnOff = on_off, Sleep = curtain_status, OpenAll = curtain_status, Power = fm_status, KeyState = corridor_light_status, // CynoRen sends AttributeName[0], [9], [37], [38] for these
			ACSwitch = ac_state, ACState = ac_state, AT_ACPARTNER_STATE = ac_state, Status = switch_status, SwitchStatus = switch_status, AT_SWITCH = switch_status,
			AT_POWER = power_state, IFTAlarmSwitch = alarm_status, AT_MOTORCONTROL_STATE = curtain_status,
			BRIGHTNESS = brightness_level, LightBrightness = brightness_level, LightTemp = colour_temperature,
			AT_MOTION = motion_status, AT_ILLUMINATION = illumination, AT_DOOR_WINDOW = magnet_status, AT_CUBE = cube_status, AT_WATER_LEAK_STATE = leak_status,
			AT_TEMPERATURE = temperature_value, Temperature = temperature_value, SensorTemp = temperature_value, AT_HUMIDITY = humidity_value, Humidity = humidity_value,
			AT_AIRPRESSURE = pressure_value, AT_NATGAS_STATE = natgas_alarm, AT_SMOKE_SENSOR_STATE = smoke_alarm, GasDensity = natgas_density, RGB = rgb_value,
			AT_DOORLOCK_ADD_USER = lock_add_uid, AT_DOORLOCK_L = lock_open_uid, AT_DOORLOCK_ERROR = lock_alarm, AT_DOORLOCK_DELETE_OPT = lock_delete_uid,
			AT_DOORLOCK_ERR_TD = lock_fing_wrong, AT_DOORLOCK_ERR_PS = lock_psw_wrong, AT_DOORLOCK_ERR_PC = lock_card_wrong
        }

		/// <summary>
		/// Each read builds a new list of 93 names, so callers may change the returned list freely,
		/// and every constructor call pays for building it.
		/// </summary>
		public static List<string> AttributeName
		{
			get
			{
				List<string> attrs = new List<string>();
				attrs.Add ("on_off");             //0
				attrs.Add ("power_state");      //1
				attrs.Add ("switch_status");    //2
				attrs.Add ("switch_status_86sw"); //3
				attrs.Add ("switch_status_86sw2"); //4
				attrs.Add ("switch_status_aq_es"); //5
				attrs.Add ("switch_status_aq_es_advanced"); //6
				attrs.Add ("switch_status_v");    //7
				attrs.Add ("curtain_level");    //8
				attrs.Add ("curtain_status"); 	//9
				attrs.Add ("percentage_value"); //10
				attrs.Add ("brightness_level"); //11
				attrs.Add ("magnet_status"); 	//12
				attrs.Add ("motion_status"); 	//13
				attrs.Add ("temperature_value"); //14
				attrs.Add ("humidity_value");    //15
				attrs.Add ("pressure_value");    //16
				attrs.Add ("cube_status"); //17
				attrs.Add ("leak_status"); //18
				attrs.Add ("ac_state"); //19
				attrs.Add ("rgb_value"); //20
				attrs.Add ("argb_value"); //21
				attrs.Add ("lock_door_status"); //22
				attrs.Add ("lock_rev_status"); //23
				attrs.Add ("lock_status"); //24
				attrs.Add ("lock_open_cause"); //25
				attrs.Add ("vibration_open_event"); //26
				attrs.Add ("vibration_event"); //27
				attrs.Add ("vibration_knock"); //28
				attrs.Add ("vibration_bed_activity"); //29
				attrs.Add ("natgas_alarm"); //30
				attrs.Add ("smoke_alarm"); //31
				attrs.Add ("music_index"); //32
				attrs.Add ("volume_value"); //33
				attrs.Add ("music_status"); //34
				attrs.Add ("fm_index"); //35
				attrs.Add ("fm_play_url"); //36
				attrs.Add ("fm_status"); //37
				attrs.Add ("corridor_light_status"); //38
				attrs.Add ("alarm_status"); //39
				attrs.Add ("alarm_alarming"); //40
				attrs.Add ("ifttt_status"); //41
				attrs.Add ("scene_status");//42
				attrs.Add ("occupancy_status");//43
				attrs.Add ("colour_temperature");//44
				attrs.Add ("illumination");//45
				attrs.Add ("smoke_density");//46
				attrs.Add ("natgas_density");//47
				attrs.Add ("video_status");//48
				attrs.Add ("lock_add_uid");//49
				attrs.Add ("lock_open_uid");//50
				attrs.Add ("lock_alarm");//51
				attrs.Add ("lock_delete_uid");//52
				attrs.Add ("lock_fing_wrong");//53
				attrs.Add ("lock_psw_wrong");//54
				attrs.Add ("lock_card_wrong");//55
				// The attributes after lock_card_wrong go by their own names.
				for (var t = AType.lock_card_wrong + 1; Enum.IsDefined (typeof (AType), t); t++)
					attrs.Add (t.ToString ());
				return attrs;
			}
		}

		/// <summary>
		/// Leaves every field at its default, so type is on_off and all strings are null.
		/// </summary>
		public LHAttributeType ()
		{
		}

		public  LHAttributeType(Dictionary<string, object> rawObj)
		{
			//info attr
			Attr = LHValidation.ToString(rawObj, 		"attr");
			      Name = LHValidation.ToString(rawObj, 					"name");
			Access = LHValidation.ToString(rawObj,					"access");
			minValue = LHValidation.ToString(rawObj,					"minValue");
			maxValue = LHValidation.ToString(rawObj,					"maxValue");
			valueList = LHValidation.toDic (rawObj,	"valueList");
			NotificationEnabled = LHValidation.ToBool (rawObj, 	"isNotificationEnabled");
			
			// Worked cases: "curtain_status" is at index 9 and gives AType.curtain_status, and
			// "LightScene" is at 56 and gives AType.LightScene. A missing, null or alias string
			// such as "On" gives IndexOf -1, which is cast to an AType value with no member.
			type = (AType)AttributeName.IndexOf (Attr);
		}

		public override string ToString ()
		{
			return string.Format ("[LHAttributeType: Attr={0}, AttrValue={1}, AttrValueTime={2}]", Attr, AttrValue, AttrValueTime);
		}

		public LHAttributeType Clone ()
		{
			// MemberwiseClone copies fields one level deep, so the copy and the original share the
			// same valueList dictionary, while string and number fields can be changed
			// independently.
			return (LHAttributeType)MemberwiseClone ();
		}
	}
}

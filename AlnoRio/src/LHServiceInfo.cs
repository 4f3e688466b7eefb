/*
 * Turns a device service's raw attribute values into display state: a title string, a ShowLevel
 * and an icon name. ReBuildServiceInfo picks a per-type parser from the service type, and each
 * parser looks up its attributes by type, converts their string values with StringToInt or
 * StringToDouble, and writes ShowTitle, ShowLevel or both. Most parsers end by calling
 * SetServiceIcon, which reads the ShowLevel just set, so the level must be decided before the
 * icon. AttrTimeToString is a separate helper that formats an attribute timestamp relative to the
 * current local time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LorlaRia;
using CynoRen;
using LHAbstractLogic;
using System.Text.RegularExpressions;
using SType = LHAbstractLogic.LHServiceType.SType;

namespace AlnoRio
{
	/// <summary>
	/// Static helpers only; every parser changes the service passed in and returns that same
	/// instance.
	/// </summary>
	public class LHServiceInfo
	{
		/// <summary>
		/// Resets the icon to the plain "_off" form, then hands the service to the parser for its
		/// type. Smoke and natural gas share one parser, as do the event and state forms of the
		/// door lock. A type matching no branch comes back with only the icon reset.
		/// </summary>
		public static LHBaseService ReBuildServiceInfo(LHBaseService service)
		{
			service.ShowIconName = service.IconId + "_off";
			LHServiceType serviceType = service?.ServiceType;

			if (serviceType == null) {
				return service;
			}

			if (SType.ST_MOTION.Equals(service?.ServiceType?.type) || SType.ST_ILLUMINATION.Equals(service?.ServiceType?.type) || 
			    SType.ST_MOTION_ILLUMINATION.Equals(service?.ServiceType?.type)) {
				return parseMotionService (service);
			} else if (SType.ST_DOOR_WINDOW.Equals(service?.ServiceType?.type)) {
				return parseMagnetService (service);
			} else if (SType.ST_TEMPERATURE.Equals(service?.ServiceType?.type) || SType.ST_AIRPRESSURE.Equals(service?.ServiceType?.type) || 
			           SType.ST_WEATHER.Equals(service?.ServiceType?.type) || SType.ST_HUMIDITY.Equals(service?.ServiceType?.type) ||
			           SType.ST_TEMP_HUMIDITY.Equals(service?.ServiceType?.type)) {
				return parseHTService(service);
			} else if(SType.ST_CUBE.Equals(service?.ServiceType?.type)) {
				return parseCubeService(service);
			}
			else if(SType.ST_SWITCH_CLICK.Equals(service?.ServiceType?.type) || SType.ST_SWITCH.Equals(service?.ServiceType?.type) ||
			        SType.ST_SWITCH_SHAKE.Equals(service?.ServiceType?.type) || SType.ST_SWITCH_FREEFALL.Equals(service?.ServiceType?.type) ||
			        SType.ST_SWITCH_TILT.Equals(service?.ServiceType?.type) || SType.ST_SWITCH_SLIP.Equals(service?.ServiceType?.type)){
				return parseSwitchService(service);
			} else if(SType.ST_VP.Equals(service?.ServiceType?.type)){
				return parseVPService(service);
			} else if(SType.ST_SMOKE.Equals(service?.ServiceType?.type)){
				return parseNatgasAndSmokeService(service);
			}else if(SType.ST_NATGAS.Equals(service?.ServiceType?.type)){
				return parseNatgasAndSmokeService(service);
			}else if(SType.ST_WATER_LEAK.Equals(service?.ServiceType?.type)){
				return parseWLeakService(service);
			} else if(SType.ST_DOORLOCK_EVENT.Equals(service?.ServiceType?.type)){
				return parseLockService(service);
			}else if(SType.ST_DOORLOCK.Equals(service?.ServiceType?.type)){
				return parseLockService(service);
			}
			else if(service.ServiceType.type.Equals(SType.ST_RELAYSTATE) || service.ServiceType.type.Equals(SType.ST_WARTERHEATER) || 
			        service.ServiceType.type.Equals(SType.ST_PULGEEDTAG_ASSIGN) || service.ServiceType.type.Equals(SType.ST_PLUGSET) ||
					service.ServiceType.type.Equals(SType.ST_HEATREGULATE) || service.ServiceType.type.Equals(SType.ST_WARTERHEATER_SET) ||
					service.ServiceType.type.Equals(SType.ST_WARTERHEATER_LEAVE_HOME) || service.ServiceType.type.Equals(SType.ST_WARTERHEATER_DELAY_CLOSE) ||
			        service.ServiceType.type.Equals(SType.ST_WARTERHEATER_SET_TEMPARETURE) || service.ServiceType.type.Equals(SType.ST_AIR_FLOOR_HEATING_SET) ||
					service.ServiceType.type.Equals(SType.ST_POWER)
					){
				return parseOnOffService(service);
			}
			else if(service.ServiceType.type.Equals(SType.ST_KEEP)){
				return parseAlarmService(service);
			}
			else if(service.ServiceType.type.Equals(SType.ST_ACPARTNER_STATE)){
				return parseACService(service);
			}
			else if(service.ServiceType.type.Equals(SType.ST_MOTORCONTROL)){
				return parseCurtainService(service);
			}

			return service;
		}

		/// <summary>
		/// A value of 1 in the water-leak attribute means a leak. A missing attribute reads as "0",
		/// so the sensor shows normal.
		/// </summary>
		static LHBaseService parseWLeakService(LHBaseService service){

			// SetServiceIcon returns at once for a null service, so this path is harmless when
			// service is null.
			if (service == null || service.ServiceType == null || service.ServiceType.Attrs == null) {
				SetServiceIcon(service,true);
				return service;
			}
				
			LHAttributeType wleakStateAttr = service.ServiceType.Attrs.Find (obj => 
				obj != null && obj.type == LHAttributeType.AType.AT_WATER_LEAK_STATE);
			int state =  StringToInt(wleakStateAttr == null ? "0" : wleakStateAttr.AttrValue);

			string showTile = "";
			// The level from before this call is saved so an existing non-Normal level is not
			// lowered. For example, a prior secNormalFault stays even when no leak is read now.
			LHServiceInfoLevel level = service.ShowLevel;
			if (state == 1) {
				showTile = PrisalinResources.Device_Sensor_Wleak_Waring; //"有水泄漏";
				service.ShowLevel = LHServiceInfoLevel.secAlarmFault;
			} else {
				showTile = PrisalinResources.Device_Sensor_Wleak_Normal; //"未检测到水浸";
				service.ShowLevel = LHServiceInfoLevel.Normal;
			}
			if (level != LHServiceInfoLevel.Normal) {
				service.ShowLevel = level;
			}
			// Runs after the level is final, so a leak (alarm level) gets the "_bg_on" icon.
			SetServiceIcon (service, (state == 0));
			service.ShowTitle = showTile;
			return service;
		}

		/// <summary>
		/// 天然气和独立式火灾报警
		/// </summary>
		/// <returns>The natgas and smoke service.</returns>
		/// <param name="service">Service.</param>
		static LHBaseService parseNatgasAndSmokeService(LHBaseService service){
			LHAttributeType natgasAttr;
			// The model string in AppType decides which state attribute is read. Smoke models read
			// the smoke state, and every other model reads the natural gas state.
			if (service.AppType.Contains (LHDeviceModelInfo.LHSmokeSensorModel)) {
				natgasAttr = service.ServiceType?.Attrs?.Find (obj => 
				obj.type == LHAttributeType.AType.AT_SMOKE_SENSOR_STATE); //烟雾报警器
			} else {
				natgasAttr = service.ServiceType?.Attrs?.Find (obj => 
					obj.type == LHAttributeType.AType.AT_NATGAS_STATE);//天然气报警器
			}

            // A missing attribute gives a null value, which StringToInt turns into 0, so the
            // sensor shows the normal title.
            int state = StringToInt(natgasAttr?.AttrValue);
			string showTile = "";
			LHServiceInfoLevel level = service.ShowLevel;
			if (state == 0) {
				//正常
				showTile = PrisalinResources.Device_Sensor_Natgas_Normal;
				service.ShowLevel = LHServiceInfoLevel.Normal;
			} else {
				//警告
				showTile = PrisalinResources.Device_Sensor_Natgas_Waring;
				service.ShowLevel = LHServiceInfoLevel.secAlarmFault;
			}

			service.ShowTitle = showTile;
			// As in the water-leak parser, a non-Normal level set earlier wins over the level just
			// computed.
			if (level != LHServiceInfoLevel.Normal) {
				service.ShowLevel = level;
			}
			SetServiceIcon (service, (state == 0));
			return service;
		}

		/// <summary>
		/// Builds ShowIconName from IconId. The plain "_on"/"_off" suffix is used only when the
		/// level is Normal and the theme is Default, and "_bg_on"/"_bg_off" is used otherwise. For
		/// example, IconId "x" with level secNormalFault and isOff false gives "x_bg_on".
		/// </summary>
		public static void SetServiceIcon(LHBaseService service, bool isOff = true)
		{
			if (service == null) 
			{
				return;
			}

			if (service.ShowLevel == LHServiceInfoLevel.Normal && LHAppThemeManager.Instance.AppThemeType == ThemeType.Default) 
			{
				service.ShowIconName = isOff ? string.Format("{0}_off", service.IconId) : string.Format("{0}_on", service.IconId);

                return;
			} 

			service.ShowIconName = isOff ? string.Format("{0}_bg_off", service.IconId): string.Format("{0}_bg_on", service.IconId);
		}

		/// <summary>
		/// The title joins the motion text and the lux reading, for example the motion word, a
		/// space, then "120Lx". Either part is empty when its attribute is absent.
		/// </summary>
		static LHBaseService parseMotionService(LHBaseService service){

			if (service == null || service.ServiceType == null || service.ServiceType.Attrs == null) {
				return service;
			}
			LHAttributeType motionStateAttr = service.ServiceType.Attrs.Find (obj => 
				obj.type == LHAttributeType.AType.AT_MOTION);
			LHAttributeType luxStateAttr = service.ServiceType.Attrs.Find (obj => 
				obj.type == LHAttributeType.AType.AT_ILLUMINATION);

			string motionStr = "";
			string luxStr = "";

			if (motionStateAttr != null) {
				int motion = StringToInt (motionStateAttr?.AttrValue);

				if(motion == 1) {
					motionStr = string.Format("{0} ",PrisalinResources.Device_Sensor_Motion_Has); //有
				} else {
					motionStr = string.Format("{0} ",PrisalinResources.Device_Sensor_Motion_None); //无
				}

				string icon = service.IconId;

				// When both attributes exist, the lux call below runs last and decides the icon.
				// So motion 1 with lux 0 still ends up with the off icon.
				SetServiceIcon(service, (motion == 0));
			}

			if (luxStateAttr != null) {
				int lux = StringToInt(luxStateAttr.AttrValue);

				// The raw value is shown as a whole number; an unparseable value shows as "0Lx".
				luxStr = lux + "Lx";


				SetServiceIcon(service, (lux == 0));
			}

            service.ShowTitle = motionStr +luxStr ;



			return service;
		}

		/// <summary>
		/// 震动
		/// </summary>
		/// <returns>The vibration service.</returns>
		/// <param name="service">Service.</param>
		static LHBaseService parseVibrationService(LHBaseService service) {

			// Sets a fixed title and the off icon; no attribute value is read.
			if (service == null || service.ServiceType == null) {
				return service;
			}

			List<LHAttributeType> Attrs = service.ServiceType.Attrs;

			service.ShowTitle = PrisalinResources.Service_Vibration_Detected; //检测到有震动哦

			SetServiceIcon (service, true);

			return service;
		}

		/// <summary>
		/// 门锁
		/// </summary>
		/// <returns>The lock service.</returns>
		/// <param name="service">Service.</param>
		static LHBaseService parseLockService(LHBaseService service) {

			if (service == null || service.ServiceType == null || service.ServiceType.Attrs == null) {
				return service;
			}

			// Each lock event arrives as its own attribute, so only the most recently timestamped
			// one is turned into a title.
			List<LHAttributeType> Attrs = service.ServiceType.Attrs;
		
			// On an empty list the predicate never runs and the result is null. When several
			// attributes share the latest time, the first in list order is taken.
			LHAttributeType latestAttr = Attrs.FirstOrDefault (obj => obj.AttrValueTime == Attrs.Max (p => p.AttrValueTime));

			// These early returns leave the title and icon untouched, unlike the switch below,
			// which always ends with the off icon.
			if (latestAttr == null || latestAttr.AttrValue == null) {
				return service;
			}

			//0x30000|1   指纹  /    0x30010|2   密码   /   0x30020|3  刷卡开门  
			//0x40010|4  机械钥匙开锁   /     0x40020|5  授权开锁

			//门锁告警状态 1 暴力闯入  2 5次错误指纹 3 5次错误密码 4 5次错误卡 
			//5 开关超时 6 操作超时/自动关锁失败  7 重新插入插销

			switch (latestAttr.type) {
				case LHAttributeType.AType.AT_DOORLOCK_ADD_USER://add user
					// Expects a value shaped like "[a,b]": group 1 is the user role and group 2 is
					// a number whose high part selects the unlock method.
					System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex ("\\[(\\d+),(\\d+)\\]");
					MatchCollection mg = null;
					try
					{
						mg = r.Matches(latestAttr.AttrValue);
					}
					catch (Exception e)
					{
						//写日志
						LHLog.Log(LHLog.Error, string.Format("LHserviceInfo:parseLockService {0}",e.Message));
					}
					// For "[1,65537]" the title becomes Add + Admin, then 65537 / 65536 = 1
					// selects fingerprint. A role other than "1" or "2" adds no role text.
					if (mg != null && mg.Count > 0)
					{
						service.ShowTitle = PrisalinResources.Door_Lock_Add; // "添加";
						var openTypeValue = mg?[0].Groups[1].Value;
						var userName = mg?[0].Groups[2].Value;
						if (openTypeValue == "1") {
							service.ShowTitle += PrisalinResources.Door_Lock_Admin; //"管理员";
						} else if (openTypeValue == "2") {
							service.ShowTitle += PrisalinResources.Door_Lock_Ordinary; //"普通用户";
						}

						// Integer division by 65536 drops the low 16 bits. A result of 1 means
						// fingerprint, 2 means password, and any other value is shown as card.
						long openValue = long.Parse(userName) / 65536;
						string openType = openValue == 1 ? PrisalinResources.Door_Lock_Finger : openValue == 2 ? PrisalinResources.Door_Lock_Password : PrisalinResources.Door_Lock_Card;

						service.ShowTitle += openType;
					}


					break;
				// Only the value "16" sets a title here; any other error value keeps the previous
				// ShowTitle.
				case LHAttributeType.AType.AT_DOORLOCK_ERROR:// error
					if (latestAttr.AttrValue == "16") {
						service.ShowTitle = PrisalinResources.Door_Lock_Picks; //"暴力闯入";
					}
					break;
				case LHAttributeType.AType.AT_DOORLOCK_L:// open

					long openValue1;
					// A value that is not a number leaves the title unchanged, and the off icon is
					// still set after the switch.
					if (!long.TryParse(latestAttr.AttrValue, out openValue1)) {
						break;
					}
					// For example 131073 / 65536 = 2, which is shown as password unless it is 4
					// (key) or 5 (authorized).
					openValue1 = openValue1 / 65536;

					service.ShowTitle = "";

					if (openValue1 == 4) {
						service.ShowTitle += PrisalinResources.Door_Lock_Key; //"机械钥匙开";
					} else if (openValue1 == 5) {
						service.ShowTitle += PrisalinResources.Door_Auth_Unlock; //"授权";
					} else {
						// The user-name table is keyed first by AppId and then by the full raw
						// value, not by the divided one. A name is prefixed only when both keys
						// exist.
						if (LHDoorLockManage.UserNameDic.ContainsKey (service.AppId))
						{
							Dictionary<string, string> userNameDic = LHDoorLockManage.UserNameDic [service.AppId];
							if (userNameDic.ContainsKey (latestAttr.AttrValue))
							{
								service.ShowTitle += userNameDic [latestAttr.AttrValue];
							}
						}
						string openType = openValue1 == 1 ? PrisalinResources.Door_Lock_Finger : openValue1 == 2 ? PrisalinResources.Door_Lock_Password : PrisalinResources.Door_Lock_Card;
						service.ShowTitle += string.Concat(openType, PrisalinResources.Door_Unlock);

					}

					break;

				case LHAttributeType.AType.AT_DOORLOCK_ERR_TD:// 成员指纹不匹配XX次
					// The attribute value is the mismatch count, placed between the prefix text
					// and the tip text.
					service.ShowTitle = string.Format("{0}{1}{2}", PrisalinResources.Door_Lock_Finger_Wrong, latestAttr.AttrValue, PrisalinResources.Door_Lock_Wrong_Tips); //"成员指纹不匹配";
					break;
				case LHAttributeType.AType.AT_DOORLOCK_ERR_PS:// 成员密码不匹配XX次
					service.ShowTitle = string.Format("{0}{1}{2}", PrisalinResources.Door_Lock_Password_Wrong, latestAttr.AttrValue, PrisalinResources.Door_Lock_Wrong_Tips); //"成员密码不匹配";
					break;
				case LHAttributeType.AType.AT_DOORLOCK_ERR_PC:// 成员刷卡不匹配XX次
					service.ShowTitle = string.Format("{0}{1}{2}", PrisalinResources.Door_Lock_Card_Wrong, latestAttr.AttrValue, PrisalinResources.Door_Lock_Wrong_Tips); //"成员刷卡不匹配";
					break;
				case LHAttributeType.AType.AT_DOORLOCK_DELETE_OPT:// del user deleteUserType
					System.Text.RegularExpressions.Regex dr = new System.Text.RegularExpressions.Regex ("\\[(\\d+),(\\d+)\\]");
					MatchCollection dmg = null;
					try
					{
						dmg = dr.Matches(latestAttr.AttrValue);
					}
					catch (Exception e)
					{
						//写日志
						LHLog.Log(LHLog.Error, string.Format("LHserviceInfo:parseLockService {0}",e.Message));
					}
					// The title is reset to Delete even when the value does not match the pattern,
					// so only the word Delete is shown in that case.
					service.ShowTitle = "";
					service.ShowTitle += PrisalinResources.Door_Lock_Delete; //"删除";

					if(dmg != null && dmg.Count > 0) {
						// Group 2 serves both as the key into the user-name table and, divided by
						// 65536, as the unlock-method selector.
						string value = dmg?[0].Groups[2].Value;
						long openValue2 = long.Parse(value) / 65536;
						if (LHDoorLockManage.UserNameDic.ContainsKey (service.AppId))
						{
							Dictionary<string, string> userNameDic = LHDoorLockManage.UserNameDic [service.AppId];
							if (userNameDic.ContainsKey (value))
							{
								service.ShowTitle += userNameDic [value];
							}
						}

						string openType = openValue2 == 1 ? PrisalinResources.Door_Lock_Finger : openValue2 == 2 ? PrisalinResources.Door_Lock_Password : PrisalinResources.Door_Lock_Card;
						service.ShowTitle += openType;
					}

					
					break;
				default:
					break;
			}

			SetServiceIcon (service, true);
			return service;
		}

		/// <summary>
		/// 方块传感器
		/// </summary>
		/// <returns>The cube service.</returns>
		/// <param name="service">Service.</param>
		static LHBaseService parseCubeService(LHBaseService service) {
			// Maps the cube gesture string to its localized text; the icon is always set to off.
			if (service == null || service.ServiceType == null || service.ServiceType.Attrs == null) {
				return service;
			}

			LHAttributeType motionStateAttr = service.ServiceType.Attrs.Find (obj => 
				obj.type == LHAttributeType.AType.AT_CUBE);
			// A blank gesture value returns before the title is touched, so the previous title
			// stays.
			if (motionStateAttr == null || string.IsNullOrWhiteSpace (motionStateAttr?.AttrValue)) {
				return service;
			}
			string motionStr = "";
			switch(motionStateAttr?.AttrValue) {
			case "flip90":
				motionStr = PrisalinResources.Device_Sensor_Cube_Flip90; //90度翻转
				break;
			case "flip180":
				motionStr = PrisalinResources.Device_Sensor_Cube_Flip180; //180度翻转
				break;
			case "move":
				motionStr = PrisalinResources.Device_Sensor_Cube_Move; //平移
				break;
			case "tap_twice":
				motionStr = PrisalinResources.Device_Sensor_Cube_Tap_twice; //敲击两下
				break;
			// Both shake gestures show the same text.
			case "shake_in_plane":
			case "shake_air":
				motionStr = PrisalinResources.Device_Sensor_Cube_Shake_in_plane; //在平面摇动
				break;
			case "swing":
				motionStr = PrisalinResources.Device_Sensor_Cube_Swing; //旋转
				break;
			case "rotate":
				motionStr = PrisalinResources.Device_Sensor_Cube_Rotate; //沿自身垂直轴旋转
				break;
			case "alert":
				motionStr = PrisalinResources.Device_Sensor_Cube_Alert; //检测到自由落体
				break;
			// An unknown gesture clears the title to an empty string.
			default:
				break;
			}

			service.ShowTitle = motionStr;
			SetServiceIcon (service, true);

			return service;
		}

		/// <summary>
		/// 门磁
		/// </summary>
		/// <returns>The magnet service.</returns>
		/// <param name="service">Service.</param>
		static LHBaseService parseMagnetService(LHBaseService service) {
			// Read as an integer, 1 means open; any other value, including one that is not a
			// number, shows as closed.
			if (service == null || service.ServiceType == null || service.ServiceType.Attrs == null) {
				return service;
			}
			LHAttributeType magnetStateAttr = service.ServiceType.Attrs.Find (obj => 
				obj.type == LHAttributeType.AType.AT_DOOR_WINDOW);
			if (magnetStateAttr == null || string.IsNullOrWhiteSpace (magnetStateAttr?.AttrValue)) {
				return service;
			}
			int magentState = StringToInt(magnetStateAttr?.AttrValue);

			// The icon is on for any nonzero state.
			SetServiceIcon (service, (magentState == 0));

			string magnetStr = "";
			if (magentState == 1) {
				magnetStr = PrisalinResources.Device_Sensor_Magnet_Open; //打开
			} else {
				magnetStr = PrisalinResources.Device_Sensor_Magnet_Close; //关闭
			}
			service.ShowTitle = magnetStr;
			return service;
		}

		/// <summary>
		/// 温湿度传感器
		/// </summary>
		/// <returns>The HT service.</returns>
		/// <param name="service">Service.</param>
		static LHBaseService parseHTService(LHBaseService service){

			// Values are stored as hundredths. Temperature and humidity go through StringToDouble,
			// and the pieces are joined with trailing spaces that the final Trim removes.
			LHAttributeType tempAttr = service.ServiceType?.Attrs?.Find (obj => 
				obj.type == LHAttributeType.AType.AT_TEMPERATURE);
			LHAttributeType netAttr = service.ServiceType?.Attrs?.Find (obj => 
                obj.type == LHAttributeType.AType.AT_HUMIDITY);
			LHAttributeType presureAttr = service.ServiceType?.Attrs?.Find (obj => 
				obj.type == LHAttributeType.AType.AT_AIRPRESSURE);
			string title = "";

            if (tempAttr != null) {
				// Unit "1" selects Fahrenheit. The value is rounded by StringToDouble before
				// conversion, so "2549" becomes "25", then 25 * 1.8 + 32 = 77. It is then
				// multiplied by 100 so StringToDouble can divide it back, giving "77℉".
				if (!string.IsNullOrWhiteSpace (service.Unit) && service.Unit == "1") {
					string tempString = StringToDouble (tempAttr.AttrValue);
					double tempDouble = 0;
					double.TryParse (tempString, out tempDouble);
					double fahTemp = tempDouble * 1.8 + 32;
					title = title + StringToDouble((fahTemp*100).ToString()) + "℉ ";
				} else {
					title = title + StringToDouble(tempAttr.AttrValue) + "℃ ";
				}
			}
			if (netAttr != null) {
				title = title + StringToDouble(netAttr.AttrValue) + "% ";
			}
			if (presureAttr != null)
			{
				if (string.IsNullOrWhiteSpace(presureAttr?.AttrValue))
				{
					// An empty pressure value is shown as "0kPa".
					title = title + 0 + "kPa";
				}
				else
				{
					// The raw value is divided by 1000 and rounded to one decimal, so "101325"
					// shows as "101.3kPa".
					double presureValue = Math.Round(uint.Parse(presureAttr.AttrValue)/1000.0,1);
					title = title + presureValue + "kPa";
				}
			}
			service.ShowTitle = title.Trim ();

			SetServiceIcon (service, true);

			return service;
		}

        /// <summary>
        /// 开关传感器
        /// </summary>
        /// <returns>The switch service.</returns>
        /// <param name="service">Service.</param>
        static LHBaseService parseSwitchService(LHBaseService service){
			if (service == null || service.ServiceType == null || service.ServiceType.Attrs == null) {
				return service;
			}
			// Takes the first attribute of any of the six switch kinds; list order decides which
			// one is used when several are present.
			LHAttributeType switchClickAttr = service.ServiceType.Attrs.Find (obj => 
				obj.type == LHAttributeType.AType.AT_SWITCH_CLICK || obj.type == LHAttributeType.AType.AT_SWITCH || obj.type == LHAttributeType.AType.AT_SWITCH_SHAKE ||
				obj.type == LHAttributeType.AType.AT_SWITCH_FREEFALL || obj.type == LHAttributeType.AType.AT_SWITCH_TILT || obj.type == LHAttributeType.AType.AT_SWITCH_SLIP);

			if (switchClickAttr == null || string.IsNullOrWhiteSpace (switchClickAttr?.AttrValue)) {
				return service;
			}
			int switchClick = StringToInt (switchClickAttr?.AttrValue);
			string switchClickStr = "";
			// Codes 1 to 4 are click counts, 16 and 17 both mean long press, and 18 is shake.
			// Anything else, including 0 from an unparseable value, shows as not triggered.
			if (switchClick == 1) {
				switchClickStr = PrisalinResources.Device_Sensor_Switch_Click; //单击
			} else if (switchClick == 2) {
				switchClickStr = PrisalinResources.Device_Sensor_Switch_DoubleClick; //双击
			} else if (switchClick == 3) {
				switchClickStr = PrisalinResources.Device_Sensor_Switch_ThreeClick; //三击
			} else if (switchClick == 4) {
				switchClickStr = PrisalinResources.Device_Sensor_Switch_BothClick; //二连击
			} else if (switchClick == 16 || switchClick == 17) {
				switchClickStr = PrisalinResources.Device_Sensor_Switch_LongPress; //长按
			} else if (switchClick == 18) {
				switchClickStr = PrisalinResources.Device_Sensor_Switch_Shake; //摇一摇
			} else {
				switchClickStr = PrisalinResources.Device_Sensor_Switch_noClick; //未触发
			}

			service.ShowTitle = switchClickStr;

			// The icon is always set to off, whatever the click code.
			SetServiceIcon (service, true);

			return service;
		}

		/// <summary>
		/// VP声控
		/// </summary>
		/// <returns>The VP service.</returns>
		/// <param name="service">Service.</param>
		static LHBaseService parseVPService(LHBaseService service){
			if (service == null || service.ServiceType == null || service.ServiceType.Attrs == null) {
				return service;
			}
			LHAttributeType illumination = service.ServiceType.Attrs.Find (obj => obj.type == LHAttributeType.AType.AT_VP_STATE);
			// A missing or blank state gets the no-info title and the off icon.
			if (illumination == null || string.IsNullOrWhiteSpace (illumination?.AttrValue)) {
				service.ShowTitle = PrisalinResources.Device_Sensor_Motion_NoInfo; //没有信息
				SetServiceIcon (service, true);
				return service;
			}
			int value = StringToInt (illumination?.AttrValue);
			string icon = service.IconId;
			if (value == 1) {
				service.ShowTitle = PrisalinResources.Device_VP_Motion_Has; //有声音
			} else if(value == 0) {
				service.ShowTitle = PrisalinResources.Device_Sensor_Motion_None; //无
			} else  {
				service.ShowTitle = PrisalinResources.Device_Sensor_Motion_NoInfo; //没有信息
			}
			// Any value other than 0 turns the icon on, including values that show the no-info
			// title.
			SetServiceIcon (service,  (value == 0));
			return service;
		}

		/// <summary>
		/// 开关设备
		/// </summary>
		/// <returns>The on OFF service.</returns>
		/// <param name="service">Service.</param>
		static LHBaseService parseOnOffService(LHBaseService service) {
			// The first attribute matching any of the six power or state kinds supplies the on/off
			// value.
			LHAttributeType state = service.ServiceType?.Attrs?.Find (obj =>
				obj.type == LHAttributeType.AType.AT_RELAYSTATE_CONTROL || obj.type == LHAttributeType.AType.AT_PLUGSET_STATE
			 || obj.type == LHAttributeType.AType.AT_LIGHT_PART_POWER || obj.type == LHAttributeType.AType.AT_PULGEEDTAG_ASSIGN_STATE ||
				obj.type == LHAttributeType.AType.AT_POWER || obj.type == LHAttributeType.AType.AT_WARTERHEATER_SET_STATE);
            

            if (state == null || string.IsNullOrWhiteSpace (state?.AttrValue)) {
				SetServiceIcon (service, true);
				return service;
			}
			int stateValue = StringToInt (state.AttrValue);
			string icon = service.IconId;

            // The level must be set before SetServiceIcon, which reads it. A nonzero state gives
            // secNormalFault and so the "_bg_on" icon, while 0 gives Normal and the plain "_off"
            // icon. Unlike the sensor parsers, this overwrites any earlier level.
            service.ShowLevel = stateValue == 0 ? LHServiceInfoLevel.Normal : LHServiceInfoLevel.secNormalFault;
			SetServiceIcon (service, (stateValue == 0));
			return service;
		}

		/// <summary>
		/// 空调伴侣
		/// </summary>
		/// <returns>The AC service.</returns>
		/// <param name="service">Service.</param>
		static LHBaseService parseACService(LHBaseService service){

			LHAttributeType acState =  service?.ServiceType?.Attrs?.Find (obj =>
				obj.type == LHAttributeType.AType.AT_ACPARTNER_STATE);
			if (acState == null || string.IsNullOrWhiteSpace (acState?.AttrValue)) {
				return service;
			}
			// The attribute holds a packed numeric state. LHACState unpacks it, and only its power
			// flag is used here.
			uint shortState = Convert.ToUInt32(acState.AttrValue);
			LHACState state = new LHACState ("", "prisalin.acpartner");
			state.getACStateFromShortCmd (shortState);
			service.ShowLevel = state.isPowerOn () ? LHServiceInfoLevel.secNormalFault : LHServiceInfoLevel.Normal;
			SetServiceIcon (service, !state.isPowerOn ());
			return service;
		}

		/// <summary>
		/// 窗帘伴侣
		/// </summary>
		/// <returns>The curtain service.</returns>
		/// <param name="service">Service.</param>
		static LHBaseService parseCurtainService(LHBaseService service){
			LHAttributeType state =  service?.ServiceType?.Attrs?.Find (obj =>
				obj.type == LHAttributeType.AType.AT_MOTORCONTROL_STATE);
			if (state == null || string.IsNullOrWhiteSpace (state?.AttrValue)) {
				SetServiceIcon (service, true);
				return service;
			}
			int stateValue = StringToInt(state?.AttrValue);
			string icon = service.IconId;
			// Only a state above zero counts as active, so 0 and negative values give Normal and
			// the off icon.
			service.ShowLevel = stateValue > 0 ? LHServiceInfoLevel.secNormalFault : LHServiceInfoLevel.Normal;
			SetServiceIcon (service, !(stateValue > 0));
			return service;
		}

		/// <summary>
		/// 远程休假
		/// 离家/在家
		/// </summary>
		/// <returns>The alarm service.</returns>
		/// <param name="service">Service.</param>
		static LHBaseService parseAlarmService(LHBaseService service){
			// Both the leave-home state and the start attribute must be present and non-blank;
			// otherwise only the off icon is set.
			LHAttributeType stateAttr =  service?.ServiceType?.Attrs?.Find (
				obj => obj.type == LHAttributeType.AType.AT_WARTERHEATER_LEAVE_HOME_STATE);
			LHAttributeType startAttr =  service?.ServiceType?.Attrs?.Find (
				obj => obj.type == LHAttributeType.AType.AT_WARTERHEATER_LEAVE_HOME);
			if ((stateAttr == null || string.IsNullOrWhiteSpace (stateAttr?.AttrValue))
				|| (startAttr == null || string.IsNullOrWhiteSpace (startAttr?.AttrValue))){
				SetServiceIcon (service, true);
				return service;
			}
			int stateValue = StringToInt (stateAttr?.AttrValue);
			int startValue = StringToInt (startAttr?.AttrValue);
			string icon = service.IconId;
			// A start value of 1 gives the highest level, whatever the state. The icon still
			// follows the state alone, so start 1 with state 0 gives sec2AlarmFault with the
			// "_bg_off" icon.
			if (startValue == 1) {
				service.ShowLevel = LHServiceInfoLevel.sec2AlarmFault;
			} else {
				service.ShowLevel = stateValue == 1 ? LHServiceInfoLevel.secNormalFault : LHServiceInfoLevel.Normal;
			}
			SetServiceIcon (service, !(stateValue == 1));
			return service;
		}

		/// <summary>
		/// Parses the string, divides by 100, and keeps one decimal only when the result lies
		/// strictly between -10 and 10. For example, "850" becomes "8.5", "2345" becomes "23", and
		/// an unparseable string becomes "0.0".
		/// </summary>
		static string StringToDouble(string str) {
			double value;
			double.TryParse (str, out value);
			value = value / 100;
			string reStr = "";
			if (value > -10 && value < 10) {
				reStr = value.ToString ("F1");
			} else {
				reStr = value.ToString ("F0");
			}
			return reStr;
		}

		/// <summary>
		/// TryParse leaves 0 on failure, so null, blank and non-numeric strings all read as 0.
		/// </summary>
		static int StringToInt(string str) {
			int value;
			int.TryParse (str, out value);
			return value;
		}

		/// <summary>
		/// attr类型时间转换成字符串
		/// </summary>
		/// <returns>The time to string.</returns>
		/// <param name="datetime">Datetime.</param>
		public static string AttrTimeToString(DateTime datetime) {

			string timeStr = "";

			// Ticks count 100-nanosecond units, so 864000000000 ticks is exactly one day.
			long nows = DateTime.Now.Ticks;
			long selecteds = datetime.Ticks;
			// Midnight today, built by formatting today's date and parsing it back with a zero
			// time.
			long today = DateTime.Parse (string.Format("{0:yyyy-MM-dd}", DateTime.Now) + " 00:00:00").Ticks;

			// More than a day ago shows only the date. Within the last day but before midnight
			// shows the date and time, so yesterday 22:00 seen at 10:00 gives "MM-dd 22:00".
			// Anything from today, or any future time, shows only the time.
			if (nows - selecteds > 864000000000) { //1天以上
				timeStr = string.Format("{0:MM-dd}", datetime);
			} else if(nows - selecteds <= 864000000000 && today - selecteds > 0) {//1天以内具体到分钟
				timeStr = string.Format("{0:MM-dd HH:mm}", datetime);
			} else {
				timeStr = string.Format("{0:HH:mm}", datetime);
			}
			return timeStr;
		}
	}
}

/*
 * Holds one timer rule as begin and end fields (minute, hour, day, month and a weekday list) and
 * converts them to and from five-field strings laid out as "minute hour day month week". The
 * BeginCrontab and EndCrontab properties are the bridge: setting one parses the string into the
 * fields, and reading one rebuilds the string from the fields. The weekday lists are turned into
 * localized labels by the Fetch and Get description methods. The modify methods copy the rebuilt
 * strings and those labels onto conditions, actions and scenes, and static helpers label a rule
 * string without needing an instance.
 */
using System;

using Xamarin.Forms;
using LorlaRia;
using System.Collections.Generic;

namespace LHAbstractLogic
{
	public class LHDataTimer
	{
		public static readonly String TimerAppType = "app.timer.v1";
		public static readonly String TimerImageResource = "control_timing.png";

		public LHDataTimer () {
			AppType = TimerAppType;
			userChooseBeginTime = false;
			userChooseEndTime = false;
		}

		public string AppType { get; set; }
		public string TimerId { get; set; }
		public int Enable { get; set; }
		/// <summary>
		/// Set to true only when a begin string is parsed; while false, reading BeginCrontab
		/// returns "".
		/// </summary>
		public bool hasBeginDate { get; set; }
		public int BeginMinute{ get ; set;}
		public int BeginHour{ get ; set;}
		public int BeginDay{ get ; set;}
		public int BeginMonth{ get ; set;}
		/// <summary>
		/// Comma-separated weekday numbers, 1 = Monday through 6 = Saturday and 0 = Sunday, or "*";
		/// null marks a one-off rule.
		/// </summary>
		public string BeginWeek{ get ; set;}
		public bool userChooseBeginTime{ get ; set;}
		public bool userChooseEndTime{ get ; set;}

		public bool hasEndDate{ get ; set;}
		public int EndMinute{ get ; set;}
		public int EndHour{ get ; set;}
		public int EndDay{ get ; set;}
		public int EndMonth{ get ; set;}
		public string EndWeek{ get ; set;}
		/// <summary>
		/// The getter rebuilds the string on every read, and the read can rewrite BeginDay and
		/// BeginMonth. The setter skips null or "", so assigning "" leaves the fields as they were.
		/// </summary>
		public string BeginCrontab{
			get{return fetchBeginCrontab ();}
			set{ if(!String.IsNullOrEmpty(value)){ProcessContabToTimer (value,"begin");}}
		}
		public string EndCrontab
		{
			get{ return fetchEndCrontab ();}
			set{ if(!String.IsNullOrEmpty(value)){ProcessContabToTimer (value,"end");}}
		}

		/// <summary>
		/// Asks for the timer template only while the cache engine flag is on; nothing is returned
		/// here.
		/// </summary>
		public void FetchTimerApplication(){
			if (LHAbstractLogic.IsCacheEngineStart) {
				LHIFTApplicationCache.FetchApplicationTemplateCache (TimerAppType);
			}
		}

		public static void FetchDeviceTimerTemplates(LHDeviceBase device){
			List<string> modelTypeList = new List<string> ();
			modelTypeList.Add (device.model);
			LHIFTTTRequestManager.instance.FetchCerternApplications (modelTypeList, (List<LHIFTApplication> applications, Exception error) => {

			});
		}

		/// <summary>
		/// The result always starts with one space, so with neither begin nor end set it is " ",
		/// which callers treat as blank through IsNullOrWhiteSpace. The weekday label comes from
		/// BeginWeek even when only an end time is set. Example: 7:05 to 22:30 on "1,2,3,4,5" gives
		/// " &lt;workday&gt; 07:05-22:30".
		/// </summary>
		public string FetchTimeDescript()
		{
			string time_descript = " ";
			if (hasBeginDate && hasEndDate) {
				time_descript += FetchWeekDescript () +" "+ string.Format ("{0:D2}:{1:D2}", BeginHour, BeginMinute )+ "-" +string.Format ("{0:D2}:{1:D2}", EndHour, EndMinute);
			} else if (hasBeginDate) {
				time_descript += FetchWeekDescript () +" "+ string.Format ("{0:D2}:{1:D2}", BeginHour, BeginMinute);
			} else if (hasEndDate) {
				time_descript += FetchWeekDescript () +" "+ string.Format ("{0:D2}:{1:D2}", EndHour, EndMinute);
			}
			return time_descript;
		}

		/// <summary>
		/// Only the exact strings "1,2,3,4,5,6,0", "1,2,3,4,5" and "6,0" become every day, workday
		/// and weekend labels. Any other order, such as "0,1,2,3,4,5,6", is listed day by day,
		/// numbers not in 0 to 6 are skipped, and "*" gives "".
		/// </summary>
		public string FetchWeekDescript(){
			if (string.IsNullOrEmpty (BeginWeek)) {
				return "";
			}
			string week_describ = "";
			if (BeginWeek == "1,2,3,4,5,6,0") {
				week_describ = LHAbstractLogicResources.Timer_Repeat_EveryDay;
			} else if (BeginWeek == "1,2,3,4,5") {
				week_describ = LHAbstractLogicResources.Timer_Repeat_Workday;
			} else if (BeginWeek == "6,0") {
				week_describ = LHAbstractLogicResources.Timer_Repeat_Weekend;
			} else if(BeginWeek == "*"){
				week_describ = "";
			} else {
				foreach (string number in BeginWeek.Split(',')) {
					if (number == "1") {
						week_describ += LHAbstractLogicResources.Timer_Repeat_Monday + ",";
					} else if(number == "2"){
						week_describ += LHAbstractLogicResources.Timer_Repeat_Tuesday + ",";
					}else if(number == "3"){
						week_describ += LHAbstractLogicResources.Timer_Repeat_Wednesday + ",";
					}else if(number == "4"){
						week_describ += LHAbstractLogicResources.Timer_Repeat_Thursday + ",";
					}else if(number == "5"){
						week_describ += LHAbstractLogicResources.Timer_Repeat_Friday + ",";
					}else if(number == "6"){
						week_describ += LHAbstractLogicResources.Timer_Repeat_Saturday + ",";
					}else if(number == "0"){
						week_describ += LHAbstractLogicResources.Timer_Repeat_Sunday+ ",";
					}
				}
				// When no day matched, a comma is added so that removing the last character still
				// works and the result becomes "".
				if (week_describ.Length == 0) {
					week_describ = ",";
				}
				week_describ = week_describ.Remove (week_describ.Length - 1);
			}
			return week_describ;
		}

		/// <summary>
		/// Indexes 0 to 6 stand for Monday through Sunday, and 1 marks a chosen day; the list needs
		/// at least seven items. Example: [1,0,1,0,0,0,1] gives "1,3,0", and no chosen days give
		/// "".
		/// </summary>
		public static string FetchRepeatStringContab(List<int> repeatGroup){
			string week_describ = "";
			if (repeatGroup [0] == 1) {
				week_describ =  "1" + ",";
			}
			if (repeatGroup [1] == 1) {
				week_describ +="2" + ",";
			}
			if (repeatGroup [2] == 1) {
				week_describ +="3" + ",";
			}
			if (repeatGroup [3] == 1) {
				week_describ += "4" + ",";
			}
			if (repeatGroup [4] == 1) {
				week_describ += "5"+ ",";
			}
			if (repeatGroup [5] == 1) {
				week_describ += "6" + ",";
			}
			if (repeatGroup [6] == 1) {
				week_describ += "0"+ ",";
			}
			if (week_describ.Length == 0) {
				week_describ = ",";
			}
			week_describ = week_describ.Remove (week_describ.Length - 1);
			return week_describ;
		}

		/// <summary>
		/// "" from the string form means no day was chosen, so it becomes the once label. Other
		/// mixes are listed in Monday to Sunday order.
		/// </summary>
		public static string FetchRepeatDescripContab(List<int> repeatGroup){
			string result = FetchRepeatStringContab (repeatGroup);
			string week_describ = "";
			switch (result) {
			case "1,2,3,4,5,6,0":
				week_describ = LHAbstractLogicResources.Timer_Repeat_EveryDay;
				break;
			case "1,2,3,4,5":
				week_describ = LHAbstractLogicResources.Timer_Repeat_Workday;
				break;
			case "6,0":
				week_describ = LHAbstractLogicResources.Timer_Repeat_Weekend;
				break;
			case "":
				week_describ = LHAbstractLogicResources.Timer_Repeat_Once;
				break;
			default:
				if (repeatGroup [0] == 1) {
					week_describ += LHAbstractLogicResources.Timer_Repeat_Monday + ",";
				} 
				if (repeatGroup [1] == 1) {
					week_describ += LHAbstractLogicResources.Timer_Repeat_Tuesday + ",";
				}
				if (repeatGroup [2] == 1) {
					week_describ += LHAbstractLogicResources.Timer_Repeat_Wednesday + ",";
				}
				if (repeatGroup [3] == 1) {
					week_describ += LHAbstractLogicResources.Timer_Repeat_Thursday + ",";
				}
				if (repeatGroup [4] == 1) {
					week_describ += LHAbstractLogicResources.Timer_Repeat_Friday + ",";
				}
				if (repeatGroup [5] == 1) {
					week_describ += LHAbstractLogicResources.Timer_Repeat_Saturday + ",";
				}
				if (repeatGroup [6] == 1) {
					week_describ += LHAbstractLogicResources.Timer_Repeat_Sunday+ ",";
				}
				if (week_describ.Length == 0) {
					week_describ = ",";
				}
				week_describ = week_describ.Remove (week_describ.Length - 1);
				break;
			}
			return week_describ;
		}

		/// <summary>
		/// A zero day or month is written as "*", and a null or empty week is written as "*".
		/// Example: minute 5, hour 7, week "1,2,3,4,5" and no date give "5 7 * * 1,2,3,4,5".
		/// </summary>
		private string fetchBeginCrontab(){
			string crontab = ""; 
			if(!hasBeginDate){
				return crontab;
			}
			crontab = string.Format ("{0} ", BeginMinute);
			crontab += string.Format ("{0} ", BeginHour);
			// With no weekday list the rule is one-off: if the time has already passed today
			// (compared as HHmm, e.g. 0930 >= 0905) it is dated tomorrow, otherwise today. The
			// check uses local time and overwrites BeginDay and BeginMonth on every read.
			if (BeginWeek == null) {
				DateTime now = DateTime.Now;
				string nowTime = now.Hour.ToString ("D2") + now.Minute.ToString ("D2");
				string beginTime = BeginHour.ToString ("D2") + BeginMinute.ToString ("D2");
				if (Convert.ToInt32 (nowTime) >= Convert.ToInt32 (beginTime)) {
					BeginMonth = now.AddDays (1).Month;
					BeginDay = now.AddDays (1).Day;
				} else {
					BeginMonth = now.Month;
					BeginDay = now.Day;
				}
			}
			if(BeginDay > 0){crontab += string.Format ("{0} ", BeginDay);}else{crontab += "* ";}
			if(BeginMonth > 0){crontab += string.Format ("{0} ", BeginMonth);}else{crontab += "* ";}
			// An empty BeginWeek also prints "*", but only null triggers the date fill above.
			if(!string.IsNullOrEmpty(BeginWeek)){crontab += BeginWeek;}else{crontab += "*";}
			return crontab;
		}

		/// <summary>
		/// Same as the begin builder, but works on the End fields, so reading EndCrontab can
		/// rewrite EndDay and EndMonth.
		/// </summary>
		private string fetchEndCrontab(){
			string crontab = ""; 
			if(!hasEndDate){
				return crontab;
			}
			crontab = string.Format ("{0} ", EndMinute);
			crontab += string.Format ("{0} ", EndHour);
			if (EndWeek == null) {
				DateTime now = DateTime.Now;
				string nowTime = now.Hour.ToString ("D2") + now.Minute.ToString ("D2");
				string endTime = EndHour.ToString ("D2") + EndMinute.ToString ("D2");
				if (Convert.ToInt32 (nowTime) >= Convert.ToInt32 (endTime)) {
					EndMonth = now.AddDays (1).Month;
					EndDay = now.AddDays (1).Day;
				} else {
					EndMonth = now.Month;
					EndDay = now.Day;
				}
			}
			if(EndDay > 0){crontab += string.Format ("{0} ", EndDay);}else{crontab += "* ";}
			if(EndMonth > 0){crontab += string.Format ("{0} ", EndMonth);}else{crontab += "* ";}
			if(!string.IsNullOrEmpty(EndWeek)){crontab += EndWeek;}else{crontab += "*";}
			return crontab;
		}

		/// <summary>
		/// The string has to split into exactly five parts on single spaces; any other count, for
		/// example from a double space, leaves the timer unchanged. "*" in the first four parts
		/// becomes 0, non-numeric text there makes Convert throw, and the week part is kept as
		/// text. Example: "30 8 * * 6,0" sets hour 8, minute 30, day and month 0, and week "6,0".
		/// </summary>
		private void ProcessContabToTimer(string contab,string type){
			string[] contabProgress = contab.Split (' ');
			int minute = 0;
			int hour = 0;
			int day = 0;
			int month = 0;
			string week = "*";
			if (contabProgress.Length == 5) {
				if(contabProgress[0] != "*"){minute = Convert.ToInt32 (contabProgress [0]);}
				if(contabProgress[1] != "*"){hour = Convert.ToInt32 (contabProgress [1]);}
				if(contabProgress[2] != "*"){day = Convert.ToInt32 (contabProgress [2]);}
				if(contabProgress[3] != "*"){month = Convert.ToInt32 (contabProgress [3]);}
				week = contabProgress[4];
				if (type == "begin") {
					hasBeginDate = true;
					BeginMinute = minute;
					BeginHour = hour;
					BeginDay = day;
					BeginMonth = month;
					// Because the week is stored as "*" rather than null, a parsed rule never gets
					// the one-off date fill when it is read back.
					BeginWeek = week;
				} else if (type == "end") {
					hasEndDate = true;
					EndMinute = minute;
					EndHour = hour;
					EndDay = day;
					EndMonth = month;
					EndWeek = week;
				}
			}
		}

		/// <summary>
		/// Writes into Params[0], so the condition must already hold at least one parameter.
		/// </summary>
		public void modifyCondition(LHIFTCondition cd){
			cd.appId ="0";
			cd.Params [0].value = BeginCrontab;
			cd.appType = AppType;
			cd.name = FetchTimeDescript();
		}

		/// <summary>
		/// Keeps the text before the first "(" and appends the new label in parentheses, so calling
		/// it again replaces the old label instead of stacking. Example: "Light(x)" with label "
		/// 07:05" becomes "Light( 07:05)", and with a blank label it becomes "Light"; cd.name must
		/// not be null.
		/// </summary>
		public void modifyPeriod(LHIFTCondition cd){
			cd.beginTimeBand = BeginCrontab;
			cd.endTimeBand = EndCrontab;
			var typeConAfterTrim = "(" + FetchTimeDescript() + ")";
			if (String.IsNullOrWhiteSpace(FetchTimeDescript())) 
			{
				typeConAfterTrim = ""; 
			}
			cd.name = cd.name.Split ('(')?[0] + typeConAfterTrim;
		}

		/// <summary>
		/// Copies the begin and end strings both onto the wrapper and onto the action or scene it
		/// wraps. showDetail and Detail may be null, but Name must not be null for a scene.
		/// </summary>
		public void ModifyActionScenePeriod(LHIFTActionScene actionScene){
			actionScene.beginTimeBand = this.BeginCrontab;
			actionScene.endTimeBand = this.EndCrontab;
			var typeConAfterTrim = "(" + FetchTimeDescript() + ")";
			if (String.IsNullOrWhiteSpace(FetchTimeDescript()))
			{
				typeConAfterTrim = ""; 
			}
			actionScene.showDetail = actionScene.showDetail?.Split ('(')?[0] + typeConAfterTrim;
			if (actionScene.RealData is LHIFTAction) {
				actionScene.Detail = actionScene.Detail?.Split ('(')?[0] + typeConAfterTrim;
				((LHIFTAction)(actionScene.RealData)).beginTimeBand = this.BeginCrontab;
				((LHIFTAction)(actionScene.RealData)).endTimeBand = this.EndCrontab;
			} else if (actionScene.RealData is LHIFTScene) {
				actionScene.Name = actionScene.Name.Split ('(')?[0] + typeConAfterTrim;
				((LHIFTScene)(actionScene.RealData)).beginTimeBand = this.BeginCrontab;
				((LHIFTScene)(actionScene.RealData)).endTimeBand = this.EndCrontab;
			}
		}


		public void ModifyActionPeriod(LHIFTAction ac){
			ac.beginTimeBand = this.BeginCrontab;
			ac.endTimeBand = this.EndCrontab;
		}

		public void ModifyScenePeriod(LHIFTScene scene){
			scene.beginTimeBand = this.BeginCrontab;
			scene.endTimeBand = this.EndCrontab;
		}

		/// <summary>
		/// Labels a rule string that has at least five parts and returns "" otherwise. The four
		/// cases are: all of minute, hour, day and month set, only the time set, or only month and
		/// day set. A parse failure is caught and returns "". Example: "5 7 3 9 *" gives
		/// "&lt;once&gt; 07:05-09:03".
		/// </summary>
		public static string GetTimeName(string linuxTime){
			if (string.IsNullOrWhiteSpace (linuxTime)) {
				return "";
			}
			var timeArr = linuxTime.Split (' ');
			if (timeArr == null || timeArr.Length < 5) {
				return "";
			}
			var beginMinuteStr = timeArr[0] ?? "0";
			var beginHourStr = timeArr[1] ?? "0";
			var beginDayStr = timeArr[2] ?? "0";
			var beginMonthStr = timeArr[3] ?? "0";
			var beginWeekStr = timeArr[4] ?? "0";
			var result = "";
			try {
				if (!beginHourStr.Equals ("*") && !beginMinuteStr.Equals ("*") && !beginMonthStr.Equals("*") && !beginDayStr.Equals("*")) 
				{
					// Zeros are added by hand because the D2 format has no effect on string
					// arguments.
					if (int.Parse (beginMinuteStr) < 10) {
						beginMinuteStr = "0" + beginMinuteStr;
					}
					if (int.Parse (beginHourStr) < 10) {
						beginHourStr = "0" + beginHourStr;
					}
					if (int.Parse (beginDayStr) < 10) {
						beginDayStr = "0" + beginDayStr;
					}
					if (int.Parse (beginMonthStr) < 10) {
						beginMonthStr = "0" + beginMonthStr;
					}
					result += GetWeekDescript(beginWeekStr) + " " +  string.Format ("{0:D2}:{1:D2}", beginHourStr, beginMinuteStr) + "-"  +string.Format ("{0:D2}:{1:D2}", beginMonthStr, beginDayStr);
				}
				else
				if (!beginHourStr.Equals ("*") && !beginMinuteStr.Equals ("*")) 
				{
					if (int.Parse (beginMinuteStr) < 10) {
						beginMinuteStr = "0" + beginMinuteStr;
					}
					if (int.Parse (beginHourStr) < 10) {
						beginHourStr = "0" + beginHourStr;
					}
					result += GetWeekDescript(beginWeekStr) + " " +  string.Format ("{0:D2}:{1:D2}", beginHourStr, beginMinuteStr);
				} 
				else if(!beginMonthStr.Equals("*") && !beginDayStr.Equals("*"))
				{
					if (int.Parse (beginDayStr) < 10) {
						beginDayStr = "0" + beginDayStr;
					}
					if (int.Parse (beginMonthStr) < 10) {
						beginMonthStr = "0" + beginMonthStr;
					}
					result += GetWeekDescript (beginWeekStr) + " " + string.Format ("{0:D2}:{1:D2}", beginMonthStr, beginDayStr);
				}
			} catch (Exception) {
			}
			return result;
		}

		/// <summary>
		/// Same mapping as FetchWeekDescript, except that "*" gives the once label instead of "".
		/// </summary>
		public static string GetWeekDescript(string BeginWeek){
			if (string.IsNullOrEmpty (BeginWeek)) {
				return "";
			}
			string week_describ = "";
			if (BeginWeek=="1,2,3,4,5,6,0") {
				week_describ = LHAbstractLogicResources.Timer_Repeat_EveryDay;
			} else if (BeginWeek == "1,2,3,4,5") {
				week_describ = LHAbstractLogicResources.Timer_Repeat_Workday;
			} else if (BeginWeek == "6,0") {
				week_describ = LHAbstractLogicResources.Timer_Repeat_Weekend;
			} else if(BeginWeek == "*"){
				week_describ = LHAbstractLogicResources.Timer_Repeat_Once;
			} else {
				foreach (string number in BeginWeek.Split(',')) {
					if (number == "1") {
						week_describ += LHAbstractLogicResources.Timer_Repeat_Monday + ",";
					} else if(number == "2"){
						week_describ += LHAbstractLogicResources.Timer_Repeat_Tuesday + ",";
					}else if(number == "3"){
						week_describ += LHAbstractLogicResources.Timer_Repeat_Wednesday + ",";
					}else if(number == "4"){
						week_describ += LHAbstractLogicResources.Timer_Repeat_Thursday + ",";
					}else if(number == "5"){
						week_describ += LHAbstractLogicResources.Timer_Repeat_Friday + ",";
					}else if(number == "6"){
						week_describ += LHAbstractLogicResources.Timer_Repeat_Saturday + ",";
					}else if(number == "0"){
						week_describ += LHAbstractLogicResources.Timer_Repeat_Sunday+ ",";
					}
				}
				if (week_describ.Length == 0) {
					week_describ = ",";
				}
				week_describ = week_describ.Remove (week_describ.Length - 1);
			}
			return week_describ;
		}

		/// <summary>
		/// Both strings must be non-blank. The weekday label is taken only from the begin string
		/// and is joined straight onto the times. Example: "0 8 * * 1,2,3,4,5" and "0 18 * *
		/// 1,2,3,4,5" give "&lt;workday&gt;08:00-18:00".
		/// </summary>
		public static string ConverPeriod(string beginLinuxTime,string endLinuxTime){
			if ( (string.IsNullOrWhiteSpace(beginLinuxTime)) ||	(string.IsNullOrWhiteSpace (endLinuxTime)))
			{
				return "";
			}
			return ConvertWeekTime(beginLinuxTime) + "" + ConvertBeginEndTime (beginLinuxTime) + "-" + ConvertBeginEndTime (endLinuxTime); 
		}

		public static string ConvertBeginEndTime(string time){
			if (string.IsNullOrWhiteSpace(time))
			{
				return "";
			}
			var timeArr = time.Split (' ');
			if (timeArr == null || timeArr.Length < 5) {
				return "";
			}
			var minuteStr = timeArr[0] ?? "";
			var hourStr = timeArr[1] ?? "";
			var minuteHourStr = "";
			// Unlike GetTimeName, nothing catches a failed int.Parse here, so a non-numeric minute
			// or hour throws.
			if (!hourStr.Equals ("*") && !minuteStr.Equals ("*")) {
				if (int.Parse (minuteStr) < 10) {
					minuteStr = "0" + minuteStr;
				}
				if (int.Parse (hourStr) < 10) {
					hourStr = "0" + hourStr;
				}
				minuteHourStr += string.Format ("{0:D2}:{1:D2}",  hourStr, minuteStr);
			}
			return minuteHourStr;
		}

		public static string ConvertWeekTime(string beginLinuxTime){
			if (string.IsNullOrWhiteSpace(beginLinuxTime))
			{
				return "";
			}
			var timeArr = beginLinuxTime.Split (' ');
			if (timeArr == null || timeArr.Length < 5) {
				return "";
			}
			var weekTime = timeArr[4] ?? "";
			var weekStr = GetWeekDescript (weekTime);
			return "" + weekStr;
		}

		/// <summary>
		/// Compares only the day of the month, then checks that the year and month match. A
		/// same-month date earlier than yesterday goes to the full format, and so does any date
		/// where the year or month differs, such as now on the 1st and the date on the 31st of the
		/// previous month, which makes beforeDay -30. Example: now the 15th, date the 14th of the
		/// same month gives "&lt;yesterday&gt; 10:20".
		/// </summary>
		public static string DateTimeToCommonDesc(DateTime dateTime){
			int beforeDay = DateTime.Now.Day - dateTime.Day;
			if (beforeDay < 1) {
				if (dateTime.Year == DateTime.Now.Year) {
					if (dateTime.Month == DateTime.Now.Month) {
						return dateTime.ToString ("HH:mm");
					}
				}
			} else if (beforeDay == 1) {
				if (dateTime.Year == DateTime.Now.Year) {
					if (dateTime.Month == DateTime.Now.Month) {
						return string.Format ("{0} {1}",LHAbstractLogicResources.Datetime_Yestoday, dateTime.ToString ("HH:mm"));
					}
				}
			} else {
				return dateTime.ToString ("yyyy-MM-dd HH:mm");
			}
			return dateTime.ToString ("yyyy-MM-dd HH:mm");
		}

		private readonly String PlugAppType = "";
	}

}

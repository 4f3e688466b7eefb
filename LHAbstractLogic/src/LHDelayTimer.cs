/*
 * Holds a delay as a trigger type, a unit and a count. The count is split into day, hour, minute
 * and second parts, and the setting is copied onto an action or an action scene.
 */
using System;
using Xamarin.Forms;
using LorlaRia;

namespace LHAbstractLogic
{
	public class LHDelayTimer
	{
		public static readonly String APPTYPE = "LocalDelayTime";
		public static readonly String DelayTimerImage = "control_delayed.png";
		public int DelayType;
		public int UnitType;

		public enum DelayTimeType{EDGE_TRIGGER, TIME_DELAY_TRIGGER};
		public enum TimeUnitType{MILL_SECOND, SECOND, MINUTE, HOUR, DAY};

		public int timeValue;
		public string name;
		public int timeInMillSeconds;
		public int timeofDay;
		public int timeofHour;
		public int timeofMinutes;
		public int timeofSeconds;


		public LHDelayTimer (int allSeconds = 0, int delayType = (int)DelayTimeType.TIME_DELAY_TRIGGER, int unitType = (int)TimeUnitType.SECOND) {
			UnitType = unitType;
			DelayType = delayType;
			timeInMillSeconds = allSeconds;
			InitTimer (timeInMillSeconds);
		}

		/// <summary>
		/// Treats the count as seconds, using 86400 per day and 3600 per hour. Example: 3725 gives
		/// 0 days, 1 hour, 2 minutes and 5 seconds.
		/// </summary>
		void InitTimer(int allSeconds){
			timeofDay = allSeconds / (86400);
			allSeconds %= (86400);

			timeofHour = allSeconds / (3600);
			allSeconds %= (3600);

			timeofMinutes = allSeconds / 60;
			allSeconds %= 60;

			timeofSeconds = allSeconds;
		}

		public void modifyAction(LHIFTAction action){
			action.delayTimeUnit = UnitType;
			action.delayType = DelayType;
			action.delayTime = timeInMillSeconds;
			InitTimer (timeInMillSeconds);
			// The action's type and name are overwritten only when its type is empty or already
			// this delay type, so other actions keep their own.
			if(String.IsNullOrEmpty(action.appType) || APPTYPE.Equals(action.appType)){
				action.appType = LHDelayTimer.APPTYPE;
				action.name = getDelayTimeDis ();
			}
		}

		public void modifyAction(LHIFTActionScene scene){
			scene.delayTimeUnit = UnitType;
			scene.delayType = DelayType;
			scene.delayTime = timeInMillSeconds;
		}

		/// <summary>
		/// Formats only the minute and second parts.
		/// </summary>
		public string getDelayTimeDis(){
			return string.Format("{0} {1} {2} {3}", this.timeofMinutes, LHAbstractLogicResources.Timer_Minute, this.timeofSeconds, LHAbstractLogicResources.Timer_Second);
		}
	}
}

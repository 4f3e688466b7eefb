/*
 * Turns attribute log records into display objects, either from a server dictionary or from a
 * local log-table row. Both classes find the attribute's position in LHAttributeType.AttributeName
 * and cast it to AType. They then rescale temperature and humidity values, which are stored in
 * hundredths. The simple log also truncates pressure. LHServiceLog can also render its millisecond
 * timestamp as a full date-time, a date, a time or a localized weekday name.
 */
using System;
using System.Collections.Generic;
using LorlaRia;

namespace LHAbstractLogic
{
    /// <summary>
    /// A log entry for a single attribute of one service, with its value scaled for display.
    /// </summary>
    public class LHServiceSimpleLog {

        public string AttrValue { set; get; }
        public string Time { set; get; }

        public string Attr { set; get; }


        public LHServiceSimpleLog() {
        }

      
		public LHServiceSimpleLog(Dictionary<string, object> rawData, string attr)
		{
            Time = LHValidation.ToString(rawData, "time");
            AttrValue = LHValidation.ToString(rawData, "value");
            // The attr argument only selects the scaling; this constructor never assigns the Attr
            // property, so it stays null.
            GetDescriptionFromAttrValue(attr);
		}

        /// <summary>
        /// Temperature and humidity arrive in hundredths, e.g. "2350" becomes "23.5"; pressure is
        /// only cut to a whole number, e.g. "100512.7" becomes "100512".
        /// </summary>
        private void GetDescriptionFromAttrValue(string attr)
        {
            // A name not in AttributeName gives -1, which matches no case, so AttrValue is left
            // unscaled.
            LHAttributeType.AType type_index = (LHAttributeType.AType)LHAttributeType.AttributeName.IndexOf(attr);
            switch (type_index)
            {
                case LHAttributeType.AType.temperature_value:
                    if (!string.IsNullOrWhiteSpace (AttrValue)) {
                        AttrValue = (((int)Convert.ToDouble(AttrValue))/100f).ToString ();
                    }
                    break;
                case LHAttributeType.AType.humidity_value:
                    if (!string.IsNullOrWhiteSpace (AttrValue)) {
                        AttrValue = (((int)Convert.ToDouble(AttrValue))/100f).ToString ();
                    }
                    break;
                // Pressure is not divided, only cut toward zero by the cast; LHServiceLog leaves
                // pressure unchanged.
                case LHAttributeType.AType.pressure_value:
                    if (!string.IsNullOrWhiteSpace (AttrValue)) {
                        AttrValue = ((int)Convert.ToDouble(AttrValue)).ToString ();
                    }
                    break;
                default:
                    break;
            }
        }
    }

    /// <summary>
    /// One service attribute log record; both data constructors scale AttrValue for display, so it
    /// no longer holds the raw server or table value.
    /// </summary>
    public class LHServiceLog
    {
		public enum TimeFormat{
			TimeFormat_Full   = 0, //2012-07-12 00:30:12
			TimeFormat_Day    = 1, //2012-07-12
			TimeFormat_Time   = 2, //00:30:12
			/// <summary>
			/// Week yields a weekday name rather than a numeric date.
			/// </summary>
			TimeFormat_Week   = 3
		};

		public string ServiceId { get; set;}

		public string Attr { get; set;}

		public string AttrValue { get; set;}

		public long TimeStamp { get; set; }

		public LHServiceLog ()
		{
		}

        /// <summary>
        /// Values from the local log table are scaled the same way as those from the server.
        /// </summary>
        public LHServiceLog(LHServiceLogDB db)
        {
            ServiceId = db.ServiceId;
            Attr = db.Attr;
            AttrValue = db.AttrValue;
            TimeStamp = db.TimeStamp;
            // Attr must be copied before this call, because the scaling looks up Attr to choose
            // the conversion.
            GetDescriptionFromAttrValue();
        }

		public LHServiceLog(Dictionary<string,object> rawData)
		{
            TimeStamp = LHValidation.ToLongInt (rawData, "time");
			ServiceId = LHValidation.ToString (rawData, "sid");
			AttrValue = LHValidation.ToString (rawData, "value");
			Attr = LHValidation.ToString (rawData, "attr");
			// Runs last because the lookup reads Attr and then scales AttrValue, and both are
			// assigned just above.
			GetDescriptionFromAttrValue();
		}

		/// <summary>
		/// Values above 3 return an empty string; negative values match no case and also give an
		/// empty string.
		/// </summary>
		public string GetTimeString(int formatValue = 0)
		{
			if (formatValue > 3) {
				return "";
			}
			TimeFormat formatIndex = (TimeFormat)formatValue;

			string tsString = "";
			// TimeStamp is taken as milliseconds, as the converter's name indicates.
			DateTime result = LHTimeUtils.JavaTimeMills2DateTime (TimeStamp);

			switch (formatIndex) {
			case TimeFormat.TimeFormat_Full:
				tsString = result.ToString ("yyyy-MM-dd HH:mm:ss");
				break;
			case TimeFormat.TimeFormat_Day:
				tsString = result.ToString ("yyyy-MM-dd");
				break;
			case TimeFormat.TimeFormat_Time:
				tsString = result.ToString ("HH:mm:ss");
				break;
			case TimeFormat.TimeFormat_Week:
				DayOfWeek week = result.DayOfWeek;
				// Each of the seven days maps to its localized repeat-timer label.
				if (week == DayOfWeek.Sunday) {
					tsString = LHAbstractLogicResources.Timer_Repeat_Sunday;
				} else if (week == DayOfWeek.Monday) {
					tsString = LHAbstractLogicResources.Timer_Repeat_Monday;
				} else if (week == DayOfWeek.Tuesday) {
					tsString = LHAbstractLogicResources.Timer_Repeat_Tuesday;
				} else if (week == DayOfWeek.Wednesday) {
					tsString = LHAbstractLogicResources.Timer_Repeat_Wednesday;
				} else if (week == DayOfWeek.Thursday) {
					tsString = LHAbstractLogicResources.Timer_Repeat_Thursday;
				} else if (week == DayOfWeek.Friday) {
					tsString = LHAbstractLogicResources.Timer_Repeat_Friday;
				} else if (week == DayOfWeek.Saturday) {
					tsString = LHAbstractLogicResources.Timer_Repeat_Saturday;
				}
				break;
			default:
				break;
			}
			return 	tsString;
		}

		public override string ToString ()
		{
			// GetTimeString with no argument uses format 0, so the timestamp shows as yyyy-MM-dd
			// HH:mm:ss.
			return string.Format ("[LHServiceLog: ServiceId={0}, Attr={1}, AttrValue={2}, TimeStamp={3}]", 
			                      ServiceId, Attr, AttrValue, GetTimeString());
		}

		/// <summary>
		/// Uses Convert.ToInt32, so here a decimal string such as "2350.5" throws, while the simple
		/// log truncates it.
		/// </summary>
		private void GetDescriptionFromAttrValue()
		{
			LHAttributeType.AType type_index = (LHAttributeType.AType)LHAttributeType.AttributeName.IndexOf(Attr);
			switch (type_index)
			{
				case LHAttributeType.AType.temperature_value:
					if (!String.IsNullOrWhiteSpace (AttrValue)) {
                        // Dividing the int by 100f keeps the fraction, e.g. "5" becomes 0.05 and
                        // "-125" becomes -1.25.
                        AttrValue = (Convert.ToInt32 (AttrValue)/100f).ToString ();
					}
				break;
				case LHAttributeType.AType.humidity_value:
					if (!String.IsNullOrWhiteSpace (AttrValue)) {
                            AttrValue = (Convert.ToInt32(AttrValue)/100f).ToString ();
					}
				break;
				default:
				break;
			}
		}
    }
}

/*
 * A member-free subclass of LHDeviceSensorWeather; both constructors simply defer to the base.
 */
using System.Collections.Generic;

namespace LHAbstractLogic
{
	public class LHDeviceSensorWeatherAq: LHDeviceSensorWeather
	{
		public LHDeviceSensorWeatherAq ()
		{
		}

		public LHDeviceSensorWeatherAq(Dictionary<string,object> rawData) : base(rawData)
		{

		}
	}
}

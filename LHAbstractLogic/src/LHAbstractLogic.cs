/*
 * Holds start-up options: a static flag that the device list parser checks before caching, and the
 * locale, which may be null, passed to LHAbLocalize.
 */
using System.Globalization;
using LorlaRia;

namespace LHAbstractLogic
{
	public class LHAbstractLogic
	{
		public LHAbstractLogic(){}

		public static bool IsCacheEngineStart { get; set;}

		public static void Init(bool startCacheEngine = false, CultureInfo currentCi = null){
			IsCacheEngineStart = startCacheEngine;

			LHAbLocalize.SetLocale(currentCi);
		}
			
	}
}

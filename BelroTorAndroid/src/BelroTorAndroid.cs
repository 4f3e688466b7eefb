/*
 * Static shared state: one process-wide ActionBar list and an assembly-settable Resource object.
 */
using System.Collections.Generic;
using Android.Support.V7.App;

namespace BelroTorAndroid
{
	public class BelroTorAndroid
	{
		public BelroTorAndroid()
		{
		}

		public static List<ActionBar> ActionBarList = new List<ActionBar>();
		public static object Resource { get; internal set; }
	}
}

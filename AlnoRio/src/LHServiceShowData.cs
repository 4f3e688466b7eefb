/*
 * Groups service display entries under a title for a grouped list; each entry carries a name, a
 * service id, and switch and visibility flags.
 */
using System.Collections.Generic;
using LorlaRia;

namespace AlnoRio
{
	public class LHServiceShowDataList : List<LHServiceShowData>
	{
		public string Title { get; set; }

		public static IList<LHServiceShowDataList> All { get; private set; }

		public LHServiceShowDataList(string title)
		{
			Title = title;
			// A null or empty title becomes a single space, so the group header string is never
			// empty.
			if (string.IsNullOrEmpty(Title))
			{
				Title = " ";
			}
		}
	}
	public class LHServiceShowData : LHBaseData
	{
		public bool IsSwitch { get; set; }
		public string Name { get; set; }
		public string ServiceId { get; set; }
		public bool IsShow { get; set; }
	}
}

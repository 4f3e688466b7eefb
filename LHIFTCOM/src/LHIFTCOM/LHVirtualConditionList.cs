/*
 * Holds a list of virtual conditions under a title. The title defaults to a single space, and any
 * null or empty title becomes one too.
 */
using System.Collections.Generic;
using static PRIDATIA.LHIFTResources;

namespace LHIFTCOM
{
	public class LHVirtualConditionList:List<LHVirtualCondition>
	{
		public LHVirtualConditionList (string title=" ")
		{
			Title = title;
			if (string.IsNullOrEmpty (Title)) {
				Title = " ";
			}
		}

		public string Title { get; set; }

		public static IList<LHVirtualConditionList> All { get ; private set; }

	}
}

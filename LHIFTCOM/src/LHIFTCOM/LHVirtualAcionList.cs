/*
 * Holds a list of virtual actions with a title, where a null or empty title becomes a single
 * space. IsGroup is a string flag stored untouched.
 */
using System.Collections.Generic;
using static PRIDATIA.LHIFTResources;

namespace LHIFTCOM
{
	public class LHVirtualAcionList:List<LHVirtualAction>
	{
		public LHVirtualAcionList (string title=" ")
		{
			Title = title;
			if (string.IsNullOrEmpty (Title)) {
				Title = " ";
			}
		}

		public string IsGroup { get; set; }

		public string Title { get; set; }

		public static IList<LHVirtualAcionList> All { get; private set; }
	}
}

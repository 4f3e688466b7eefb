/*
 * Holds a list of virtual music parameters under a title. A null or empty title is replaced by a
 * single space.
 */
using System.Collections.Generic;
using static PRIDATIA.LHIFTResources;

namespace LHIFTCOM
{
	public class LHVirtualMusicList:List<LHVirtualMusicParam>
	{
		public LHVirtualMusicList (string title=" ")
		{
			Title = title;
			if (string.IsNullOrEmpty (Title)) {
				Title = " ";
			}
		}

		public string Title { get; set; }

		public static IList<LHVirtualMusicList> All { get ; private set; }

	}
}

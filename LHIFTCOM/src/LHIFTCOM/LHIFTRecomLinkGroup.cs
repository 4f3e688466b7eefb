/*
 * Holds linkage groups in a list with a title. The title defaults to an empty string and is stored
 * as given, null included.
 */
using System.Collections.Generic;
using static PRIDATIA.LHIFTResources;
using LHAbstractLogic;

namespace LHIFTCOM
{ 
	public class LHIFTRecomLinkGroup : List<LHIFTLinkageGroup>
	{
		public LHIFTRecomLinkGroup (string title="")
		{
			Title = title;
		}

		public string Title { get; set; }

		public static IList<LHIFTRecomLinkGroup> All { get ; private set; }
	}
}

/*
 * Groups recommended scenes under a title for a grouped list.
 */
using System.Collections.Generic;
using LHAbstractLogic;
using static PRIDATIA.LHIFTResources;

namespace LHIFTCOM
{
	public class LHIFTVirtualRecomSceneList : List<LHIFTScene>
	{
		/// <summary>
		/// An empty title becomes a single space.
		/// </summary>
		public LHIFTVirtualRecomSceneList (string title = "")
		{
			Title = title;
			// A null title passed in explicitly also becomes a single space.
			if (string.IsNullOrEmpty (Title)) {
				Title = " ";
			}
		}

		public string Title { get; set; }

		public static IList<LHIFTVirtualRecomSceneList> All { get ; private set; }
	}
}

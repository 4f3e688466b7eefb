/*
 * Holds a list of devices tagged with a title, a position type and a position id. Both
 * constructors replace a null or empty title with a single space.
 */
using System.Collections.Generic;
using LHAbstractLogic;
using static PRIDATIA.LHIFTResources;

namespace LHIFTCOM
{
	public class LHIFTScenePositionDevice : List<LHDeviceBase>
	{
		public LHIFTScenePositionDevice ()
		{
			// The check always passes here, so this constructor always yields a title of one
			// space.
			Title = "";
			if (string.IsNullOrEmpty (Title)) {
				Title = " ";
			}
		}

		public LHIFTScenePositionDevice (string title, string positionType, string positionId)
		{
			Title = title;
			PositionId = positionId;
			PositionType = positionType;
			if (string.IsNullOrEmpty (Title)) {
				Title = " ";
			}
		}

		public string Title { get; set; }

		public string PositionType{ get; set; }

		public string PositionId{ get; set; }

		public static IList<LHIFTScenePositionDevice> All { get ; private set; }
	}
}

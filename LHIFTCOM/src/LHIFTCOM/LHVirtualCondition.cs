/*
 * Wraps a trigger condition as a checkable list row and keeps the original in realCondition.
 */
using LHAbstractLogic;
using LorlaRia;
using LorlaRia.LHValueObject;

namespace LHIFTCOM
{
	public class LHVirtualCondition:LHBaseData
	{
		public string Title { get; set; }

		public string CheckedIcon { get; set; }

		public LHIFTCondition realCondition;

		/// <summary>
		/// Same checked-icon and blank-title rule as LHVirtualAction.
		/// </summary>
		public LHVirtualCondition (LHIFTCondition condition,bool hasChecked=false)
		{
			if (hasChecked) {
				CheckedIcon = "ld_0.png";
			} else {
				CheckedIcon = "";
			}
			// condition must not be null, because its name is read before anything is stored.
			Title = condition.name;
			realCondition = condition;
			if (string.IsNullOrEmpty (Title)) {
				Title = " ";
			}
		}

	}
}

/*
 * Wraps an action for display. The title comes from the action's name, with a blank name replaced
 * by a space. CheckedIcon is set once from hasChecked, and the action itself is kept in
 * realAction.
 */
using LorlaRia;
using LHAbstractLogic;

namespace LHIFTCOM
{
	public class LHVirtualAction:LHBaseData
	{
		public string Title { get; set; }

		public string CheckedIcon { get; set; }

		public LHIFTAction realAction;

		public LHVirtualAction (LHIFTAction action,bool hasChecked=false)
		{
			if (hasChecked) {
				CheckedIcon = "ld_0.png";
			} else {
				CheckedIcon = "";
			}
			Title = action.name;
			realAction = action;
			if (string.IsNullOrEmpty (Title)) {
				Title = " ";
			}
		}
	}
}

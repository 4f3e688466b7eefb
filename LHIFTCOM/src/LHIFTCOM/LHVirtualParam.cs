/*
 * Presents one parameter value with its unit as a checkable item. The check icon follows
 * HasChecked, and the wrapped parameter is kept in RealParams.
 */
using LHAbstractLogic;

namespace LHIFTCOM
{
	public class LHVirtualParam
	{
		private bool hasChecked;
		public LHIFTParams RealParams;

		public LHVirtualParam (LHIFTParams param,bool hasChecked)
		{
			HasChecked = hasChecked;
			if (hasChecked) {
				CheckedIcon = "ld_0.png";
			} else {
				CheckedIcon = "";
			}
			// The title is the value, a space, then the unit, so value "25" and unit "%" give "25
			// %". A null unit leaves a trailing space.
			Title = param.value+" "+param.paramUnit;
			RealParams = param;
		}

		public string Title { get; set; }

		public string CheckedIcon { get; set; }

		public bool HasChecked {
			get {
				return hasChecked;
			}
			// The setter updates CheckedIcon every time it is called, so changing the check state
			// later never needs the icon set by hand.
			set {
				hasChecked = value;
				if (hasChecked) {
					CheckedIcon = "ld_0.png";
				} else {
					CheckedIcon = "";
				}
			}
		}

		public override string ToString ()
		{
			return string.Format ("[LHVirtualParam: Title={0}, CheckedIcon={1}, HasChecked={2}]", Title, CheckedIcon, HasChecked);
		}
	}
}

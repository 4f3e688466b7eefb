/*
 * Presents one parameter value as a selectable item, with a check icon that follows HasChecked.
 * The title is looked up from the parameter's enum table.
 */
using System;
using LHAbstractLogic;
using LorlaRia;

namespace LHIFTCOM
{
	public class LHVirtualMusicParam:LHBaseData
	{
		private bool hasChecked;
		public LHIFTParams RealParams;

		public LHVirtualMusicParam (LHIFTParams param,bool hasChecked)
		{
			HasChecked = hasChecked;
			if (hasChecked) {
				CheckedIcon = "ld_0.png";
			} else {
				CheckedIcon = "";
			}
			// Index is the raw parameter value, and it is matched against the string form of each
			// enum value.
			Index = param.value;

			// Title becomes the key whose value's string equals Index. If several keys match, the
			// last one wins, and if none match, Title stays null.
			foreach (var key in param.enums.Keys) {
				if (param.enums [key].ToString().Equals (Index)) {
					Title = key;
				}
			}
			RealParams = param;
		}

		/// <summary>
		/// This constructor leaves every member at its default, so RealParams, Title and Index are
		/// null.
		/// </summary>
		public LHVirtualMusicParam ()
		{
			
		}

		public string Title { get; set; }

		public string Index { get; set; }

		public string CheckedIcon { get; set; }

		public bool IsAdd;

		/// <summary>
		/// Setting HasChecked keeps CheckedIcon in step: "ld_0.png" when true and empty when false.
		/// </summary>
		public bool HasChecked {
			get {
				return hasChecked;
			}
			set {
				hasChecked = value;
				if (hasChecked) {
					CheckedIcon = "ld_0.png";
				} else {
					CheckedIcon = "";
				}
			}
		}

		public bool IsNoReuseInAndroid { get; set; }

		public string SubTitle { get; set; }

	}
}

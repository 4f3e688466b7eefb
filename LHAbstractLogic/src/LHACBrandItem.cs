/*
 * Holds one air-conditioner brand entry: a remote number, a Chinese and an English name, a brand
 * id and a checked flag. It is built from a dictionary using the keys "number", "name", "eng_name"
 * and "brand_id", and it is written back with the same keys.
 */
using System;
using System.Collections.Generic;

namespace LHAbstractLogic
{
	public class LHACBrandItem : LorlaRia.LHBaseData
	{
		public int remoteNumber { get; set; }
		public string name { get; set; }
		public string engName { get; set; }
		public int brandID { get; set; }
		public string CheckedIcon { get; set; }
		bool hasChecked;

		/// <summary>
		/// Setting this also sets CheckedIcon: true gives "ld_0.png" and false gives an empty
		/// string, so the icon always follows the flag.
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

		public LHACBrandItem()
			: base()
		{
		}

        public LHACBrandItem(Dictionary<string, object> obj)
			: base(){
			object value;
			// Missing keys leave the defaults. A value that is present but not numeric, or not a
			// string for the name keys, throws from Convert or the cast.
			if (obj.TryGetValue("number", out value)) {
				remoteNumber = Convert.ToInt32(value);
			}

			if (obj.TryGetValue("name", out value)) {
				name = (string)value;
			}

			if (obj.TryGetValue("eng_name", out value)) {
				engName = (string)value;
			}

			if (obj.TryGetValue("brand_id", out value)) {
				brandID = Convert.ToInt32(value);
			}

			HasChecked = false;
		}

        /// <summary>
        /// Only the four remote fields are written, so the checked state and icon are lost on a
        /// round trip.
        /// </summary>
        public Dictionary<string, object> JsonObject(){
            Dictionary<string, object> jsonObj = new Dictionary<string, object>();
			jsonObj.Add("number", remoteNumber);
			jsonObj.Add("name", name);
			jsonObj.Add("eng_name", engName);
			jsonObj.Add("brand_id", brandID);
			return jsonObj;
		}
	}
}

/*
 * Saves and restores an air-conditioner state for each signed-in user and device through
 * LHStoreWithText. The key is built from the user id and the device id. SetACStateCache writes
 * eight fields to a dictionary, and FetchACStateCache reads the same eight names back into a new
 * LHACState. Both methods do nothing when there is no user id.
 */
using System.Collections.Generic;
using LorlaRia;

namespace LHAbstractLogic
{
	public class LHACStateCache
	{
        public LHACStateCache()
        {
        }

		/// <summary>
		/// An empty result means "no user", and both callers check for length zero. For user "u1"
		/// the result is "/LHAbstractLogic/u1/ACState".
		/// </summary>
		private static string getCacheKey()
		{
			if (string.IsNullOrEmpty(LHUser.instance.UserId))
			{
				return string.Empty;
			}
			return "/LHAbstractLogic/" + LHUser.instance.UserId + "/ACState";
		}

        public static LHACState FetchACStateCache(string did)
        {
            string key = getCacheKey();
            if (key.Length == 0)
            {
                return null;
            }

            // For example, device "d9" gives "/LHAbstractLogic/u1/ACState_d9", so each device has
            // its own entry.
            string cacheKey = key + "_" + did;

            // With no stored file the result is null, the same as with no user.
            if (LHStoreWithText.IsFileExist(cacheKey))
			{
                Dictionary<string, object> acstateData = LHStoreWithText.LoadText<Dictionary<string, object>>(cacheKey);
                // The restored state has an empty device id, and the model is fixed to
                // "prisalin.acpartner" whatever device was saved.
                return new LHACState("", "prisalin.acpartner") {
                    Mode = LHValidation.ToInt(acstateData, "Mode"),
                    Temp = LHValidation.ToInt(acstateData, "Temp"),

                    Power = LHValidation.ToInt(acstateData, "Power"),
                    Sweep = LHValidation.ToInt(acstateData, "Sweep"),
                    brand_id = LHValidation.ToInt(acstateData, "brand_id"),

                    WindSpeed = LHValidation.ToInt(acstateData, "WindSpeed"),
                    remote_id = (ulong)LHValidation.ToLongInt(acstateData, "remote_id"),
                    status_type = LHValidation.ToInt(acstateData, "status_type")
                };
			}
			return null;
		}

        /// <summary>
        /// A null state or a missing user id returns without writing anything.
        /// </summary>
        public static void SetACStateCache(LHACState acstate, string did)
        {
            if (acstate == null)
            {
                return;
            }

			string key = getCacheKey();
            if (key.Length == 0 || acstate == null)
            {
				return;
			}

            string cacheKey = key + "_" + did;

            // The key names here must match the ones read in FetchACStateCache, or the restored
            // fields come back as whatever LHValidation returns for a missing key.
            Dictionary<string, object> data = new Dictionary<string, object>();
            data.Add("Temp", acstate.Temp);
            data.Add("Mode", acstate.Mode);
            data.Add("Power", acstate.Power);

            data.Add("Sweep", acstate.Sweep);
            data.Add("brand_id", acstate.brand_id);
            data.Add("WindSpeed", acstate.WindSpeed);

			// remote_id is an unsigned long. It is read back through ToLongInt and cast to ulong.
			data.Add("remote_id", acstate.remote_id);
			data.Add("status_type", acstate.status_type);

            LHStoreWithText.SaveText<Dictionary<string, object>>(cacheKey, data);
        }
    }
}

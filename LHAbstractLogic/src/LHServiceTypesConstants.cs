/*
 * Holds one shared in-memory list of service types, set by UpdateCachedTypes or read from the file
 * cache whenever it is still unset; CachedTypes never returns null.
 */
using System.Collections.Generic;
using LorlaRia;

namespace LHAbstractLogic
{
	public class LHServiceTypesConstants
	{
		public static readonly LHServiceTypesConstants Instance = new LHServiceTypesConstants ();

		List<LHServiceType> cachedTypes;

		public LHServiceTypesConstants ()
		{
		}

		public void UpdateCachedTypes(List<LHServiceType> types)
		{
			// Copies the list, so later edits to the caller's list do not change this one.
			cachedTypes = new List<LHServiceType>(types);
		}

		public List<LHServiceType> CachedTypes {
			get {
				if (cachedTypes == null)
				{
					cachedTypes = LHServiceCache.FetchServiceTypesCache ();
				}
				return cachedTypes ?? new List<LHServiceType> ();
			}
		}
	}
}

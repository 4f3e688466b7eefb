/*
 * Registers Java package to managed type mappings with TypeManager; both arrays are empty, so
 * nothing is registered.
 */
using System;
using Android.Runtime;

namespace Java.Interop {
	internal class __TypeRegistrations {
		public static void RegisterPackages ()
		{
			global::Java.Interop.TypeManager.RegisterPackages (
					new string[]{
					},
					new global::System.Converter<string, global::System.Type>[]{
					});
		}

		private static Type Lookup (string[] mappings, string javaType)
		{
			string managedType = global::Java.Interop.TypeManager.LookupTypeMapping (mappings, javaType);
			// An unmapped Java type yields null instead of a Type lookup.
			if (managedType == null)
				return null;
			return System.Type.GetType (managedType);
		}
	}
}

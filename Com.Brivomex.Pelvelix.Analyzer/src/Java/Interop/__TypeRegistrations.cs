/*
 * Registers package-to-type lookups with TypeManager; both arrays are empty, so no mappings are
 * added.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Interop {
	
	internal class __TypeRegistrations {
		
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
					new string[] { },
					new Converter<string, Type> [] { }
			);
		}
		
		/// <summary>
		/// Returns null when TypeManager finds no mapping for javaType, or when Type.GetType cannot
		/// resolve the matched name.
		/// </summary>
		static Type Lookup (string[] mappings, string javaType)
		{
			string match = TypeManager.LookupTypeMapping (mappings, javaType);
			if (match == null) {
				return null;
			}
			return Type.GetType (match);
		}
		
		public __TypeRegistrations ()
		{
		}
	}
}

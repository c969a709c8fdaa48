/*
 * Registers no Java package mappings, since both arrays are empty. Lookup turns a mapped Java type
 * name into a managed Type, or returns null.
 */
using System;
using Android.Runtime;

namespace Java.Interop {
	internal class __TypeRegistrations {
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
					new string[]{
					},
					new Converter<string, Type>[]{
					});
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			string type = TypeManager.LookupTypeMapping (mappings, javaType);
			return type == null ? null : Type.GetType (type);
		}
	}
}

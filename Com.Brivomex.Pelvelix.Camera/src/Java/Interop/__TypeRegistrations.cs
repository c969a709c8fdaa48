/*
 * Registers empty package-mapping and converter lists with TypeManager; Lookup resolves a Java
 * type name through a mapping list to a managed Type, or returns null.
 */
using System;
using System.Linq;
using Android.Runtime;

namespace Java.Interop {
	internal class __TypeRegistrations {
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages(
					new string[] { // mappings for legacy invoker support
					},
					new Converter<string, Type> [] {
					}
			);
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			var assemblyQualifiedName = TypeManager.LookupTypeMapping (mappings, javaType);

			if (assemblyQualifiedName == null)
				return null;

			return Type.GetType (assemblyQualifiedName);
		}
	}
}

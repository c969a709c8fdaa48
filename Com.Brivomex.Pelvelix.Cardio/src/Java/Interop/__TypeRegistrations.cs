/*
 * Registers Java package type mappings with TypeManager, with empty lists here, and resolves a
 * Java type name through a mapping table.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;

namespace Java.Interop {
	partial class __TypeRegistrations {
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
					new string[]{
					},
					new Converter<string, Type> [] {
					}
			);
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			string assemblyQualifiedName = TypeManager.LookupTypeMapping (mappings, javaType);
			// Without a mapping, null is returned and Type.GetType is not called.
			if (assemblyQualifiedName == null)
				return null;
			return Type.GetType (assemblyQualifiedName);
		}
	}
}

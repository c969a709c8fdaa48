// Stands in for Mono.Android's Java.Interop.TypeManager (Java class name -> managed type): plain
// stand-in; the mapping lookup works.
using System;

namespace Java.Interop
{
	public static class TypeManager
	{
		// No Java class ever asks for its managed type here, so the lookups are not kept.
		public static void RegisterPackages (string[] packages, Converter<string, Type>[] lookups)
		{
		}

		// Each mapping is "java/name:Managed.Type"; a slash in the managed part marks a nested type.
		public static string LookupTypeMapping (string[] mappings, string javaType)
		{
			foreach (var mapping in mappings) {
				int colon = mapping.IndexOf (':');
				if (colon > 0 && string.CompareOrdinal (mapping, 0, javaType, 0, colon) == 0 && javaType.Length == colon)
					return mapping.Substring (colon + 1).Replace ('/', '+');
			}
			return null;
		}
	}
}

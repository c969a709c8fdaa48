/*
 * Registers mappings from Java package types to managed types at startup; both lists passed here
 * are empty, so nothing is registered.
 */
#pragma warning disable 1591

namespace Java.Interop {
	internal class __TypeRegistrations {
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
				new string[]{
				}, 
				new global::System.Converter<string, global::System.Type>[]{
				}
			);
		}
		/// <summary>
		/// Maps a Java type name to a managed type name through `mappings` and returns null when no
		/// mapping exists.
		/// </summary>
		static global::System.Type Lookup (string[] mappings, string javaType)
		{
			var type = TypeManager.LookupTypeMapping (mappings, javaType);
			if (type == null) return null;
			return global::System.Type.GetType (type);
		}
	}
}
#pragma warning restore 1591

/*
 * Registers Java-package-to-managed-type mappings with TypeManager, and both arrays are empty.
 */
using System;

#pragma warning disable

namespace Java.Interop
{
    internal class __TypeRegistrations
    {
        public static void RegisterPackages ()
        {
            TypeManager.RegisterPackages(
                new string[] {
                },
                new Converter<string, Type> [] {
                }
            );
        }

        /// <summary>
        /// This returns null when TypeManager finds no mapping; otherwise the mapped name is
        /// resolved through Type.GetType.
        /// </summary>
        static Type Lookup (string[] mappings, string javaType)
        {
            var type = TypeManager.LookupTypeMapping (mappings, javaType);
            if (type == null)
                return null;
            return Type.GetType (type);
        }
    }
}

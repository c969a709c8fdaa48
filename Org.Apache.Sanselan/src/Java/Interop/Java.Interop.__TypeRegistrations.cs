/*
 * Tells the interop type manager which managed type to use for each Java class in the tiff
 * constants package, so Java objects of those classes can be wrapped correctly. RegisterPackages
 * hands over one lookup callback for the package. The callback builds its mapping table on first
 * use and resolves each Java name through Lookup.
 */
using System;

namespace Java.Interop
{
    internal class __TypeRegistrations
    {
        static string[] package_org_apache_sanselan_formats_tiff_constants_mappings;

        public static void RegisterPackages()
        {
            TypeManager.RegisterPackages(
                new string[] { "org/apache/sanselan/formats/tiff/constants" },
                new Converter<string, Type>[] { new Converter<string, Type>(lookup_org_apache_sanselan_formats_tiff_constants_package) });
        }

        /// <summary>
        /// Returns null when the Java name has no entry, and also when Type.GetType cannot load the
        /// mapped managed type.
        /// </summary>
        static Type Lookup(string[] mappings, string javaType)
        {
            string managedType = TypeManager.LookupTypeMapping(mappings, javaType);
            if (managedType == null)
                return null;
            return Type.GetType(managedType);
        }

        static Type lookup_org_apache_sanselan_formats_tiff_constants_package(string klass)
        {
            // The table is built on the first lookup and kept for later ones; each entry is a Java
            // class name and a managed type name, separated by a colon.
            if (package_org_apache_sanselan_formats_tiff_constants_mappings == null)
            {
                package_org_apache_sanselan_formats_tiff_constants_mappings = new string[]
                {
                    "org/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType:Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType",
                    "org/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType$Image:Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType/Image",
                    "org/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType$Special:Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType/Special",
                };
            }
            return Lookup(package_org_apache_sanselan_formats_tiff_constants_mappings, klass);
        }

        public __TypeRegistrations()
        {
        }
    }
}

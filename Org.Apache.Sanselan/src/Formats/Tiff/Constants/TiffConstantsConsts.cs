/*
 * Deprecated alias registered to the same Java constants class; it inherits every TagInfo
 * property, and its private constructor prevents outside subclassing.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Constants
{
    [Register("org/apache/sanselan/formats/tiff/constants/TiffConstants", DoNotGenerateAcw = true)]
    [Obsolete("Use the 'TiffConstants' type. This type will be removed in a future release.")]
    public abstract class TiffConstantsConsts : TiffConstants
    {
        private TiffConstantsConsts()
        {
        }
    }
}

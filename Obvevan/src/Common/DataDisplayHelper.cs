/*
 * Looks up display text for a raw enum value in the session's accordion configuration, keyed first
 * by property and then by value.
 */
using Obvevan.Model;

using Xamarin.Forms;

namespace Obvevan.Common
{
    public partial class DataDisplayHelper
    {
        private string GetEnumValue(string enumValue, string property)
        {
            dynamic enumValues = Model.DataModels.Instance.ObvevanSessionConfig.providerConfig.accordionConfiguration.values.@enum;
            // The property entry is null-checked before it is indexed by value; if either lookup
            // yields null, the result is an empty string.
            dynamic displayValue = enumValues[property] != null && enumValues[property][enumValue] != null
                ? enumValues[property][enumValue]
                : string.Empty;

            return displayValue;
        }
    }
}

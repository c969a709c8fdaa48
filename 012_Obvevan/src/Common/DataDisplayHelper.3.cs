using Newtonsoft.Json.Linq;
using Obvevan.Model;
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace Obvevan.Common
{
    public partial class DataDisplayHelper
    {
        #region SetLabel
        /// <summary>
        /// Members of the label are bound at runtime through dynamic, so a misspelled or absent
        /// field fails only when this method runs, never at compile time.
        /// </summary>
        private void SetLabel(dynamic label, Model.InterpretDataSourceModel.AccordianLabelList accordianLabelList, string subType = "")
        {
            // Skips the default pair and entries without a value, so empty entries add no label.
            if (!label.Equals(default(KeyValuePair<string, JToken>)) && label.Value != null)
            {
                Model.InterpretDataSourceModel.AccordianLabel accordianLabel = new Model.InterpretDataSourceModel.AccordianLabel();
                accordianLabel.Name = label.Name;
                accordianLabel.DataType = label.dataType.Value;
                accordianLabel.Title = label.title.Value;
                accordianLabel.DisplayRule = label.displayRule.Value;
                // A null value converts to false, but a string other than "true" or "false"
                // throws.
                accordianLabel.Excluded = Convert.ToBoolean(label.excluded.Value);
                accordianLabel.VariableNames = label.variableNames.Value;
                // Comes from the caller, not the entry, and is empty when no subtype is passed.
                accordianLabel.Type = subType;
                accordianLabel.Order = label.orderNo.Value;

                accordianLabelList.AccordianLabels.Add(accordianLabel);
            }
        }
        #endregion
    }
}

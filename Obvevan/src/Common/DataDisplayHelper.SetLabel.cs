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
        /// Members of the label are bound at runtime through dynamic, so a misspelled field is
        /// only seen when this method runs, never at compile time.
        /// </summary>
        private void SetLabel(dynamic label, Model.InterpretDataSourceModel.AccordianLabelList accordianLabelList, string subType = "")
        {
            // Skips the default pair and entries without a value, so empty entries add no label.
            if (!label.Equals(default(KeyValuePair<string, JToken>)) && label.Value != null)
            {
                Model.InterpretDataSourceModel.AccordianLabel accordianLabel = new Model.InterpretDataSourceModel.AccordianLabel();
                // The entry is a variable name with its settings.
                dynamic setting = label.Value;
                accordianLabel.Name = label.Name;
                accordianLabel.DataType = setting.dataType.Value;
                accordianLabel.Title = setting.title.Value;
                accordianLabel.DisplayRule = setting.displayRule.Value;
                // A null value converts to false, but a string other than "true" or "false"
                // throws.
                accordianLabel.Excluded = Convert.ToBoolean(setting.excluded.Value);
                accordianLabel.VariableNames = setting.variableNames;
                // Comes from the caller, not the entry, and is empty when no subtype is passed.
                accordianLabel.Type = subType;
                accordianLabel.Order = Convert.ToInt32(setting.orderNo.Value);

                accordianLabelList.AccordianLabels.Add(accordianLabel);
            }
        }
        #endregion
    }
}

/*
 * Builds one accordion header for a list of aggregated incomes. Each entry becomes a child row
 * titled by its year, with its positive value shown as Dutch currency and an optional description
 * as its only detail. Rows without that detail have expand/collapse turned off.
 */
using System;
using System.Globalization;
using Obvevan.Enums;
using Obvevan.Model;
using Obvevan.Model.InterpretDataSourceModel;
using Xamarin.Forms;

namespace Obvevan.Common
{
    public partial class DataDisplayHelper
    {


        #region StartMeetingData
       
        /// <summary>
        /// The list is dynamic, so Count, Year, Value and Description are resolved at runtime; a
        /// missing member throws then.
        /// </summary>
        private AccordianHeader SetAggregatedIncome(dynamic aggregatedIncomeList)
        {
            var accordian = SetAccorianHeaderObject(
                "Verzamelinkomen(s)",
                AccordianType.AggregatedIncome,
                ChildAccordion.No,
                aggregatedIncomeList.Count);

            Accordian childObjTitle = new Accordian();
            foreach (dynamic item in aggregatedIncomeList)
            {
                //BusinessPartner year
                var subTitle = (item.Year != null) ? item.Year.ToString() : string.Empty;
                // A new child row per item; the title is empty when Year is null.
                childObjTitle = SetAccordianObject(subTitle, AccordianType.AggregatedIncome);

                //BusinessPartner total aggregated income
                if (item.Value != null && item.Value > 0)
                {
                    // Zero, negative or null values leave SubTitle unset; 1234.5 shows as euros
                    // with a comma before the cents.
                    childObjTitle.SubTitle = string.Format(new CultureInfo("nl-NL"), "{0:C}", item.Value);
                }

                //BusinessPartner description of aggregated income
                if (item.Description != null && item.Description.ToString() != string.Empty)
                {
                    childObjTitle.ListData.Add(SetAccordianDetail("Toevoeging", item.Description));
                }

                //Remove expand collapse if no detail is set
                if (childObjTitle.ListData.Count == 0)
                {
                    // Only the description adds detail, so every row without one ends up here.
                    childObjTitle.Id = "disableexpandcollapse";
                    childObjTitle.EnableExpandCollapse = false;
                }

                // Star widths share the row proportionally, 70:28:1:1.
                childObjTitle.TitleWidth = new GridLength(70, GridUnitType.Star);
                childObjTitle.SubtitleWidth = new GridLength(28, GridUnitType.Star);
                childObjTitle.SubtitleMiddleWidth = new GridLength(1, GridUnitType.Star);
                childObjTitle.ListSubtitleRightWidth = new GridLength(1, GridUnitType.Star);

                accordian.AccordianDataList.Add(childObjTitle);
            }
            
            return accordian;
        }
        #endregion
    }
}

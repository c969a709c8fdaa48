/*
 * Builds a collapsible display header for a list of loans, with one section per loan entry, kept
 * in list order. Each section is titled by the loan's date and amount, or by the amount alone. Its
 * detail rows are added only for fields that hold a non-empty value. The amount is formatted as
 * Dutch-culture currency, and dates are shown as day-month-year. Sections that end with no detail
 * rows are marked as not expandable.
 */
using System;
using Obvevan.Model;
using System.Globalization;
using Obvevan;
using Obvevan.Enums;

namespace Obvevan.Common
{
    /// <summary>
    /// format the string and check for the null values
    /// </summary>
    public partial class DataDisplayHelper
    {

        #region "ZZP"

        /// <summary>
        /// The list is dynamic, so its Count property and each item's Value, Date, Interest and
        /// PayedInterest members are bound at runtime; a missing member throws at that point, not
        /// at compile time.
        /// </summary>
        private Model.InterpretDataSourceModel.AccordianHeader SetLoansValueDetail(dynamic loanslist)
        {
            var hdata = SetAccorianHeaderObject("Schuld", AccordianType.Values, ChildAccordion.None, loanslist.Count);
            Model.InterpretDataSourceModel.Accordian accord = new Model.InterpretDataSourceModel.Accordian();

            foreach (var item in loanslist)
            {
                // A null Value gives an empty string, so the title then holds only the date, or
                // nothing at all.
                string str = item.Value == null ? "" : String.Format((new CultureInfo("nl-NL")), "{0:C}", item.Value);
                string fmtschulddetail = "dd-MM-yyyy";
                if (item.Date != null && item.Date.ToString() != string.Empty)
                {

                    // Reads the date with the current culture, so an unparseable string throws
                    // FormatException.
                    var enddate = DateTime.Parse(item.Date.ToString(), System.Globalization.CultureInfo.CurrentCulture, System.Globalization.DateTimeStyles.RoundtripKind);
                    // A parsed value at or below DateTime.MinValue adds no date detail; its section
                    // is titled by the amount alone.
                    if (enddate > DateTime.MinValue)
                    {
                        // The title strips ordinary spaces from the amount, while the detail row
                        // below keeps the unchanged string.
                        accord = SetAccordianObject((enddate.ToString(fmtschulddetail) + " " + str.Replace(" ", "")).Trim(), AccordianType.Values);
                        accord.ListData.Add(SetAccordianDetail("Datum", enddate.ToString(fmtschulddetail)));
                    }
                    else
                    {
                        accord = SetAccordianObject(str, AccordianType.Values);
                    }
                }
                else
                {
                    accord = SetAccordianObject(str, AccordianType.Values);
                }

                if (item.Value != null && item.Value.ToString() != string.Empty)
                {
                    accord.ListData.Add(SetAccordianDetail("Openstaande schuld", str));
                }

                if (item.Interest != null && item.Interest.ToString() != string.Empty)
                {
                    accord.ListData.Add(SetAccordianDetail("Rentepercentage", item.Interest));
                }
                if (item.PayedInterest != null && item.PayedInterest.ToString() != string.Empty)
                {
                    accord.ListData.Add(SetAccordianDetail("Betaalde rente", item.PayedInterest));
                }

                // This also covers an entry whose only content was its title.
                if (accord.ListData.Count == 0)
                {
                    accord.Id = "disableexpandcollapse";
                    accord.EnableExpandCollapse = false;
                }

                hdata.AccordianDataList.Add(accord);
            }
            return hdata;

        }

        #endregion
    }
}

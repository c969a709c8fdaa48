/*
 * Builds the WOZ valuation accordion header: each dynamic entry becomes one accordion titled with
 * its formatted amount and date, with a detail row only for each field that is present and
 * non-empty.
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
        #region "Create Header"
        private AccordianHeader SetValuation(dynamic valuationList)
        {
            // The header's count comes from valuationList.Count, so the input must expose Count as
            // well as be enumerable.
            dynamic header = SetAccorianHeaderObject("WOZ waarde", AccordianType.Valuation, ChildAccordion.No, valuationList.Count);

            Accordian acc = new Accordian();
            foreach (var valuation in valuationList)
            {
                // Amounts are formatted as nl-NL currency; null, zero or negative amounts give an
                // empty string and are left out of the title and details.
                var amount = valuation.Amount != null && valuation.Amount > 0 ? string.Format(new CultureInfo("nl-NL"), "{0:C}", valuation.Amount) : "";
                var date = "";

                if (valuation.Date != null && valuation.Date.ToString() != string.Empty)
                {
                    // Parsing uses the current culture and throws on text it cannot read, while
                    // the long date on the next line uses current-culture month names rather than
                    // nl-NL.
                    DateTime valuationDate = DateTime.Parse(valuation.Date.ToString(), CultureInfo.CurrentCulture, DateTimeStyles.RoundtripKind);
                    date = valuationDate != DateTime.MinValue ? valuationDate.ToString("dd MMMM yyyy") : "";
                }

                // Trim drops the joining space when only one part exists, so an entry with neither
                // gets an empty title.
                acc = SetAccordianObject((amount + " " + date).Trim(), AccordianType.Valuation);

                if (valuation.ObjectType != null && valuation.ObjectType.ToString() != string.Empty)
                {
                    // Object types that GetEnumValue maps to empty get no row.
                    var objectType = GetEnumValue(valuation.ObjectType.ToString(), "ObjectType");
                    if (!string.IsNullOrEmpty(objectType))
                        acc.ListData.Add(SetAccordianDetail("Type object", objectType));
                }

                if (valuation.ObjectID != null && valuation.ObjectID.ToString() != string.Empty)
                {
                    acc.ListData.Add(SetAccordianDetail("Object identificatie", valuation.ObjectID));
                }

                if (!string.IsNullOrWhiteSpace(date))
                {
                    acc.ListData.Add(SetAccordianDetail("Datum", date));
                }

                if (!string.IsNullOrWhiteSpace(amount))
                {
                    acc.ListData.Add(SetAccordianDetail("Waarde", amount));
                }

                if (valuation.LotSize != null && valuation.LotSize.ToString() != string.Empty)
                {
                    acc.ListData.Add(SetAccordianDetail("Perceelgrootte", valuation.LotSize));
                }
                // Accordions are appended in input order.
                header.AccordianDataList.Add(acc);
            }
            return header;
        }
        #endregion
    }
}

/*
 * Builds an accordion header for a list of elderly pension entries, with one collapsible row per
 * entry, in input order. The header comes from SetAccorianHeaderObject and is given the entry
 * count. Each row is titled with the entry's age range. It holds one currency detail line for each
 * positive amount among seven amount members, formatted for the Dutch culture. Rows with no
 * positive amount are made non-expandable before being added to the header's AccordianDataList.
 */
using Obvevan.Enums;
using Obvevan.Model.InterpretDataSourceModel;
using Obvevan.Services;
using System;
using System.Globalization;
using System.Linq;

namespace Obvevan.Common
{
    public partial class DataDisplayHelper
    {
        /// <summary>
        /// The list is dynamic, so each item must expose AgeFrom, AgeUntil and the seven amount
        /// members; a missing member fails at run time, not at compile time.
        /// </summary>
        private AccordianHeader setTotalElderlyPensionDetail(dynamic totalElderlyPensionlist, string title, AccordianType type, ChildAccordion index)
        {
            dynamic c = SetAccorianHeaderObject(title, type, index, totalElderlyPensionlist.Count);

            foreach (var lst in totalElderlyPensionlist)
            {
                Accordian Obj = new Accordian();
                string pensionObjFrom = "";
                string pensionObjUntill = "";
                if (lst.AgeFrom != null && lst.AgeFrom > 0)
                {
                    // A fractional age is read as years and months: 67.3 becomes "67.3", then "67
                    // en 3 maanden", while a whole age such as 65 stays "65". Invariant culture
                    // keeps the dot as separator whatever the thread culture.
                    pensionObjFrom = lst.AgeFrom.ToString(CultureInfo.InvariantCulture);
                    if (pensionObjFrom.Contains("."))
                        pensionObjFrom = (pensionObjFrom + " maanden").Replace(".", " en ");
                }
                // The dash is appended even when AgeFrom is absent, so the title then starts "Van
                // - ". Example: ages 65 and 67.3 give "Van 65 - 67 en 3 maanden".
                pensionObjFrom += " -";

                if (lst.AgeUntil != null && lst.AgeUntil > 0)
                {
                    pensionObjUntill = lst.AgeUntil.ToString(CultureInfo.InvariantCulture);
                    if (pensionObjUntill.Contains("."))
                        pensionObjUntill = (pensionObjUntill + " maanden").Replace(".", " en ");
                }

                Obj = SetAccordianObject("Van " + pensionObjFrom + " " + pensionObjUntill, type);
                // A null amount becomes 0 so the positive test skips it. Zero and negative amounts
                // are omitted as well, and each value that is shown uses the nl-NL currency
                // format.
                dynamic tmpVal = lst.StateSingle != null ? lst.StateSingle : 0;
                if (tmpVal != null && tmpVal > 0)
                    Obj.ListData.Add(new AccordianDetail(typeof(AccordianDetail), "AOW alleenstaanden".ToUpper(),
                        String.Format(new CultureInfo("nl-NL"), "{0:C}", lst.StateSingle), "", "", false));
                tmpVal = lst.StateCohabiting != null ? lst.StateCohabiting : 0;
                if (tmpVal != null && tmpVal > 0)
                    Obj.ListData.Add(new AccordianDetail(typeof(AccordianDetail), "AOW gehuwden".ToUpper(),
                        String.Format(new CultureInfo("nl-NL"), "{0:C}", lst.StateCohabiting), "", "", false));
                tmpVal = lst.ProvisoryValue != null ? lst.ProvisoryValue : 0;
                if (tmpVal != null && tmpVal > 0)
                    Obj.ListData.Add(new AccordianDetail(typeof(AccordianDetail), "Verwachte waarde".ToUpper(),
                        String.Format(new CultureInfo("nl-NL"), "{0:C}", lst.ProvisoryValue), "", "", false));
                tmpVal = lst.FixedValue != null ? lst.FixedValue : 0;
                if (tmpVal != null && tmpVal > 0)
                    Obj.ListData.Add(new AccordianDetail(typeof(AccordianDetail), "Gegarandeerde waarde".ToUpper(),
                        String.Format(new CultureInfo("nl-NL"), "{0:C}", lst.FixedValue), "", "", false));
                tmpVal = lst.Single != null ? lst.Single : 0;
                if (tmpVal != null && tmpVal > 0)
                    Obj.ListData.Add(new AccordianDetail(typeof(AccordianDetail), "Ouderdompensioen alleenstaanden".ToUpper(),
                        String.Format(new CultureInfo("nl-NL"), "{0:C}", lst.Single), "", "", false));
                tmpVal = lst.TotalSingle != null ? lst.TotalSingle : 0;
                if (tmpVal != null && tmpVal > 0)
                    Obj.ListData.Add(new AccordianDetail(typeof(AccordianDetail), "Totaal alleenstaanden".ToUpper(),
                        String.Format(new CultureInfo("nl-NL"), "{0:C}", lst.TotalSingle), "", "", false));
                tmpVal = lst.TotalCohabiting != null ? lst.TotalCohabiting : 0;
                if (tmpVal != null && tmpVal > 0)
                    Obj.ListData.Add(new AccordianDetail(typeof(AccordianDetail), "Totaal gehuwden".ToUpper(),
                        String.Format(new CultureInfo("nl-NL"), "{0:C}", lst.TotalCohabiting), "", "", false));

                // An entry with no positive amount gets a fixed Id and has expand/collapse
                // switched off, so it shows as a plain title row.
                if (Obj.ListData.Count == 0)
                {
                    Obj.Id = "disableexpandcollapse";
                    Obj.EnableExpandCollapse = false;
                }
                c.AccordianDataList.Add(Obj);
            }

            return (AccordianHeader)c;
        }
    }
}

/*
 * Builds an accordion header of pension rows from a dynamic list of detail items, one label pair
 * per item. For each item, the code turns AgeFrom and AgeUntil into an age-range label whose
 * wording depends on whether the type is TotalPartnerPension or TotalOrphanPension. Each item can
 * then add a fixed row labelled with a trailing " vast" and a provisory row labelled with "
 * verwacht". A row is kept only when its detail list is not empty after
 * setPartnerOrphanPensionDetailValues has filled it.
 */
using Obvevan.Enums;
using Obvevan.Model;
using System;
using System.Globalization;
using System.Linq;
using Obvevan.Model.InterpretDataSourceModel;
using Xamarin.Forms;

namespace Obvevan.Common
{
   public partial class DataDisplayHelper
    {
        /// <summary>
        /// Sets the total partner orphan pension.
        /// </summary>
        /// <param name="totalPartnerOrphanPensionDetaillist">The total partner orphan pension detaillist.</param>
        /// <param name="title">The title.</param>
        /// <param name="type">The type.</param>
        /// <param name="index">The index.</param>
        private AccordianHeader setTotalPartnerOrphanPension(dynamic totalPartnerOrphanPensionDetaillist, string title, AccordianType type, Enums.ChildAccordion index)
        {
            // The header is given the count of input items, not the number of rows added, because
            // each item can add zero, one or two accordions.
            var accordianHeader = SetAccorianHeaderObject(title, type, index, totalPartnerOrphanPensionDetaillist.Count);
            string displayValue = "";
            string tempValue = "";
            foreach (var totalPartnerOrphanPensionDetaillistItem in totalPartnerOrphanPensionDetaillist)
            {
                // The labels are reset for every item so that an item of neither type gets empty
                // labels instead of the previous item's text.
                displayValue = "";
                tempValue = "";
                if (type == AccordianType.TotalPartnerPension)
                {
                    // A null age, or one that is zero or below, becomes an empty string. Other
                    // ages are printed with the invariant culture, so a fractional age always uses
                    // "." as its separator.
                    var fromAge = (totalPartnerOrphanPensionDetaillistItem.AgeFrom != null && totalPartnerOrphanPensionDetaillistItem.AgeFrom > 0) ? totalPartnerOrphanPensionDetaillistItem.AgeFrom.ToString(CultureInfo.InvariantCulture) : "";
                    var untilAge = (totalPartnerOrphanPensionDetaillistItem.AgeUntil != null && totalPartnerOrphanPensionDetaillistItem.AgeUntil > 0) ? totalPartnerOrphanPensionDetaillistItem.AgeUntil.ToString(CultureInfo.InvariantCulture) : "";
                    if (fromAge != string.Empty && untilAge != string.Empty)
                    {
                        // For example, AgeFrom 67.5 prints as "67.5" and becomes "67 en 5
                        // maanden". A whole age such as 65 is left as "65".
                        if (fromAge.Contains("."))
                        {
                            fromAge = fromAge.Replace(".", " en ");
                            fromAge += " maanden";
                        }
                        if (untilAge.Contains("."))
                        {
                            untilAge = untilAge.Replace(".", " en ");
                            untilAge += " maanden";
                        }
                        // Only the fixed label is built here. The provisory label is copied from
                        // it with the final " vast" swapped for " verwacht", so the two rows share
                        // the same range text.
                        displayValue += "vanaf";
                        displayValue += " " + fromAge.ToString() + " " + "tot" + " " + untilAge.ToString() + " " + " -" + " vast";
                        tempValue = displayValue.Replace(" vast", " verwacht");
                    }
                    else
                    {
                        // With only one age known, the from-age is shown as "vanaf ..." and the
                        // until-age as "tot ...".
                        if (fromAge != string.Empty)
                        {
                            displayValue = fromAge;
                        }
                        else
                        {
                            displayValue = untilAge;
                        }
                        // This value is overwritten below once the prefix is added, so both rows
                        // share that prefix.
                        tempValue = displayValue;
                        // For example, "67.5" becomes "67.5 maanden" and then "67 en 5 maanden".
                        // The suffix is added before the replace, which gives the same text as the
                        // two-age branch.
                        if (displayValue.Contains("."))
                        {
                            displayValue = (displayValue + " maanden").Replace(".", " en ");
                        }
                        // The prefix depends on which age was present, so "65" gives "vanaf 65
                        // vast" and "vanaf 65 verwacht" for the two rows.
                        displayValue = (fromAge != string.Empty ? "vanaf " : "tot ") + displayValue;
                        tempValue = displayValue;
                        displayValue += " vast";
                        tempValue += " verwacht";
                    }
                }
                // The orphan labels use "Van" and add "jaar" after each age. With no valid age on
                // either side, both labels stay empty.
                if (type == AccordianType.TotalOrphanPension)
                {
                    var fromAge = (totalPartnerOrphanPensionDetaillistItem.AgeFrom != null && totalPartnerOrphanPensionDetaillistItem.AgeFrom > 0) ? totalPartnerOrphanPensionDetaillistItem.AgeFrom.ToString(CultureInfo.InvariantCulture) : "";
                    var untilAge = (totalPartnerOrphanPensionDetaillistItem.AgeUntil != null && totalPartnerOrphanPensionDetaillistItem.AgeUntil > 0) ? totalPartnerOrphanPensionDetaillistItem.AgeUntil.ToString(CultureInfo.InvariantCulture) : "";
                    if (fromAge != string.Empty || untilAge != string.Empty)
                    {
                        if (fromAge != string.Empty && untilAge != string.Empty)
                        {
                            if (fromAge.Contains("."))
                            {
                                fromAge = fromAge.Replace(".", " en ");
                                fromAge += " maanden";
                            }
                            if (untilAge.Contains("."))
                            {
                                untilAge = untilAge.Replace(".", " en ");
                                untilAge += " maanden";
                            }
                            displayValue += "Van";
                            // For example, ages 18 and 21 give "Van 18 jaar tot 21 jaar - vast".
                            displayValue += " " + fromAge.ToString() + " " + "jaar" + " " + "tot" + " " + untilAge.ToString() + " " + "jaar" + " -" + " vast";
                            tempValue = displayValue.Replace(" vast", " verwacht");
                        }
                        else
                        {
                            if (fromAge != string.Empty)
                            {
                                displayValue = fromAge;
                            }
                            else
                            {
                                displayValue = untilAge;
                            }
                            if (displayValue.Contains("."))
                            {
                                displayValue = displayValue.Replace(".", " en ");
                                tempValue = displayValue;
                                displayValue += " maanden";
                            }
                            // The provisory label is rebuilt at the next step from this finished
                            // text, so any earlier value it held is replaced. With AgeUntil 21
                            // alone, the result is "tot 21 jaar - vast".
                            displayValue = (fromAge != string.Empty ? "Van " : "tot ") + displayValue + " jaar - vast";
                            tempValue = displayValue.Replace(" vast", " verwacht");
                        }
                    }
                }
                // The fixed and provisory parts are handled independently. Either one, both or
                // neither can produce a row for the same item.
                if (totalPartnerOrphanPensionDetaillistItem.Fixed != null)
                {
                    Accordian accordian = SetAccordianObject(displayValue, type);
                    setPartnerOrphanPensionDetailValues(accordian, totalPartnerOrphanPensionDetaillistItem.Fixed);
                    // Rows whose detail list stayed empty are dropped, so the header never shows
                    // an accordion with no data.
                    if (accordian.ListData.Count > 0)
                    {
                        accordianHeader.AccordianDataList.Add(accordian);
                    }
                }
                if (totalPartnerOrphanPensionDetaillistItem.Provisory != null)
                {
                    // The provisory row uses the label ending in " verwacht", which was derived
                    // from the fixed label above.
                    Accordian provisoryAccordian = SetAccordianObject(tempValue, type);
                    setPartnerOrphanPensionDetailValues(provisoryAccordian, totalPartnerOrphanPensionDetaillistItem.Provisory);
                    if (provisoryAccordian.ListData.Count > 0)
                    {
                        accordianHeader.AccordianDataList.Add(provisoryAccordian);
                    }
                }
            }
            // The header may contain fewer accordions than the input list had items, or none at
            // all.
            return accordianHeader;
        }
    }
}

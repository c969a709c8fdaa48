/*
 * Turns a dynamic list of education records into one "Opleidingen" accordion header that holds one
 * accordion per record. Each record's non-empty Study, Current, StartDate, EndDate and Level
 * become labelled detail rows, added in that order. A record that ends up with no rows is marked
 * so it cannot expand.
 */
using Obvevan.Enums;
using Obvevan.Model;
using System;
using System.Globalization;
using System.Linq;

namespace Obvevan.Common
{
    public partial class DataDisplayHelper
    {
        /// <summary>
        /// To Create Opleidingen
        /// </summary>
        private Obvevan.Model.InterpretDataSourceModel.AccordianHeader SetEducationDetail(dynamic educationlist)
        {
            // The header count comes from the input list's Count before any entry is built, so it
            // includes records that produce no rows.
            var headerctr = SetAccorianHeaderObject("Opleidingen", AccordianType.Educations, ChildAccordion.NoParent, educationlist.Count);
            Obvevan.Model.InterpretDataSourceModel.Accordian educationAcc = new Obvevan.Model.InterpretDataSourceModel.Accordian();
            foreach (var education in educationlist)
            {
                // A fresh accordion for each record keeps one education's rows out of the next.
                educationAcc = new Obvevan.Model.InterpretDataSourceModel.Accordian();
                if (education.Study != null)
                {
                    var value = education.Study ?? string.Empty;
                    if (value.ToString() != string.Empty)
                    {
                        // Study swaps the fresh accordion for one titled by the study, so this
                        // step must run before any other row is added. Without a study, the rows
                        // go into the untitled accordion.
                        educationAcc = SetAccordianObject(education.Study, AccordianType.Educations);
                        educationAcc.ListData.Add(SetAccordianDetail("Studie", education.Study));
                    }

                }
                if (education.Current != null)
                {
                   var value = education.Current ?? string.Empty;
                    if (value.ToString() != string.Empty)
                    {
                        // The enum lookup result is written back onto the input record, so the
                        // caller's item holds the display value afterwards.
                        education.Current = GetEnumValue(education.Current.ToString(), "EducationCurrent");
                        educationAcc.ListData.Add(SetAccordianDetail("Huidige?", education.Current));
                    }
                }
                if (education.StartDate != null)
                {
                    var value = education.StartDate ?? string.Empty;
                    if (value.ToString() != string.Empty)
                    {
                        // The date is parsed with the current culture and shown as day-month-year,
                        // so 2015-09-01 becomes 01-09-2015. Text that cannot be parsed throws
                        // FormatException, and DateTime.MinValue is treated as no date.
                        DateTime date = DateTime.Parse(education.StartDate.ToString(), CultureInfo.CurrentCulture, DateTimeStyles.RoundtripKind);
                        if (date != DateTime.MinValue)
                            educationAcc.ListData.Add(SetAccordianDetail("Startdatum", date.ToString("dd-MM-yyyy")));
                    }

                }
                if (education.EndDate != null)
                {
                    var value = education.EndDate ?? string.Empty;
                    if (value.ToString() != string.Empty)
                    {
                        DateTime date = DateTime.Parse(education.EndDate.ToString(), CultureInfo.CurrentCulture, DateTimeStyles.RoundtripKind);
                        if (date != DateTime.MinValue)
                            educationAcc.ListData.Add(SetAccordianDetail("Einddatum", date.ToString("dd-MM-yyyy")));
                    }
                }
                if (education.Level != null)
                {
                    var value = education.Level ?? string.Empty;
                    if (value.ToString() != string.Empty)
                        educationAcc.ListData.Add(SetAccordianDetail("Niveau", education.Level));
                }
                // A record with no displayable fields still gets an accordion, but one that cannot
                // be opened.
                if (educationAcc.ListData.Count == 0)
                {
                    educationAcc.Id = "disableexpandcollapse";
                    educationAcc.EnableExpandCollapse = false;
                }

                // Accordions are added in the same order as the input records.
                headerctr.AccordianDataList.Add(educationAcc);
            }
            return headerctr;
        }
    }
}

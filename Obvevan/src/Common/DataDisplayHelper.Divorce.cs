/*
 * Builds the "former partners" accordion section from a dynamic list of divorce records, one entry
 * per record, titled with its full name. Each entry gets detail rows only for the fields that have
 * a value: divorce type, date, city, country and reason. Entries left with no rows are made
 * non-expandable.
 */
using System;
using System.Globalization;
using System.Linq;
using Obvevan.Enums;
using Obvevan.Model.InterpretDataSourceModel;

namespace Obvevan.Common
{
    public partial class DataDisplayHelper
    {


        #region ZELFSTANDIGE

        #region ZPConverSplit

        /// <summary>
        /// Members of divorcelist and its items are bound at runtime, so a missing Count or field
        /// throws rather than failing to compile.
        /// </summary>
        private AccordianHeader SetDivorceDetail(dynamic divorcelist)
        {

            var divorceAccordianHeader = SetAccorianHeaderObject("Voormalige partner(s)", AccordianType.Divorce, ChildAccordion.None, divorcelist.Count);

            Accordian accordianData = new Accordian();

            foreach (var divorce in divorcelist)
            {

                accordianData = SetAccordianObject(divorce.FullName, AccordianType.Divorce);
                string divorceType = "";
           
                if (divorce.DivorceType != null)
                {
                    // The raw type is mapped to a display text, and an empty result adds no row.
                    divorceType = GetEnumValue(divorce.DivorceType.ToString(), "DivorceType");
                }

                if (!String.IsNullOrEmpty(divorceType))
                {
                    accordianData.ListData.Add(SetAccordianDetail("Soort scheiding", divorceType ));
                }


                if (divorce.DivorceDate != null && divorce.DivorceDate.ToString() != String.Empty)
                {
                    // Parsing follows the current culture, and text that cannot be parsed throws
                    // FormatException.
                    var divorceDate = DateTime.Parse(divorce.DivorceDate.ToString(), CultureInfo.CurrentCulture, DateTimeStyles.RoundtripKind);

                    if (divorceDate != DateTime.MinValue)
                    {
                        // Shown as day-month-year, so a date of 7 March 2015 becomes "07-03-2015";
                        // DateTime.MinValue is treated as "no date" and skipped.
                        accordianData.ListData.Add(SetAccordianDetail("Datum scheiding".ToUpper(), divorceDate.ToString("dd-MM-yyyy")));
                    }
                }

                if (divorce.City != null && divorce.City.ToString() != String.Empty)
                {
                    accordianData.ListData.Add(SetAccordianDetail("Plaats scheiding".ToUpper(), divorce.City));
                }

                if (divorce.Country != null && divorce.Country.ToString() != String.Empty)
                {
                    accordianData.ListData.Add(SetAccordianDetail("Land scheiding".ToUpper(), divorce.Country));
                }

                if (divorce.DivorceReason != null && divorce.DivorceReason.ToString() != String.Empty)
                {

                    accordianData.ListData.Add(SetAccordianDetail("Reden scheiding".ToUpper(), divorce.DivorceReason));
                }

                // An entry with no detail rows gets a fixed id and expand/collapse turned off, but
                // is still added to the header.
                if (accordianData.ListData.Count == 0)
                {
                    accordianData.Id = "disableexpandcollapse";
                    accordianData.EnableExpandCollapse = false;

                }
                divorceAccordianHeader.AccordianDataList.Add(accordianData);
               
            }

            return divorceAccordianHeader;
        }


        #endregion




        #endregion

        
    }
}

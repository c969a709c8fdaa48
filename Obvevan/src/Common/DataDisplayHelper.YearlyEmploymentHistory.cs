/*
 * Turns a dynamic list of yearly employment records into an accordion header that holds one fixed,
 * non-expandable row per employment detail. The year is shown only on the first row of each year,
 * and employer, SV days and hours fill the other columns. Rows are added in input order, and a
 * year with a null or empty detail list adds no rows.
 */
using System;
using System.Linq;
using Xamarin.Forms;
using Obvevan.Model;
using Obvevan.Enums;
using Obvevan.Model.InterpretDataSourceModel;
using System.Net.Http;
using Newtonsoft.Json;



namespace Obvevan.Common
{
    public partial class DataDisplayHelper
    {

        /// <summary>
        /// set data for Yearly Employee History
        /// </summary>
        /// <param name="yearlyEmploymentHistorylist"></param>
        /// <returns></returns>
        private AccordianHeader SetYearlyEmployeementHistory(dynamic yearlyEmploymentHistorylist)
        {
            // The count passed here is the number of years, not the number of rows added below.
            var accordianHeader = this.SetAccorianHeaderObject("Arbeidsverleden per jaar", AccordianType.YearlyEmploymentHistory, ChildAccordion.NoChild, yearlyEmploymentHistorylist.Count);
            Accordian accordian = new Accordian();
            foreach (var item in yearlyEmploymentHistorylist)
            {
                dynamic employmentDetails = item.EmploymentDetails;
                if (employmentDetails != null && employmentDetails.Count > 0)
                {
                    for (var i = 0; i < employmentDetails.Count; i++)
                    {
                        // Later details of the same year get an empty title, so they appear
                        // grouped under the year label; a null Year also leaves the first row
                        // blank.
                        if (i == 0 && item.Year != null)
                        {
                            accordian = SetAccordianObject(Convert.ToString(item.Year), AccordianType.YearlyEmploymentHistory);
                        }
                        else
                        {
                            accordian = SetAccordianObject("", AccordianType.YearlyEmploymentHistory);
                        }
                        // The marker Id together with EnableExpandCollapse set to false keeps the
                        // row static.
                        accordian.Id = "disableexpandcollapse";
                        accordian.ColumnSpan = 1;
                        accordian.EnableExpandCollapse = false;

                        var subText = employmentDetails[i].Employer;
                        // A blank or whitespace-only employer leaves SubTitle unset.
                        if (subText != null && subText.ToString().Trim() != string.Empty)
                        {
                            accordian.SubTitle = employmentDetails[i].Employer;
                        }

                        var svDays = employmentDetails[i].SVDays;
                        // Zero or negative days are omitted; for example, SVDays 5 gives "5
                        // sv-dagen".
                        if (svDays != null && svDays > 0)
                        {
                            accordian.SubtitleMiddle = employmentDetails[i].SVDays + " sv-dagen";
                        }

                        var WorkHours = employmentDetails[i].Hours;
                        if (WorkHours != null && WorkHours > 0)
                        {
                            accordian.ListSubtitleRight = employmentDetails[i].Hours + " uur";
                        }
                        // The star widths 16, 33, 31 and 20 add up to 100, so the title takes 16
                        // percent of the row width.
                        accordian.TitleWidth = new GridLength(16, GridUnitType.Star);
                        accordian.SubtitleWidth = new GridLength(33, GridUnitType.Star);
                        accordian.SubtitleMiddleWidth = new GridLength(31, GridUnitType.Star);
                        accordian.ListSubtitleRightWidth = new GridLength(20, GridUnitType.Star);
                        accordian.FontAttributes = FontAttributes.Bold;
                        accordianHeader.AccordianDataList.Add(accordian);
                    }
                }
            }
            return accordianHeader;
        }
    }
}

/*
 * Builds an accordion header for a list of elderly-pension items, with the header's count set to
 * the list size and one row added per item. Each row is titled by its start and end payment ages.
 * It lists the ages and the accumulated and expected amounts that are positive, shown as
 * Dutch-formatted currency. A row with no such details cannot be expanded.
 */
using Obvevan.Enums;
using Obvevan.Model.InterpretDataSourceModel;
using System;
using System.Globalization;
using System.Linq;

namespace Obvevan.Common
{
    public partial class DataDisplayHelper
    {
        private AccordianHeader setElderPensionDetail(dynamic elderlyPensionlist, string title, AccordianType type, ChildAccordion index)
        {
            // The count includes items whose row ends up empty, so it always equals the number of
            // rows added.
            dynamic accordianElderlyPensionHeaderObject = SetAccorianHeaderObject(title, type, index, elderlyPensionlist.Count);
            Accordian accordianElderlyPension = new Accordian();
            string rowTitle = "";
            foreach (dynamic item in elderlyPensionlist)
            {
                // "-" marks a missing or non-positive age, and the checks below rely on it to skip
                // that detail.
                dynamic vanValue = item.StartAgePayment != null && item.StartAgePayment > 0 ? item.StartAgePayment.ToString() : "-";
                dynamic totValue = item.EndAgePayment != null && item.EndAgePayment > 0 ? item.EndAgePayment.ToString() : "-";
                // For example, a start age of 67 and an end age of 0 give "Van 67 tot - jaar".
                rowTitle = "Van " + (item.StartAgePayment > 0 ? item.StartAgePayment.ToString() : "-") + " tot " + (item.EndAgePayment > 0 ? item.EndAgePayment.ToString() : "-") + " jaar";
                accordianElderlyPension = SetAccordianObject(rowTitle, type);
                if (vanValue != "-")
                    accordianElderlyPension.ListData.Add(new AccordianDetail(typeof(AccordianDetail), "Van".ToUpper(), vanValue, "", "", false));
                if (totValue != "-")
                    accordianElderlyPension.ListData.Add(new AccordianDetail(typeof(AccordianDetail), "tot".ToUpper(), totValue, "", "", false));
                // With the nl-NL culture, 1234.5 shows with a euro sign as 1.234,50.
                if (item.Accumulated != null && item.Accumulated > 0)
                    accordianElderlyPension.ListData.Add(new AccordianDetail(typeof(AccordianDetail), "Opgebouwd".ToUpper(),
                                                         String.Format(new System.Globalization.CultureInfo("nl-NL"), "{0:C}", item.Accumulated), "", "", false));
                if (item.Expected != null && item.Expected > 0)
                    accordianElderlyPension.ListData.Add(new AccordianDetail(typeof(AccordianDetail), "Verwacht".ToUpper(),
                                                       String.Format(new System.Globalization.CultureInfo("nl-NL"), "{0:C}", item.Expected), "", "", false));
                // The id and the flag together keep the UI from expanding a row that has no
                // details.
                if (accordianElderlyPension.ListData.Count == 0)
                {
                    accordianElderlyPension.Id = "disableexpandcollapse";
                    accordianElderlyPension.EnableExpandCollapse = false;
                }
                accordianElderlyPensionHeaderObject.AccordianDataList.Add(accordianElderlyPension);
            }
            return accordianElderlyPensionHeaderObject;
        }
    }
}

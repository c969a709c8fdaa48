/*
 * Builds the yearly-income accordion section: one header whose count is the number of input items,
 * then one entry per year in input order. Each entry's title is the year, its subtitle is the
 * yearly amount as Dutch-formatted currency, and each positive component amount becomes a labelled
 * detail row. Entries with no detail rows are made non-expandable. The header, entries and rows
 * come from SetAccorianHeaderObject, SetAccordianObject and SetAccordianDetail in the same partial
 * class.
 */
using Obvevan.Enums;
using Obvevan.Model.InterpretDataSourceModel;
using System;
using System.Globalization;
using System.Linq;
using Xamarin.Forms;

namespace Obvevan.Common
{
    public partial class DataDisplayHelper
    {
        private AccordianHeader SetYearlyIncome(dynamic yearlyIncomeList)
        {
            // The list is dynamic, so Count and the item members are bound at runtime, and a
            // missing member throws then rather than failing the build.
            var accordian = SetAccorianHeaderObject("Jaarinkomen", AccordianType.YearlyIncome, ChildAccordion.Yes, yearlyIncomeList.Count);
            Accordian models = new Accordian();
            foreach (var item in yearlyIncomeList)
            {
                // A null year gives an empty title instead of failing on ToString.
                models = SetAccordianObject(item.Year != null ? item.Year.ToString() : "", AccordianType.YearlyIncome);

                #region "Jaarinkomen"

                // Null, zero or negative amounts leave the subtitle unset; 1234.5 formats in nl-NL
                // with the euro sign as 1.234,50.
                if (item.Value != null && item.Value > 0)
                {
                    models.SubTitle = string.Format(new CultureInfo("nl-NL"), "{0:C}", item.Value);
                }

                #endregion "Jaarinkomen"

                #region "Einde jaars bonus"

                // Each component below follows the same rule, adding a row only for positive
                // values, so rows appear in this fixed order.
                if (item.EndOfYearBenefitValue != null && item.EndOfYearBenefitValue > 0)
                {
                    models.ListData.Add(SetAccordianDetail("Einde jaars bonus", string.Format(new CultureInfo("nl-NL"), "{0:C}", item.EndOfYearBenefitValue)));
                }

                #endregion "Einde jaars bonus"

                #region "13e maand"

                if (item.ExtraMonth != null && item.ExtraMonth > 0)
                {
                    models.ListData.Add(SetAccordianDetail("13e maand", string.Format(new CultureInfo("nl-NL"), "{0:C}", item.ExtraMonth)));
                }

                #endregion "13e maand"

                #region "Vakantiegeld"

                if (item.HolidayAllowanceValue != null && item.HolidayAllowanceValue > 0)
                {
                    models.ListData.Add(SetAccordianDetail("Vakantiegeld", string.Format(new CultureInfo("nl-NL"), "{0:C}", item.HolidayAllowanceValue)));
                }

                #endregion "Vakantiegeld"

                #region "Onfregelmatigheidstoeslag"

                if (item.IrregularityPayment != null && item.IrregularityPayment > 0)
                {
                    models.ListData.Add(SetAccordianDetail("Onfregelmatigheidstoeslag", string.Format(new CultureInfo("nl-NL"), "{0:C}", item.IrregularityPayment)));
                }

                #endregion "Onfregelmatigheidstoeslag"

                #region "Overwerk"

                if (item.OverTimeValue != null && item.OverTimeValue > 0)
                {
                    models.ListData.Add(SetAccordianDetail("Overwerk", string.Format(new CultureInfo("nl-NL"), "{0:C}", item.OverTimeValue)));
                }

                #endregion "Overwerk"

                #region "Reisgeld"

                if (item.TravelAllowance != null && item.TravelAllowance > 0)
                {
                    models.ListData.Add(SetAccordianDetail("Reisgeld", string.Format(new CultureInfo("nl-NL"), "{0:C}", item.TravelAllowance)));
                }

                #endregion "Reisgeld"

                #region "Provisie"

                if (item.ProvisionValue != null && item.ProvisionValue > 0)
                {
                    models.ListData.Add(SetAccordianDetail("Provisie", string.Format(new CultureInfo("nl-NL"), "{0:C}", item.ProvisionValue)));
                }

                #endregion "Provisie"

                // With no detail rows there is nothing to expand, so the id and flag switch
                // expansion off.
                if (models.ListData.Count == 0)
                {
                    models.Id = "disableexpandcollapse";
                    models.EnableExpandCollapse = false;
                }

                // Star widths split the row proportionally, 45:53:1:1 out of 100, giving the title
                // about 45% and the subtitle about 53%.
                models.TitleWidth = new GridLength(45, GridUnitType.Star);
                models.SubtitleWidth = new GridLength(53, GridUnitType.Star);
                models.SubtitleMiddleWidth = new GridLength(1, GridUnitType.Star);
                models.ListSubtitleRightWidth = new GridLength(1, GridUnitType.Star);

                accordian.AccordianDataList.Add(models);
            }

            return accordian;
        }

    }
}

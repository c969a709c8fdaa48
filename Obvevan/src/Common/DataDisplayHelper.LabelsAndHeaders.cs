/*
 * Builds display data for accordion views from the shared Model.DataModels.Instance singleton.
 * SetLabelTranslations reads the session's provider accordion configuration and turns each visible
 * list into an AccordianLabelList, passing its variables to SetLabel. SetHeader fills each
 * accordion header with the loaded accordion items whose ItemType matches the header's type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Obvevan.Enums;
using Obvevan.Model.InterpretDataSourceModel;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;

namespace Obvevan.Common
{
    public partial class DataDisplayHelper
    {
        /// <summary>
        /// Appends to the caller's collection rather than replacing it. When isFilteredSet is true,
        /// both the section and the list visibility checks pass, so every configured list is
        /// included. A section with a null or empty lists collection is still skipped either way.
        /// </summary>
        private void SetLabelTranslations(List<AccordianLabelList> accordianLabelListCollection, bool isFilteredSet)
        {
            foreach (var item in Model.DataModels.Instance.ObvevanSessionConfig.providerConfig.accordionConfiguration.accordionData)
            {
                if (item.lists != null && item.lists.Count > 0 && (item.sectionVisibility == "always" || isFilteredSet))
                {
                    foreach (var subItem in item.lists)
                    {
                        if (subItem.listVisibility == "always" || isFilteredSet)
                        {
                            var variables = subItem.listVariables;
                            AccordianLabelList accordianLabelList = new AccordianLabelList();
                            accordianLabelList.AccordianType = subItem.listType;
                            accordianLabelList.ListTitle = subItem.listTitle;
                            accordianLabelList.ListSubtitle = subItem.listSubtitle;
                            accordianLabelList.ListSubtitleRight = subItem.listSubtitleRight;
                            foreach (var variable in variables)
                            {
                                // The name check ignores case, so "LoanPart" also matches. Such a
                                // variable with a non-null Value is expanded into its Loanpart
                                // entries, each tagged "loanpart". Every other variable is tagged
                                // "Mortgages", including a loanpart variable whose Value is null.
                                if (variable.Name.ToLower() == "loanpart" && variable.Value != null)
                                {
                                    foreach (var val in subItem.listVariables.Loanpart)
                                    {
                                        SetLabel(val, accordianLabelList, "loanpart");
                                    }
                                }
                                else
                                {
                                    SetLabel(variable, accordianLabelList, "Mortgages");
                                }
                            }
                            // The list is added even when none of its variables produced a label.
                            accordianLabelListCollection.Add(accordianLabelList);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Groups items from AccordianDataList under each entry of AccordianHeaderList by comparing
        /// ItemType with the header's first Type value.
        /// </summary>
        private void SetHeader()
        {
            foreach (var accordianHeader in Model.DataModels.Instance.AccordianHeaderList)
            {
                var accordianModel = new List<Accordian>();
                // Only the first Type entry is used. An empty Type yields null, which matches no
                // case, so that header gets nothing. Matching is case-sensitive against enum names
                // produced by ToString().
                switch (accordianHeader.Type.FirstOrDefault())
                {
                    case "Persons":
                        accordianModel = Model.DataModels.Instance.AccordianDataList.Where(x => x.ItemType == AccordianType.Persons.ToString()).ToList();                        
                        break;
                    case "Incomes":
                        accordianModel = Model.DataModels.Instance.AccordianDataList.Where(x => x.ItemType == AccordianType.Incomes.ToString()).ToList();
                        break;
                    case "Pensions":
                    // Both header spellings share one filter, so either one collects items of both
                    // pension types.
                    case "Pensions.PensionDetails":
                        accordianModel = Model.DataModels.Instance.AccordianDataList.Where(x => x.ItemType == "Pensions.PensionDetails" || x.ItemType == "Pensions").ToList();
                        break;
                    case "Expenses":
                        accordianModel = Model.DataModels.Instance.AccordianDataList.Where(x => x.ItemType == AccordianType.Expenses.ToString()).ToList();
                        break;
                    case "Assets":
                        // An Assets header also takes RealEstates items, so real estate is shown
                        // under assets.
                        accordianModel = Model.DataModels.Instance.AccordianDataList.Where(x => x.ItemType == AccordianType.Assets.ToString() || x.ItemType == AccordianType.RealEstates.ToString()).ToList();
                        break;
                    case "Mortgages":
                        accordianModel = Model.DataModels.Instance.AccordianDataList.Where(x => x.ItemType == AccordianType.Mortgages.ToString()).ToList();
                        break;
                    case "Loans":
                        accordianModel = Model.DataModels.Instance.AccordianDataList.Where(x => x.ItemType == AccordianType.Loans.ToString()).ToList();
                        break;
                    case "Insurances":
                        accordianModel = Model.DataModels.Instance.AccordianDataList.Where(x => x.ItemType == AccordianType.Insurances.ToString()).ToList();
                        break;
                }

                // Items are added to whatever the header already holds; the list is not cleared
                // first.
                foreach (var data in accordianModel)
                {
                    accordianHeader.AccordianDataList.Add(data);
                }
            }
        }
    }
}

/*
 * Turns ODM inventory JSON into the shared accordion model that the result screen shows.
 * SetAccordinDataWithClientContext clears the lists in DataModels.Instance, then walks each
 * configured label list: SelectItems finds the matching JSON items, each becomes an Accordian with
 * formatted detail rows, and AddChildAccordians hangs the non-empty sub-lists of the item under
 * it. After all rows exist, one header per eligible section counts the rows of its list types, so
 * the rows must be built before the headers. HasList and ItemText are the small JSON checks used
 * along the way.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json.Linq;
using Obvevan.Enums;
using Obvevan.Model;
using Obvevan.Model.InterpretDataSourceModel;
using Obvevan.Model.SessionJson;

namespace Obvevan.Common
{
    public partial class DataDisplayHelper
    {
        /// <summary>
        /// Builds the result accordion from an ODM client context (or a minimized result, which
        /// holds the inventory itself): one row per listed item with the configured labels as
        /// details, the child lists under it, and a header per configured section.
        /// Returns the next accordion version number.
        /// </summary>
        public int SetAccordinDataWithClientContext(dynamic clientContextJson, ObvevanSessionConfig obvevanSessionConfig, int accordionVersionNr, bool isMinimized)
        {
            // Each call replaces the shared lists instead of appending, so rows from an earlier
            // result never remain.
            var accordionConfiguration = obvevanSessionConfig.providerConfig.accordionConfiguration;
            DataModels.Instance.AccordianDataList = new List<Accordian>();
            DataModels.Instance.AccordianHeaderList = new List<AccordianHeader>();
            DataModels.Instance.ListTitle = accordionConfiguration.title;

            var accordianLabelLists = new List<AccordianLabelList>();
            // The list starts empty and is passed to SetLabelTranslations; the loop below reads
            // whatever it holds afterwards.
            SetLabelTranslations(accordianLabelLists, isMinimized);
            // A minimized result is itself the inventory; a full client context is reached through
            // Input.Application.Inventory with dynamic member access.
            JToken inventory = isMinimized ? (JToken)clientContextJson : (JToken)clientContextJson.Input.Application.Inventory;

            foreach (var labelList in accordianLabelLists)
            {
                // Only the first segment of the dotted path names the type, so "A.B" parses "A";
                // if parsing fails, type keeps the enum's zero value.
                Enum.TryParse(labelList.AccordianType.Split('.')[0], out AccordianType type);
                foreach (JToken item in SelectItems(inventory, labelList.AccordianType))
                {
                    // ItemText uses the configured name as a property of the item, or the name
                    // itself as literal text when the item has no such property.
                    Accordian accordian = SetAccordianObject(ItemText(item, labelList.ListTitle), type);
                    accordian.ItemType = labelList.AccordianType;
                    // Without an ID in the JSON, the Id that SetAccordianObject set is kept.
                    accordian.Id = item["ID"] != null ? item["ID"].ToString() : accordian.Id;
                    accordian.SubTitle = ItemText(item, labelList.ListSubtitle);
                    accordian.ListSubtitleRight = ItemText(item, labelList.ListSubtitleRight);
                    // Excluded labels never become rows, and the rest appear in ascending Order,
                    // not in JSON order.
                    foreach (var label in labelList.AccordianLabels.Where(x => !x.Excluded).OrderBy(x => x.Order))
                    {
                        JToken value = item[label.Name];
                        // Owner is only processed when present, while Address and YearlyIncomes
                        // are rebuilt from the item even when the token itself is missing.
                        if (label.Name == "Owner" && value != null) ProcessOwner(ref value);
                        else if (label.Name == "Address") ProcessAddress(ref value, item);
                        else if (label.Name == "YearlyIncomes") ProcessIncomeYerly(item, ref value);
                        // Missing, JSON null and empty values add no row, so an item can end with
                        // no details.
                        if (value != null && value.Type != JTokenType.Null && value.ToString() != string.Empty)
                        {
                            // Currency is cast to decimal and shown in Dutch format, so 1234.5
                            // becomes "€ 1.234,50"; only real date tokens get dd-MM-yyyy, and date
                            // strings stay as they are.
                            string text = label.DataType == "currency" ? string.Format(new CultureInfo("nl-NL"), "{0:C}", (decimal)value)
                                : label.DataType == "date" && value.Type == JTokenType.Date ? ((DateTime)value).ToString("dd-MM-yyyy")
                                : value.ToString();
                            accordian.ListData.Add(new AccordianDetail(label.Title, text, label.DataType, label.Name, label.Excluded, label.Order));
                        }
                    }
                    AddChildAccordians(accordian, item);
                    accordian.HasChildRecords = accordian.ChildAccordian.Count > 0;
                    // A row can only expand when it has something to show: details or child lists.
                    accordian.EnableExpandCollapse = accordian.ListData.Count > 0 || accordian.HasChildRecords;
                    DataModels.Instance.AccordianDataList.Add(accordian);
                }
            }

            // When minimized, every section with lists gets a header; otherwise only sections
            // marked "always" do.
            foreach (var section in accordionConfiguration.accordionData.Where(x => x.lists != null && x.lists.Count > 0 && (x.sectionVisibility == "always" || isMinimized)))
            {
                var types = section.lists.Select(x => x.listType).ToList();
                // A section counts the rows of all its list types together; a count of 1 takes
                // titleOne, while 0 or more than 1 take titleMultiple.
                int count = DataModels.Instance.AccordianDataList.Count(x => types.Contains(x.ItemType));
                var header = new AccordianHeader
                {
                    Title = count == 1 ? section.titleOne : section.titleMultiple,
                    Count = count,
                    Type = types,
                    EmptyText = section.emptyText,
                    Index = DataModels.Instance.AccordianHeaderList.Count,
                    Icon = DataModels.Instance.ProviderProperties.DownArrowImage
                };
                DataModels.Instance.AccordianHeaderList.Add(header);
            }
            SetHeader();
            // The caller gets the version number plus one, so each rebuild yields a new number.
            return accordionVersionNr + 1;
        }

        /// <summary>
        /// Follows a dotted path one name at a time and flattens arrays at each step, dropping
        /// missing and null tokens. For {A:[{B:1},{B:[2,3]}]} and "A.B", step A gives the two
        /// objects and step B gives 1, 2 and 3.
        /// </summary>
        private static IEnumerable<JToken> SelectItems(JToken root, string path)
        {
            IEnumerable<JToken> tokens = new[] { root };
            foreach (var part in path.Split('.'))
            {
                tokens = tokens.Select(x => x[part]).Where(x => x != null && x.Type != JTokenType.Null)
                    .SelectMany(x => x is JArray array ? array.Children() : (IEnumerable<JToken>)new[] { x });
            }
            // The lazy chain is run once here, so callers get a fixed list.
            return tokens.ToList();
        }

        private static string ItemText(JToken item, string variableName)
        {
            return !string.IsNullOrEmpty(variableName) && item[variableName] != null ? item[variableName].ToString() : variableName;
        }

        /// <summary>
        /// Child lists are added in this fixed order, each only when HasList finds a non-empty
        /// array; the item is read through dynamic so each array can go to its builder.
        /// </summary>
        private void AddChildAccordians(Accordian accordian, JToken item)
        {
            var children = new List<AccordianHeader>();
            dynamic odm = item;
            if (HasList(item, "ElderlyPensions")) children.Add(setElderPensionDetail(odm.ElderlyPensions, "Ouderdomspensioen", AccordianType.ElderlyPension, ChildAccordion.ElderlyPension));
            if (HasList(item, "PartnerPensions")) children.Add(setPartnerOrphanPensionDetail(odm.PartnerPensions, "Partnerpensioen", AccordianType.PartnerPension, ChildAccordion.PartnerPension));
            if (HasList(item, "OrphanPensions")) children.Add(setPartnerOrphanPensionDetail(odm.OrphanPensions, "Wezenpensioen", AccordianType.OrphanPension, ChildAccordion.OrphanPension));
            if (HasList(item, "TotalElderlyPensions")) children.Add(setTotalElderlyPensionDetail(odm.TotalElderlyPensions, "Totaal ouderdomspensioen", AccordianType.TotalElderlyPension, ChildAccordion.TotalElderlyPension));
            if (HasList(item, "TotalPartnerPensions")) children.Add(setTotalPartnerOrphanPension(odm.TotalPartnerPensions, "Totaal partnerpensioen", AccordianType.TotalPartnerPension, ChildAccordion.TotalPartnerPension));
            if (HasList(item, "TotalOrphanPensions")) children.Add(setTotalPartnerOrphanPension(odm.TotalOrphanPensions, "Totaal wezenpensioen", AccordianType.TotalOrphanPension, ChildAccordion.TotalOrphanPension));
            if (HasList(item, "Divorces")) children.Add(SetDivorceDetail(odm.Divorces));
            if (HasList(item, "Educations")) children.Add(SetEducationDetail(odm.Educations));
            if (HasList(item, "Loans")) children.Add(SetLoansValueDetail(odm.Loans));
            if (HasList(item, "IdentificationDocuments")) children.Add(SetIdentificationDocument(odm.IdentificationDocuments));
            if (HasList(item, "Valuations")) children.Add(SetValuation(odm.Valuations));
            if (HasList(item, "YearlyEmploymentHistories")) children.Add(SetYearlyEmployeementHistory(odm.YearlyEmploymentHistories));
            if (HasList(item, "YearlyIncomes")) children.Add(SetYearlyIncome(odm.YearlyIncomes));
            if (HasList(item, "AggregatedIncomes")) children.Add(SetAggregatedIncome(odm.AggregatedIncomes));
            accordian.ChildAccordian.AddRange(children);
        }

        private static bool HasList(JToken item, string name)
        {
            // Only objects can hold child lists; a missing property, a non-array or an empty array
            // all give false.
            return item is JObject && item[name] is JArray list && list.Count > 0;
        }
    }
}

/*
 * Builds the contacts list: an intro text, up to two pension fund tooling rows for the user's
 * providers, a section title, and one collapsible header per named provider. Both lists are built
 * from the shared scraped provider contact details. RetrieveItems returns the flat item list, and
 * GetRowViewType maps each item's resource type to a cell type. RowClicked expands a header by
 * inserting detail rows right after it, or collapses it by removing them. It then raises
 * OnListUpdate so the view can insert or delete those rows and redraw the header.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Mail;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using PensioenChecker.Core.Common;
using PensioenChecker.Core.ViewModels.Base;
using PensioenChecker.Core.Models;
using PensioenChecker.Core.Resources;
using Xamarin.Essentials;

namespace PensioenChecker.Core.ViewModels
{
    public class ContactsScreenViewModel : BaseListViewModel
    {
        /// <summary>
        /// Picks the cell type from the resource's runtime type. A header maps to two cell types
        /// depending on Expanded, so toggling it needs the header row reloaded. Any resource type
        /// not listed here throws.
        /// </summary>
        public override CellViewType GetRowViewType(int section, int row)
        {
            var row_Item = GetRowItem(section, row);

            switch (row_Item)
            {
                case ListTitleResource _:
                    return CellViewType.ListTitle;
                case TitleDescriptionResource _:
                    return CellViewType.TitleDescription;
                case ContactsScreenDescriptionResource _:
                    return CellViewType.ContactsScreenDesc;
                case ContactsScreenHeaderResource header:
                    return header.Expanded ? CellViewType.ContactsScreenHeaderExpanded : CellViewType.ContactsScreenHeaderCollapsed;
                case ProviderAddressDetailResource _:
                    return CellViewType.ProviderAddressDetail;
                case ProviderFooterResource _:
                    return CellViewType.ProviderFooter;
                case ProviderWebsiteLinkResource _:
                    return CellViewType.ProviderWebsiteLink;
                case ProviderEmailCallResource _:
                    return CellViewType.ProviderEmailCall;
                case ProviderRelatieNumberResource _:
                    return CellViewType.ProviderRelatieNumber;
                case ProviderWebsiteButtonResource _:
                    return CellViewType.ProviderWebsiteButton;
                case PensionFundToolingResource _:
                    return CellViewType.PensionFundTooling;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Runs off the calling thread. It edits provider names in place by stripping newlines, and
        /// providers whose name ends up empty are left out of both the tooling match and the header
        /// list.
        /// </summary>
        protected override async Task<List<IResource>> RetrieveItems()
        {
            return await Task.Run(() =>
            {
                var result = new List<IResource>()
                {
                    new ContactsScreenDescriptionResource(
                        "Meer weten? Precieze pensioenberekening? Maak een uitstapje naar de uitgebreide rekentools van jouw pensioenuitvoerders.")
                };

                // A tooling entry is kept when its PensionFund exactly equals a provider name. An
                // entry is added once per matching provider, so providers with the same name add
                // it more than once.
                List<PensionFundToolingModel> matchingFundToolingList = new List<PensionFundToolingModel>();
                if (ProcessScrappedDataService.PensionFundToolingList != null && ProcessScrappedDataService.PensionFundToolingList.Count > 0)
                {
                    ScrappedUpo.ProviderContactDetails?.ForEach(p =>
                    {
                        p.Name = p.Name.Replace(Environment.NewLine, "");
                        if (p.Name != "")
                        {
                            ProcessScrappedDataService.PensionFundToolingList.ForEach(pensionFundTool =>
                            {
                                if (p.Name.Equals(pensionFundTool.PensionFund))
                                {
                                    matchingFundToolingList.Add(pensionFundTool);
                                }
                            });
                        }
                    });

                    // Sorts by Priority, parsed as an integer, lowest first: priorities "3" and
                    // "1" put the "1" entry first. int.Parse throws if a Priority is not an
                    // integer string.
                    matchingFundToolingList.Sort(delegate(PensionFundToolingModel x, PensionFundToolingModel y)
                    {
                        return int.Parse(x.Priority).CompareTo(int.Parse(y.Priority));
                    });

                    // At most two tooling rows are shown. Only the first carries the section
                    // title, and the third argument is true only on the last row shown.
                    if (matchingFundToolingList.Count() >= 2)
                    {
                        result.Add(new PensionFundToolingResource(matchingFundToolingList[0],
                            "Uitgebreide tooling beschikbaar", false));
                        result.Add(new PensionFundToolingResource(matchingFundToolingList[1],
                            "", true));
                    }
                    else if (matchingFundToolingList.Count() == 1)
                    {
                        result.Add(new PensionFundToolingResource(matchingFundToolingList[0],
                            "Uitgebreide tooling beschikbaar", true));
                    }
                }

                result.Add(new TitleDescriptionResource("Jouw pensioenuitvoerders",
                    "Dit zijn de uitvoerders van jouw pensioen. De AOW komt van de Sociale Verzekeringsbank.", false));

                // Each provider gets its header collapsed, and its detail rows are built only when
                // the header is tapped.
                if (ScrappedUpo.ProviderContactDetails?.Count > 0)
                {
                    ScrappedUpo.ProviderContactDetails.ForEach(p =>
                    {
                        p.Name = p.Name.Replace(Environment.NewLine, "");
                        if (p.Name != "")
                        {
                            result.Add(new ContactsScreenHeaderResource(p.Name, p));
                        }
                    });
                }

                return result;
            });
        }

        public string TitleText => "Meer weten?";


        /// <summary>
        /// Only headers react to taps, and a header with IsPlusSignHidden set ignores them. The row
        /// is used directly as an index into Items, so the detail rows land just below the header.
        /// </summary>
        public void RowClicked(int section, int row)
        {
            var row_Item = GetRowItem(section, row);

            if (!(row_Item is ContactsScreenHeaderResource header) || header.IsPlusSignHidden) return;

            header.Expanded = !header.Expanded;

            if (header.Expanded)
            {
                var ExpandList = new List<IResource>();

                if (header.ProviderContactDetails.AddressDetails?.Count > 0)
                {
                    // Address lines are joined with "\n" into one cell.
                    var addressDetails = string.Join("\n", header.ProviderContactDetails.AddressDetails);
                    ExpandList.Add(new ProviderAddressDetailResource(header.ContactName,
                        addressDetails));
                }
                if (!string.IsNullOrWhiteSpace(header.ProviderContactDetails.RelatieNumber))
                {
                    ExpandList.Add(new ProviderRelatieNumberResource(header.ContactName,
                        header.ProviderContactDetails.RelatieNumber));
                }

                string websiteLink = null;
                string emailLink = null;

                // Each link is tested first as an email address. The first that MailAddress
                // accepts becomes emailLink and is not also tested as a website. Once an email is
                // found, later links go only to the URL pattern, and the first match becomes
                // websiteLink.
                if(header.ProviderContactDetails.ProviderLinks?.Count > 0)
                {
                    header.ProviderContactDetails.ProviderLinks.ForEach(p =>
                    {
                        if (emailLink == null)
                        {
                            try
                            {
                                MailAddress mail = new MailAddress(p);
                                emailLink = p;
                                return;
                            }
                            catch (FormatException)
                            {
                            }
                        }

                        if (websiteLink == null)
                        {
                            var urlPattern = @"^(http|http(s)?://)?([\w-]+\.)+[\w-]+(\.[\w-]+)*(\[\?%&=]*)?";
                            Regex regex = new Regex(urlPattern);
                            Match match = regex.Match(p);
                            if (match.Success) websiteLink = p;
                        }
                    });
                }

                if (websiteLink != null)
                    ExpandList.Add(new ProviderWebsiteLinkResource(header.ContactName,
                        websiteLink));

                // The email/call row needs either an email or a contact number that is not blank
                // once "\n" is removed. The contact number is passed on unchanged.
                if (emailLink != null || !string.IsNullOrWhiteSpace(header.ProviderContactDetails.ContactNumber?.Replace("\n", "").Trim()))
                {
                    ExpandList.Add(new ProviderEmailCallResource(header.ContactName,
                        emailLink,
                        header.ProviderContactDetails.ContactNumber));
                }

                if (websiteLink?.Contains("www.svb.nl") != true && !string.IsNullOrWhiteSpace(header.ProviderContactDetails?.InloggenLink))
                {
                    ExpandList.Add(new ProviderWebsiteButtonResource(header.ContactName, header.ProviderContactDetails.InloggenLink));
                }

                // The footer is always the last detail row. ExtraRowsCount records how many rows
                // were inserted so that collapsing removes exactly those.
                ExpandList.Add(new ProviderFooterResource());
                Items.InsertRange(row + 1, ExpandList);
                header.ExtraRowsCount = ExpandList.Count;

                // RowToReload points at the header so it is redrawn with its expanded cell type.
                OnListUpdate = new ListUpdate(ListUpdateType.Inserted)
                {
                    AffectedCount = ExpandList.Count, FirstRow = row + 1, RowToReload = row
                };
            }
            else
            {
                // Relies on ExtraRowsCount from the matching expand.
                Items.RemoveRange(row + 1, header.ExtraRowsCount);

                OnListUpdate = new ListUpdate(ListUpdateType.Removed)
                {
                    AffectedCount = header.ExtraRowsCount, FirstRow = row + 1, RowToReload = row
                };
            }
        }
    }
}

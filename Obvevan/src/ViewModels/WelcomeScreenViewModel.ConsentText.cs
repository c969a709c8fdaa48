/*
 * Builds the consent text shown before data is sent, by filling placeholders in a configured
 * template with values from the shared DataModels singleton. The template is either the consent
 * entry matching the scanned QR code's consent code or the send-data popup's confirm text. It is
 * then filled with the app name, the titles of sites whose scraping finished, the provider name
 * and the scraped client's or partner's name. isClient chooses the person. Along the way the
 * method sets the view model's anonymizePersonName and clientConsent or partnerConsent fields and,
 * when Constant.EnableOBS is set, adds person data to obsDataModel and calls AddPersonDataInOBSDB.
 */
using Obvevan.Common;
using Obvevan.Constants;
using Obvevan.Enums;
using Obvevan.Interfaces;
using Obvevan.Model;
using Obvevan.Model.SessionJson;
using Obvevan.Views;
using Prism.Navigation;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace Obvevan.ViewModels
{
    public partial class WelcomeScreenViewModel : BaseViewModel
    {
        /// <summary>
        /// Returns the filled text with "&lt;br/&gt;" tags turned into newlines.
        /// </summary>
        private string SetSaveAndSendText()
        {
            string sendItems = string.Empty;

            // The popup's confirm text is used when provider data exists but has no consents list.
            // Otherwise the consents are searched for the code carried by the scanned QR code.
            if (DataModels.Instance.ObvevanSessionConfig.providerConfig.providerData != null && DataModels.Instance.ObvevanSessionConfig.providerConfig.providerData.consents == null)
            {
                sendItems = DataModels.Instance.ObvevanSessionConfig.providerConfig.screens.sendDataPopup.confirmText.Replace("{appname}", DataModels.Instance.ProviderProperties.AppName);
            }
            else
            {
                var consent = DataModels.Instance.ObvevanSessionConfig.providerConfig.providerData.consents.Where(x => x.code == DataModels.Instance.QRCode.ConsentCode).FirstOrDefault();

                if (consent != null)
                {
                    sendItems = consent.text.Replace("{appname}", DataModels.Instance.ProviderProperties.AppName);

                    // A consent flagged for storing in OBS gets the provider's additional storing
                    // text appended on a new line. If that text is null, the ?. yields null and
                    // interpolation adds nothing, which leaves only a trailing newline.
                    if (consent.storeInOBS)
                        sendItems = $"{sendItems}{Environment.NewLine}{DataModels.Instance.ObvevanSessionConfig.providerConfig.providerData.additionalConsentForStoring?.Replace("{appname}", DataModels.Instance.ProviderProperties.AppName)}";
                }
                else
                {
                    // When no consent matches the QR code's consent code, the generic confirm text
                    // is used as the fallback.
                    sendItems = DataModels.Instance.ObvevanSessionConfig.providerConfig.screens.sendDataPopup.confirmText.Replace("{appname}", DataModels.Instance.ProviderProperties.AppName);
                }
            }

            var actieveSiteOnderwerp = new List<string>();

            // isClient decides whose scraping results are read: the ScrappedPerson entry marked
            // Client or the one marked Partner.
            ScrappingOption option = ScrappingOption.Client;

            if (!isClient)
            {
                option = ScrappingOption.Partner;
            }

            // The data sources whose scraping status is Done in the first ScrappedPerson entry
            // with the chosen option. The query is lazy, so it is evaluated again at each Contains
            // call below.
            IEnumerable<string> items = DataModels.Instance.ScrappedPerson.Where(y => y.ScrappingOption == option).FirstOrDefault().ScrappedDataSourceList.Where(x => x.ScrappingStatus == ScrappingStatus.Done).Select(x => x.DataSource);

            // Titles are collected in the order of the session's sites, not in the order scraping
            // finished. Sites whose data source did not finish are left out.
            foreach (var item in DataModels.Instance.ObvevanSessionConfig.sites)
            {
                if (items.Contains(item.datasource))
                {
                    actieveSiteOnderwerp.Add(item.siteTexts.siteTitle);
                }
            }

            // pak holds the readable list inserted into the text. termsAgreedDataProvidersTemp
            // holds a plain comma-joined list for OBS storage. validator and firstItem tell that
            // storage whether exactly one site was found.
            int countItem = 0;
            string pak = string.Empty;
            bool validator = true;
            string firstItem = string.Empty;
            string termsAgreedDataProvidersTemp = string.Empty;

            // With exactly one site, its title is inserted directly and
            // termsAgreedDataProvidersTemp stays empty. validator becomes false, and firstItem
            // carries the title instead.
            if (actieveSiteOnderwerp.Count() == 1)
            {
                validator = false;
                sendItems = sendItems.Replace("{visitedDataproviders}", actieveSiteOnderwerp.First());
                firstItem = actieveSiteOnderwerp.First();
            }
            else
            {
                // Titles are joined with "en" before the last one. For A, B, C: "A, ", then "A, B,
                // ", then trimmed to "A, B" and ended as "A, B en C". With two titles no separator
                // is added, which gives "A en B". With none the loop is skipped and the
                // placeholder becomes empty.
                foreach (var item in actieveSiteOnderwerp)
                {
                    countItem = countItem + 1;
                    if (countItem != actieveSiteOnderwerp.Count())
                    {
                        pak = pak + item + (actieveSiteOnderwerp.Count() > 2 ? ", " : "");
                    }
                    else
                    {
                        // Removes the ", " left before the last title. It also removes any commas
                        // or spaces that end the preceding title itself.
                        pak = pak.TrimEnd(',', ' ');
                        pak = pak + " en " + item;
                    }

                    // For A, B, C this ends as "A,B,C" once the trailing comma is trimmed below.
                    termsAgreedDataProvidersTemp = termsAgreedDataProvidersTemp + item + ",";
                }

                sendItems = sendItems.Replace("{visitedDataproviders}", pak);
                termsAgreedDataProvidersTemp = termsAgreedDataProvidersTemp.TrimEnd(',');
            }

            sendItems = sendItems.Replace("{providerName}", DataModels.Instance.ObvevanSessionConfig.providerConfig.providerData.providerName);

            if (isClient)
            {
                // Reads the last ScrappedPerson entry that has a finished source, then the last
                // finished source in that entry, then its inventory's Persons. The collection is
                // treated as dynamic, so members such as User and Initials are resolved at
                // runtime. The first choice is the person whose User equals Constant.User1.
                dynamic scrapedPerson = ((IEnumerable<dynamic>)DataModels.Instance.ScrappedPerson.Where(x => x.ScrappedDataSourceList.Where(y => y.ScrappingStatus == ScrappingStatus.Done).Count() > 0)
                                                                                         .LastOrDefault()
                                                                                         .ScrappedDataSourceList
                                                                                         .Where(x => x.ScrappingStatus == ScrappingStatus.Done)
                                                                                         .LastOrDefault()
                                                                                         .ClientContext
                                                                                         .Input
                                                                                         .Application
                                                                                         .Inventory
                                                                                         .Persons)
                                                                                         .Where(x => x.User == Constant.User1)
                                                                                         .FirstOrDefault();

                // Fallback when no person carries Constant.User1: the first person whose Type is
                // Client.
                if (scrapedPerson == null)
                {
                    scrapedPerson = ((IEnumerable<dynamic>)DataModels.Instance.ScrappedPerson.Where(x => x.ScrappedDataSourceList.Where(y => y.ScrappingStatus == ScrappingStatus.Done).Count() > 0)
                                                                                         .LastOrDefault()
                                                                                         .ScrappedDataSourceList
                                                                                         .Where(x => x.ScrappingStatus == ScrappingStatus.Done)
                                                                                         .LastOrDefault()
                                                                                         .ClientContext
                                                                                         .Input
                                                                                         .Application
                                                                                         .Inventory
                                                                                         .Persons)
                                                                                         .Where(x => x.Type == ScrappingOption.Client)
                                                                                         .FirstOrDefault();
                }

                // The anonymized text is taken before the real name is inserted. It therefore has
                // every other substitution but keeps "<br/>" tags, since these are only converted
                // at the end.
                anonymizePersonName = sendItems.Replace("{personName}", $"Person 1");

                // The name is the initials, a space, then UsedSurName when it is non-null and
                // non-empty, otherwise SurName. For example, Initials "A." with an empty
                // UsedSurName and SurName "X" gives "A. X".
                var name = System.Convert.ToString(scrapedPerson.Initials) + " " + (scrapedPerson.UsedSurName != null && scrapedPerson.UsedSurName.ToString() != string.Empty ? scrapedPerson.UsedSurName : scrapedPerson.SurName);

                sendItems = sendItems.Replace("{personName}", $"{name}");

                // clientConsent stores the text before "<br/>" conversion.
                clientConsent = sendItems;

                if (Constant.EnableOBS)
                {
                    // The client is recorded as person 1 under the current session id.
                    // AddPersonDataInOBSDB receives the comma-joined site list and the single-site
                    // flag and title.
                    obsDataModel.PersonDatas.Add(new PersonData(1, DataModels.Instance.SessionId, name, clientConsent));
                    AddPersonDataInOBSDB(termsAgreedDataProvidersTemp, validator, firstItem, 1);
                }
            }
            else
            {
                // The partner branch mirrors the client branch. It looks for Constant.User2 first,
                // falls back to Type Partner, uses the label "Person 2", sets partnerConsent and
                // records the partner as person 2.
                dynamic scrapedPerson = ((IEnumerable<dynamic>)DataModels.Instance.ScrappedPerson.Where(x => x.ScrappedDataSourceList.Where(y => y.ScrappingStatus == ScrappingStatus.Done).Count() > 0)
                                                                                         .LastOrDefault()
                                                                                         .ScrappedDataSourceList
                                                                                         .Where(x => x.ScrappingStatus == ScrappingStatus.Done)
                                                                                         .LastOrDefault()
                                                                                         .ClientContext
                                                                                         .Input
                                                                                         .Application
                                                                                         .Inventory
                                                                                         .Persons)
                                                                                         .Where(x => x.User == Constant.User2)
                                                                                         .FirstOrDefault();

                if (scrapedPerson == null)
                {
                    scrapedPerson = ((IEnumerable<dynamic>)DataModels.Instance.ScrappedPerson.Where(x => x.ScrappedDataSourceList.Where(y => y.ScrappingStatus == ScrappingStatus.Done).Count() > 0)
                                                                                         .LastOrDefault()
                                                                                         .ScrappedDataSourceList
                                                                                         .Where(x => x.ScrappingStatus == ScrappingStatus.Done)
                                                                                         .LastOrDefault()
                                                                                         .ClientContext
                                                                                         .Input
                                                                                         .Application
                                                                                         .Inventory
                                                                                         .Persons)
                                                                                         .Where(x => x.Type == ScrappingOption.Partner)
                                                                                         .FirstOrDefault();
                }

                anonymizePersonName = sendItems.Replace("{personName}", $"Person 2");

                // Same name rule as for the client: initials plus UsedSurName when it is set, else
                // SurName.
                var name = System.Convert.ToString(scrapedPerson.Initials) + " " + (scrapedPerson.UsedSurName != null && scrapedPerson.UsedSurName.ToString() != string.Empty ? scrapedPerson.UsedSurName : scrapedPerson.SurName);

                sendItems = sendItems.Replace("{personName}", $"{name}");

                // partnerConsent also keeps the "<br/>" tags.
                partnerConsent = sendItems;

                if (Constant.EnableOBS)
                {
                    obsDataModel.PersonDatas.Add(new PersonData(2, DataModels.Instance.SessionId, name, partnerConsent));
                    // Passes the same site list, flag and single title as the client branch, with
                    // person number 2.
                    AddPersonDataInOBSDB(termsAgreedDataProvidersTemp, validator, firstItem, 2);
                }
            }

            // Only the returned copy has "<br/>" replaced with Environment.NewLine. The stored
            // consent fields and the anonymized text keep the tags.
            sendItems = sendItems.Replace("<br/>", Environment.NewLine);

            return sendItems;
        }
    }
}

/*
 * Builds the questions tab: a title, expandable question rows and a bottom spacer. Tapping a
 * question calls OnItemClicked, which toggles its Expanded flag. It then inserts or removes the
 * answer text directly after the question in Items, plus a link button for questions with Index 0,
 * 3, 6 or 8. OnListUpdate then describes which rows changed, and button taps go to OnButtonClick.
 */
using MvvmCross.Commands;
using PensioenChecker.Core.Common;
using PensioenChecker.Core.Resources;
using PensioenChecker.Core.ViewModels.Base;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace PensioenChecker.Core.ViewModels.Tabs
{
    public class VragenViewModel : BaseListViewModel
    {
        /// <summary>
        /// Used in two places: PrivacyLink takes its path part, and expanding the Index 8 question
        /// copies it into _websitePensioenchecker.
        /// </summary>
        const string pensioencheckerPrivacyUrl = "http://www.retirement-app.example/privacy-policy";

        /// <summary>
        /// Starts at the site's home address. Only expanding the Index 8 question changes it, to
        /// the privacy address, and nothing shown sets it back.
        /// </summary>
        string _websitePensioenchecker = "https://www.retirement-app.example";

        public string TitleText => "Vragen?";
        /// <summary>
        /// Removing the base address from the privacy constant leaves only its path.
        /// </summary>
        public string PrivacyLink => pensioencheckerPrivacyUrl.Replace("http://www.retirement-app.example", "");
        public string WebsitePensioenchecker { get => _websitePensioenchecker; set => SetProperty(ref _websitePensioenchecker, value); }

        protected override Task<List<IResource>> RetrieveItems()
        {
            // The first argument of each question is its Index, not its position. OnItemClicked
            // chooses button rows by Index, so reordering keeps the behaviour, but changing an
            // Index changes which question gets a button.
            return Task.FromResult(new List<IResource>
            {
                new ListTitleResource("Veelgestelde vragen"),
                new ExpandCollapseResource(0, "Van wie is de Pensioenchecker?", "Deze app is een initiatief van Nederlandse pensioenuitvoerders en de Talrato. Wij willen dat je op een eenvoudige manier kan checken: \n\n1. Hoe hoog je inkomen voor later is.\n\n2. Op welke leeftijd je met pensioen kan.\n\n3. Wat extra sparen doet voor je pensioen.\n\n4. Of je eerder kan stoppen.", false, false),
                new ExpandCollapseResource(7, "Hoe berekent de Pensioenchecker mijn pensioen?", "De pensioenchecker haalt je gegevens op uit Mijnpensioenoverzicht.nl. Jouw gegevens gebruiken we voor alle berekeningen. We rekenen niet precies uit wat je straks netto per maand krijgt, maar maken hiervan een inschatting. Wij houden rekening met een standaard AOW-uitkering. Voor alleenstaanden is dat € 1.200,- en als je een partner hebt € 800,-. Bedragen ronden we af op tientallen. ", false, false), //wordt pensioen berekend
                new ExpandCollapseResource(2, "Wat gebeurt er met mijn pensioen als het economisch mee of tegenzit?", "Hoe het met de economie gaat, heeft invloed op de hoogte van je pensioen.\n\nDe economie heeft invloed op de beleggingen. Gaat het slechter met de economie, dan zijn de beleggingen meestal minder waard. Ook een lage rente en stijgende prijzen hebben invloed. Daardoor kan je pensioen lager zijn dan verwacht.\n\nGaat het beter met de economie, dan zijn de beleggingen meestal meer waard. Ook als de rente stijgt kan je pensioen hoger zijn dan verwacht.", false, false), //economie
                new ExpandCollapseResource(1, "Kan ik het pensioen van mijn partner toevoegen in de app?", "Nee, dat kan helaas niet. Wel kan je partner natuurlijk zelf inloggen om zijn of haar situatie te bekijken. \n\nAls je een partner hebt dan houden we daarmee rekening voor de hoogte van je AOW bedrag.\n\nBen je getrouwd, of heb je een geregistreerd partnerschap? Dan krijgen we dit automatisch door. Heb je een partner, maar ben je niet getrouwd? Meldt je partner aan bij je pensioenuitvoerders.", false, false),
                new ExpandCollapseResource(3, "Wat gebeurt met mijn pensioen als er iets in mijn situatie verandert?", "Veranderingen in je situatie hebben invloed op je pensioen. Denk bijvoorbeeld aan, nieuwe baan, arbeidsongeschiktheid, overlijden, trouwen, scheiden, kinderen krijgen, etc. \n\nVoor meer informatie over deze gevolgen ga je naar:", false, false),
                new ExpandCollapseResource(5, "Hoe kan ik eerder of later stoppen?", "Dat kan op verschillende manieren:\n\n- Je kan zelf extra sparen of gaan beleggen. Wil je weten wat er bij je past? Op Nibud.nl vind je meer informatie.\n\n- Soms kun je ook extra sparen via je pensioenuitvoerder. Neem contact op met je pensioenuitvoerder en vraag naar de mogelijkheden.", false, false),
                new ExpandCollapseResource(6, "Waar vind ik meer informatie over mijn pensioen?", "Op Mijnpensioenoverzicht.nl vind je meer informatie. Wil je weten wat het voor je pensioen betekent als je persoonlijke situatie verandert? Of juist welke keuzes je nog meer hebt? Ga dan naar je pensioenuitvoerder.", false, false),
                new ExpandCollapseResource(8, "Hoe gaat de Pensioenchecker om met mijn privacy?", "Op het moment dat je inlogt met je DigiD halen wij je gegevens op bij Mijnpensioenoverzicht.nl. Deze gegevens slaan wij niet op. Na het sluiten van de app heeft de app geen gegevens meer van je. Meer weten? Kijk dan op onze website.", false, false),
                new ExpandCollapseResource(4, "Wat kan ik nu doen om mijn pensioenbedrag te verhogen?", "Dat kan op verschillende manieren: \n\n- Je kan zelf extra sparen of gaan beleggen. Wil je weten wat er bij je past? Op Nibud.nl vind je meer informatie.\n\n- Soms kun je ook extra sparen via je pensioenuitvoerder. Neem contact op met je pensioenuitvoerder en vraag naar de mogelijkheden.", false, false),
                new BottomSpacerResource()
            });
        }

        public override CellViewType GetRowViewType(int section, int row)
        {
            var item = GetRowItem(section, row);
            switch (item)
            {
                case ListTitleResource t:
                    return CellViewType.ListTitle;

                case ExpandCollapseResource ec:
                    return CellViewType.ExpandCollapse;

                case TextResource tr:
                    return CellViewType.Text;

                case BottomSpacerResource bs:
                    return CellViewType.BottomSpacer;
                
                case ButtonResource bs:
                    return CellViewType.Button;
                
                default:
                    // Any other resource type throws, so a new row kind needs a case here.
                    throw new ArgumentOutOfRangeException();
            }
        }

        public void OnItemClicked(int section, int row)
        {
            var item = GetRowItem(section, row);
            // Taps on rows that aren't questions are ignored.
            if (!(item is ExpandCollapseResource expColRes))
                return;

            // Chosen from the state before toggling: an expanded row collapses (Removed), and a
            // collapsed row expands (Inserted).
            var updateType = expColRes.Expanded ? ListUpdateType.Removed : ListUpdateType.Inserted;

            expColRes.Expanded = !expColRes.Expanded;

            var affectedCount = 1;

            if (updateType == ListUpdateType.Inserted)
            {
                ButtonResource buttonResource = null;

                // Only these four questions get a button, which raises AffectedCount to 2 for
                // them.
                if(expColRes.Index == 0 || expColRes.Index == 3 || expColRes.Index == 6 || expColRes.Index == 8)
                {
                    if (expColRes.Index == 8)
                    {
                        // Assigned through the field, so no change notification for
                        // WebsitePensioenchecker is raised here.
                        _websitePensioenchecker = pensioencheckerPrivacyUrl;
                        buttonResource = new ButtonResource("Website Pensioenchecker", false, true, NavTo.Website);
                        affectedCount++;
                    }
                    else
                    {
                        // Index 3 and 6 get the pension administrator button, and Index 0 gets the
                        // site button.
                        buttonResource = new ButtonResource((expColRes.Index == 3 || expColRes.Index == 6) ? "Jouw pensioenuitvoerder" : "Website Pensioenchecker", false, true, (expColRes.Index == 3 || expColRes.Index == 6) ? NavTo.PensioenUitvoerders : NavTo.PensioenChecker);
                        affectedCount++;
                    }
                }

                // The second argument is true only when no button follows the text.
                var textResource = new TextResource(expColRes.Content, buttonResource == null, expColRes.ContentHasHyperLinks, false);

                // Inserts right after the tapped row, and the Add branch covers a tapped last row.
                // Example with nothing expanded: tapping the Index 8 question at row 8 puts its
                // text at row 9 and its button at row 10, which pushes the Index 4 question to row
                // 11.
                if (row < ItemCount - 1)
                {
                    Items.Insert(row + 1, textResource);
                    if(buttonResource != null)
                        Items.Insert(row + 2, buttonResource);
                }
                else
                {
                    Items.Add(textResource);
                    if(buttonResource != null)
                        Items.Add(buttonResource);
                }
            }
            else
            {
                // The answer text sits at row + 1. Removing it shifts a following button up to row
                // + 1, so the same position is removed twice.
                Items.RemoveAt(row + 1);
                // Must match the Index set that adds buttons, or the second removal takes out a
                // row that isn't this question's button.
                if (expColRes.Index == 0 || expColRes.Index == 3 || expColRes.Index == 6 || expColRes.Index == 8)
                {
                    Items.RemoveAt(row + 1);
                    affectedCount++;
                }
            }

            // RowToReload is the tapped question, and FirstRow with AffectedCount gives the
            // inserted or removed range, for example row 9 and a count of 2 in the Index 8 case.
            OnListUpdate = new ListUpdate(updateType)
            {
                RowToReload = row,
                FirstRow = row + 1,
                AffectedCount = affectedCount
            };
        }

        public void OnButtonClick(int row)
        {
            // The same contacts screen opens whichever button row was tapped.
            MvxNavigationService.Navigate<ContactsScreenViewModel>();
        }
    }
}

/*
 * Builds the contents of an information dialog whose rows depend on Params.Owner. Prepare stores
 * the navigation parameter, Initialize sets a title and subtitle for that owner, and RetrieveItems
 * builds the matching list of resources on a worker task. GetRowViewType maps each resource to a
 * cell type by its runtime class. ButtonClicked sends button taps either to the contacts screen or
 * to CloseCommand, which for the unsupported-link owner raises a property change instead of
 * closing.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;
using System.Windows.Input;
using MvvmCross.Commands;
using MvvmCross.Presenters.Hints;
using MvvmCross.ViewModels;
using PensioenChecker.Core.Common;
using PensioenChecker.Core.Resources;
using PensioenChecker.Core.ViewModels.Base;
using Xamarin.Forms;

namespace PensioenChecker.Core.ViewModels.MeerInfo
{
    
    public class UwMeerInfoViewModel : BaseDialogViewModel, IMvxViewModel<UwMeerInfoParams>
    {
        /// <summary>
        /// Reads Params.Owner, so Prepare must already have run; an owner not listed here leaves
        /// Title and Subtitle untouched.
        /// </summary>
        public override Task Initialize()
        {
            switch (Params.Owner)
            {
                case ViewOwner.UwAow:
                    Title = "Je AOW";
                    Subtitle = "(via de overheid)";
                    break;
                case ViewOwner.UwPensioenfondsen:
                    Title = "Je pensioenuitvoerders";
                    Subtitle = "(via je werkgevers)";
                    break;
                case ViewOwner.PensioenbedragVerhogen:
                    Title = "Extra sparen";
                    Subtitle = "";
                    break;
                case ViewOwner.StoppenMetWerken:
                    Title = "Stoppen met werken";
                    Subtitle = "";
                    break;
                case ViewOwner.Pensioenleeftijd:
                    Title = "Je pensioenleeftijd";
                    Subtitle = "";
                    break;
                case ViewOwner.RetireBeforeAOWInfo:
                    Title = "Voor 67 jaar geen AOW";
                    Subtitle = "";
                    break;
                case ViewOwner.BadGoodEconomyInfo:
                    Title = "Verwacht bedrag";
                    Subtitle = "(waarom ongeveer?)";
                    break;
                case ViewOwner.LinkNotSupported:
                    Title = "Link niet ondersteund";
                    Subtitle = "";
                    break;
            }
            
            return base.Initialize();
        }

        protected override async Task<List<IResource>> RetrieveItems()
        {
            // The list is built inside Task.Factory.StartNew, so the builder methods run on a
            // task-pool thread rather than on the caller's thread.
            return await Task.Factory.StartNew(() =>
            {
                List<IResource> resources;
                switch (Params.Owner)
                {
                    case ViewOwner.UwAow:
                        resources = UwAowItems();
                        break;
                    
                    case ViewOwner.StoppenMetWerken:
                        resources = StoppenMetWerkenItems();
                        break;
                    
                    case ViewOwner.PensioenbedragVerhogen:
                        resources = BedragVerhogenItems();
                        break;
                    
                    case ViewOwner.UwPensioenfondsen:
                        resources = UwPensioenfondsenItems();
                        break;
                    
                    case ViewOwner.Pensioenleeftijd:
                        resources = UwPensioenleeftijdItems();
                        break;
                    
                    case ViewOwner.RetireBeforeAOWInfo:
                        resources = RetireBeforeAOWInfoItems();
                        break;
                    
                    case ViewOwner.BadGoodEconomyInfo:
                        resources = BadGoodEconomyInfoItems();
                        break;
                    
                    case ViewOwner.LinkNotSupported:
                        resources = LinkNotSupportedItems();
                        break;
                    
                    default:
                        // An owner with no builder faults the returned task with
                        // ArgumentOutOfRangeException, which surfaces where RetrieveItems is
                        // awaited.
                        throw new ArgumentOutOfRangeException();
                }

                return resources;
            });
        }

        /// <summary>
        /// The entry containing markup passes true as the last argument and the plain-text entries
        /// pass false. The closing button carries NavTo.None, so ButtonClicked routes it to
        /// CloseCommand, which for this owner raises OpenObvevanLogin.
        /// </summary>
        private List<IResource> LinkNotSupportedItems()
        {
            return new List<IResource>
            {
                new TitleDescriptionResource("",
                    "Je kan deze link niet via de app openen. Lukt inloggen niet? Ga dan naar", false),
                new TitleDescriptionResource("",
                    "<a href=\"https://www.digid.nl/inlogmethodes/gebruikersnaam-en-wachtwoord/\"><font color=\"#019BAD\">https://www.digid.nl/inlogmethodes/gebruikersnaam-en-wachtwoord/</font></a>",
                    true),
                new TitleDescriptionResource("", "Voor meer informatie.", false),
                new ButtonResource("Ik begrijp het", false, false, NavTo.None)
            };
        }
        
        /// <summary>
        /// Takes the ExpectedMonthlyNet, PessimisticMonthlyNet and OptimisticMonthlyNet properties
        /// rather than Params values. Each one goes through ToNearest(10) and is passed to the
        /// chart resource in expected, pessimistic, optimistic order.
        /// </summary>
        private List<IResource> BadGoodEconomyInfoItems()
        {
            return new List<IResource>
            {
                new BadGoodEconomyResource(ExpectedMonthlyNet.ToNearest(10),
                    PessimisticMonthlyNet.ToNearest(10),
                    OptimisticMonthlyNet.ToNearest(10)),
                new TitleDescriptionResource("Verwacht bedrag",
                    "Dit is het pensioenbedrag waarop je lijkt uit te komen als je:\n\n1. Tot jouw pensioenleeftijd blijft werken.\n2. Pensioen blijft opbouwen zoals nu.",
                    false),
                new TitleDescriptionResource("Als het economisch tegenzit",
                    "Gaat het straks slechter met de economie? Dan zijn de beleggingen meestal minder waard. Ook een lage rente en stijgende prijzen hebben invloed. Daardoor kan je pensioen lager zijn dan verwacht.",
                    false),
                new ButtonResource("Ik begrijp het", false, false, NavTo.None),
                new MarginResource()
            };
        }

        
        /// <summary>
        /// Row 2 is the white button carrying NavTo.ContactsScreen, so tapping it runs
        /// GoToContacts; row 3 carries NavTo.None and closes the dialog.
        /// </summary>
        private List<IResource> RetireBeforeAOWInfoItems()
        {
            return new List<IResource>
            {
                new TitleDescriptionResource("Vóór 67 jaar ontvang je geen AOW.", "Dit heeft invloed op jouw pensioenbedrag. \n\nOm voldoende inkomen te hebben totdat je AOW krijgt, kun je het pensioen van jouw pensioenuitvoerder(s) naar voren halen. Je pensioenuitvoerder kan je hiermee helpen."),
                new TextResource("De bedragen in de Pensioenchecker zijn een schatting.", false, false, true),
                new ButtonResource("Je pensioenuitvoerder(s)", isWhite: true, isGray: false,
                    navigateTo: NavTo.ContactsScreen),
                new ButtonResource("Ik begrijp het", isWhite: false, isGray: false, navigateTo: NavTo.None),
                new MarginResource()
            };
        }
        
        /// <summary>
        /// All bullets are plain text except the last one, whose markup is flagged with true.
        /// GetRowViewType renders these rows as BulletPoint cells.
        /// </summary>
        private List<IResource> StoppenMetWerkenItems()
        {
            return new List<IResource>
            {
                new BulletPointResource(
                    "Voor jouw pensioenleeftijd gaan we uit van de AOW leeftijd. Jouw AOW leeftijd is afhankelijk van jouw geboortedatum."),
                new BulletPointResource("Je kiest zelf of je eerder of later met pensioen wilt gaan."),
                new BulletPointResource(
                    "Kies je ervoor om eerder met pensioen te gaan, dan ontvang je nog geen AOW. Hierdoor word je pensioenbedrag lager."),
                new BulletPointResource(
                    "<p><font color=\"#46433D\">In dat geval kun je het pensioen dat je van je pensioenuitvoer(s) krijgt naar voren halen. Neem hiervoor contact op met </font><a href='#'><font color=\"#019BAD\">jouw pensioenuitvoerder.</font></a></p>",
                    true),
                new ButtonResource("Ik begrijp het", isWhite: false, isGray: false, navigateTo: NavTo.None),
                new MarginResource()
            };
        }

        /// <summary>
        /// The first entry has an empty title. TitleDescriptionResource has no explicit arm in
        /// GetRowViewType, so these rows reach TitleDescription through the fallback arm.
        /// </summary>
        private List<IResource> BedragVerhogenItems()
        {
            return new List<IResource>
            {
                new TitleDescriptionResource("",
                    "Je kunt ervoor kiezen om jouw pensioen aan te vullen. Dat kan op verschillende manieren:"),
                new TitleDescriptionResource("Zelf extra sparen",
                    "Spaar je 20 jaar lang elke maand een bedrag? Dan zie je hier wat je straks ongeveer aan pensioen krijgt. Dit is een schatting. Meer informatie over zelf sparen voor pensioen vind je bij het Nibud."),
                new TitleDescriptionResource("Via jouw pensioenuitvoerder(s)",
                    "<p>Je kunt soms ook via jouw pensioenuitvoerder extra sparen voor jouw pensioen.</p><p><font color=\"#46433D\">Voor meer informatie hierover kun je terecht bij</font> <a href=\"#\"><font color=\"#019BAD\">je pensioenuitvoerder(s)</font></a></p>",
                    true),
                new ButtonResource("Ik begrijp het", isWhite: false, isGray: false, navigateTo: NavTo.None),
                new MarginResource()
            };
        }

        /// <summary>
        /// Feeds the pie chart from Params values rather than from the view model's own monthly
        /// properties, and passes Params.Owner along with them; the rows that follow are fixed
        /// text.
        /// </summary>
        private List<IResource> UwAowItems()
        {
            var items = new List<IResource>();
            items.Add(new PensioenbedragPieResource(Params.StatePensionMonthlyNet, Params.ElderlyPensionMonthyNet, Params.ExpectedMontlyNet, Params.Owner));
            items.Add(new TitleDescriptionResource("Wat is AOW?", "AOW is het pensioen dat je krijgt van de overheid. Iedereen die in Nederland woont of heeft gewoond, heeft recht op AOW."));
            items.Add(new TitleDescriptionResource("Wanneer krijg ik AOW?", "De leeftijd waarop de AOW ingaat hangt af van jouw geboortedatum. Op de website van de Sociale Verzekeringsbank zie je wanneer je recht hebt op AOW."));
            items.Add(new TitleDescriptionResource("Hoe hoog is mijn AOW?", "Dat hangt af van jouw gezinssituatie en of je altijd in Nederland hebt gewoond."));
            items.Add(new TitleDescriptionResource("Meer informatie?", "Op de website van de Sociale Verzekerings- bank vind je meer informatie over de AOW."));
            items.Add(new ButtonResource("Ik begrijp het", navigateTo: NavTo.None));
            items.Add(new MarginResource());
            return items;
        }
        
        /// <summary>
        /// Same layout as StoppenMetWerkenItems: plain bullets, then one bullet with markup flagged
        /// true, a close button and a margin.
        /// </summary>
        private List<IResource> UwPensioenleeftijdItems()
        {
            return new List<IResource>
            {
                new BulletPointResource(
                    "Voor je pensioenleeftijd gaan we uit van de AOW leeftijd. Je AOW leeftijd is afhankelijk van je geboortedatum."),
                new BulletPointResource("Je kiest zelf of je eerder of later met pensioen wilt gaan."),
                new BulletPointResource(
                    "Kies je ervoor om eerder met pensioen te gaan, dan ontvang je nog geen AOW. Hierdoor word je pensioenbedrag lager."),
                new BulletPointResource(
                    "<p><font color=\"#46433D\">In dat geval kun je het pensioen dat je van je pensioenuitvoer(s) krijgt naar voren halen. Neem hiervoor contact op met</font> <a href=\"#\"><font color=\"#019BAD\">jouw pensioenuitvoerder.</font></a></p>",
                    true),
                new ButtonResource("Ik begrijp het", isWhite: false, isGray: false, navigateTo: NavTo.None),
                new MarginResource()
            };
        }

        /// <summary>
        /// Starts with the same pie chart as UwAowItems, then adds one row per name in
        /// ProcessScrappedDataService.ProviderNames, each with the same fixed age label. The list
        /// ends with a close button and has no MarginResource.
        /// </summary>
        private List<IResource> UwPensioenfondsenItems()
        {
            var providers = ProcessScrappedDataService.ProviderNames;
            var items = new List<IResource>();
            items.Add(new PensioenbedragPieResource(Params.StatePensionMonthlyNet, Params.ElderlyPensionMonthyNet, Params.ExpectedMontlyNet, Params.Owner));
            foreach (var provider in providers)
            {
                // One provider name is skipped by exact string match; every other name, including
                // repeated ones, gets its own row.
                if(provider == "Sociale Verzekeringsbank") continue;
                items.Add(new UwPensioenfondsenInfoResource(provider,"Vanaf 67 jaar"));
            }
            items.Add(new ButtonResource("Ik begrijp het", navigateTo: NavTo.None));
            return items;
        }

        /// <summary>
        /// The section argument is ignored and lookups go through GetRowItem, so a row past the end
        /// yields null and falls to the default arm, giving TitleDescription. Arms are tested from
        /// top to bottom and the first type match wins.
        /// </summary>
        public override CellViewType GetRowViewType(int section, int row)
        {
            var item = GetRowItem(section, row);
            return item switch
            {
                ButtonResource _ => CellViewType.Button,
                PensioenbedragPieResource _ => CellViewType.PensioenbedragPie,
                UwPensioenfondsenInfoResource _ => CellViewType.UwPensioenfondsenInfo,
                BulletPointResource _ => CellViewType.BulletPoint,
                BadGoodEconomyResource _ => CellViewType.BadGoodEconomy,
                BottomSpacerResource _ => CellViewType.BottomSpacer,
                MarginResource _ => CellViewType.Margin,
                TextResource _ => CellViewType.Text,
                PrivacyMoreInfoResource _ => CellViewType.PrivacyMoreInfo,
                _ => CellViewType.TitleDescription
            };
        }

        /// <summary>
        /// A new command is created on every get, so callers should not compare instances; for the
        /// unsupported-link screen the close raises OpenObvevanLogin instead of closing, leaving
        /// the view to act on it.
        /// </summary>
        public override ICommand CloseCommand
        {
            get => new MvxAsyncCommand(async () =>
            {
                if (Params.Owner == ViewOwner.LinkNotSupported)
                {
                    await RaisePropertyChanged(() => OpenObvevanLogin);
                    return;
                }
                await MvxNavigationService.Close(this);
            });
        }

        /// <summary>
        /// Returns void, so callers cannot await the close.
        /// </summary>
        public async void Close()
        {
            await MvxNavigationService.Close(this);
        }

        /// <summary>
        /// MvvmCross calls this with the navigation parameter before Initialize, and every member
        /// here that reads Params depends on it having run.
        /// </summary>
        public void Prepare(UwMeerInfoParams parameter)
        {
            Params = parameter;
        }

        /// <summary>
        /// A new command is built on each get. The close call is not awaited, so navigation starts
        /// without waiting for this dialog to finish closing. On iOS the presentation is changed
        /// with a page hint; other platforms navigate to ContactsScreenViewModel.
        /// </summary>
        public override ICommand GoToContacts => new MvxCommand(() =>
        {
            MvxNavigationService.Close(this);

            if (Device.RuntimePlatform == Device.iOS)
            {
                MvxNavigationService.ChangePresentation(new MvxPagePresentationHint(typeof(ContactsScreenViewModel)));
            }
            else
            {
                MvxNavigationService.Navigate<ContactsScreenViewModel>();
            }
        });

        /// <summary>
        /// Rows are looked up in section 0. Only a ButtonResource whose NavigateTo is
        /// ContactsScreen goes to contacts; any other row, including null from an out-of-range
        /// index, runs CloseCommand. In the RetireBeforeAOWInfo list, row 2 opens contacts and row
        /// 3 closes.
        /// </summary>
        public override void ButtonClicked(int row)
        {
            var item = GetRowItem(0, row);
            if (item is ButtonResource { NavigateTo: NavTo.ContactsScreen })
                GoToContacts.Execute(null);
            else
                CloseCommand.Execute(null);
        }
    }
}

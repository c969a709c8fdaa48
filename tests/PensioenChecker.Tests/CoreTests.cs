/*
 * Runs PensioenChecker.Core through its MvvmCross setup against a fresh device folder for each
 * test. Scraped client data goes into the ProcessScrappedDataService, and the tests read the
 * results from the service, from MessagingCenter messages and from the view models that navigation
 * records. MvxNavigationService keeps every navigation request and every closed view model, so a
 * test navigates or runs a command and then picks the newest view model of a type from those
 * requests. AndroidPlatform answers the Forms platform calls that the code under test makes, and
 * the constructor installs it before setup begins.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Core;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using PensioenChecker.Core.Bootstrap;
using PensioenChecker.Core.Service;
using PensioenChecker.Core.ViewModels;
using PensioenChecker.Core.ViewModels.MeerInfo;
using PensioenChecker.Core.ViewModels.ObvevanIntegration;
using PensioenChecker.Core.ViewModels.Onboarding;
using PensioenChecker.Core.ViewModels.Tabs;
using PensioenChecker.Core.ViewModels.Base;
using PensioenChecker.Core.Resources;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;

// The app's IoC, device folder and Forms services are static, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PensioenChecker.Tests
{
    /// <summary>
    /// PensioenChecker.Core as App.Initialize registers it, on a fresh device folder per test.
    /// </summary>
    public class CoreTests
    {
        // Client context of the interpret service: 57 years old today, retires in ten years at 67,
        // one fund pension beside the AOW.
        private static readonly string BirthDate = @"""DateOfBirth"":""" + DateTime.Today.AddYears(-57).ToString("yyyy-MM-dd") + @""",";
        /// <summary>
        /// The one person has a pension age of 67.25 and another of 68, and only the 67.25 entry
        /// yields the PensionAge of 67 that the tests expect. The RetirementPension entry is the
        /// fund pension, and some tests rename it to StatePension to remove the fund.
        /// </summary>
        private static readonly string Odm = @"{""Input"":{""Application"":{""Inventory"":{
            ""Persons"":[{""Initials"":""J."",""SurName"":""Jansen""," + BirthDate + @"""RetirementDate"":""" + DateTime.Now.AddYears(10).ToString("yyyy-MM-01") + @"""}],
            ""Pensions"":{""PensionDetails"":[
                {""Type"":""StatePension"",""Values"":[{""ElderlyPension"":[{""StartAgePayment"":67.25},{""StartAgePayment"":68}]}]},
                {""Type"":""RetirementPension"",""Values"":[]}]}}}},""ODM"":{}}";

        // UPO future values as Obvevan serialises them: amounts as text, numbers left at 0.
        private const string Upo = @"{""Pessimistic"":""€ 1.834,56"",""Optimistic"":""€ 2.234,56"",""Expected"":""€ 2.034,56"",""None"":null,""PessimisticValue"":0.0,""OptimisticValue"":0.0,""ExpectedValue"":0.0}";
        /// <summary>
        /// Only "Fonds A" appears here, so tooling rows of any other fund have no provider to
        /// attach to.
        /// </summary>
        private const string Providers = @"[{""Name"":""Fonds A"",""AddressDetails"":[""Straat 1"",""1234 AB Stad""],""ContactNumber"":""020 - 123 45 67"",
            ""RelatieNumber"":""12345"",""ProviderLinks"":[""info@fonds-a.nl"",""fonds-a.nl""],""InloggenLink"":""mijn.fonds-a.nl""}]";

        /// <summary>
        /// One setup per test instance, because xUnit creates a new CoreTests for every test.
        /// </summary>
        private readonly MvxSetup<App> _setup = new MvxSetup<App>();

        public CoreTests()
        {
            // A new temp folder per test gives each test empty preferences and files, so nothing
            // stored by an earlier test is read back.
            Android.StandIn.Device.Boot(null, Path.Combine(Path.GetTempPath(), "core-tests-" + Guid.NewGuid().ToString("N")));
            // This is set before Initialize so the platform services are already in place during
            // setup. Any Forms call other than the two that AndroidPlatform serves throws.
            Device.PlatformServices = DispatchProxy.Create<IPlatformServices, AndroidPlatform>();
            _setup.Initialize();
        }

        /// <summary>
        /// Casting to the concrete MvxNavigationService exposes the Requests and Closed lists that
        /// the tests inspect.
        /// </summary>
        private static MvxNavigationService Navigation => (MvxNavigationService)Mvx.IoCProvider.Resolve<IMvxNavigationService>();

        private static ProcessScrappedDataService Service => (ProcessScrappedDataService)Mvx.IoCProvider.Resolve<IProcessScrappedDataService>();

        private static T[] AllShown<T>()
        {
            // Commands can navigate from worker threads while a test reads the list, so reads lock
            // the list. The result keeps request order, so the last element is the most recent
            // view model of that type.
            lock (Navigation.Requests)
                return Navigation.Requests.OfType<MvxViewModelInstanceRequest>().Select(r => r.ViewModelInstance).OfType<T>().ToArray();
        }

        // Views a command opens without awaiting them may still be initialising on a worker thread.
        private static T Shown<T>()
        {
            // Waits up to five seconds. If nothing appears, Last() throws and the test fails at
            // this step instead of at a later assertion.
            SpinWait.SpinUntil(() => AllShown<T>().Length > 0, 5000);
            return AllShown<T>().Last();
        }

        private static void TakeInScrapedData()
        {
            // The baseline data: ODM first, then the UPO amounts with the provider list. Several
            // tests call these two methods directly with edited text instead.
            Service.SetScrappedInput(Odm);
            Service.SetScrappedPerson(Upo, Providers);
        }

        [Fact]
        public async Task AppStartOpensInitObvevanViewModel()
        {
            // Start runs the app's start step, which must navigate exactly once.
            await _setup.StartAsync();

            Assert.IsType<InitObvevanViewModel>(Assert.Single(Navigation.Requests.OfType<MvxViewModelInstanceRequest>()).ViewModelInstance);
        }

        [Fact]
        public void ScrapedDataGivesPensionAgeNameAgeAndAmounts()
        {
            string age = null;
            // The handler is registered before the input goes in, because the age message is sent
            // while SetScrappedInput runs.
            MessagingCenter.Subscribe<string, string>(this, "AgeCalculated", (sender, value) => age = value);

            TakeInScrapedData();
            // MessagingCenter is static, so unsubscribing stops this handler from catching
            // messages sent by later tests.
            MessagingCenter.Unsubscribe<string, string>(this, "AgeCalculated");

            Assert.Equal(67, Service.PensionAge);
            Assert.Equal("J. Jansen", Service.UserName);
            Assert.Equal("57", age);
            // The UPO JSON carries 0 in the numeric fields and the amounts only as text. These
            // checks show that "€ 2.034,56" is read as 2034.56, with a Dutch thousands dot and
            // decimal comma, and compared to two decimals.
            Assert.Equal(2034.56, Service.ScrappedUpo.ExpectedValue, 2);
            Assert.Equal(1834.56, Service.ScrappedUpo.PessimisticValue, 2);
            Assert.Equal(2234.56, Service.ScrappedUpo.OptimisticValue, 2);
        }

        [Fact]
        public void NoBirthDateSendsNoAge()
        {
            string age = null;
            MessagingCenter.Subscribe<string, string>(this, "AgeCalculated", (sender, value) => age = value);

            // BirthDate includes its trailing comma, so removing it keeps the JSON valid with only
            // the date field gone. Setting the input then sends no age message.
            Service.SetScrappedInput(Odm.Replace(BirthDate, ""));
            MessagingCenter.Unsubscribe<string, string>(this, "AgeCalculated");

            Assert.Null(age);
        }

        [Fact]
        public void YearsCountsTheBirthdayItself()
        {
            // The day before the 64th birthday still counts 63 years, and the birthday itself
            // counts 64.
            Assert.Equal(63, Service.Years(new DateTime(1960, 3, 15), new DateTime(2024, 3, 14)));
            Assert.Equal(64, Service.Years(new DateTime(1960, 3, 15), new DateTime(2024, 3, 15)));
        }

        [Fact]
        public async Task PensionTabShowsFiguresAndSplitsThemForSingleAndPartner()
        {
            TakeInScrapedData();
            await Navigation.Navigate<PensioenTabViewModel>();
            var tab = Shown<PensioenTabViewModel>();
            // The expected UPO of 2034.56 is shown as 2030, formatted whole with nl-NL currency so
            // that culture's euro sign and separators are matched. Single, it splits as AOW 1200
            // plus fund 830, and that sum is 2030.
            Assert.Equal(2030d.ToString("C0", new System.Globalization.CultureInfo("nl-NL")), tab.ExpectedMonthlyNetValue);
            Assert.Equal("67 jaar", tab.PensionAgeValue);
            Assert.EndsWith(" J. Jansen,", tab.GreetingMessage);

            await ((MvxAsyncCommand)tab.ShowSummaryPensioenMeerInfoCommand).ExecuteAsync();
            var single = Shown<SummaryPensioenbedragViewModel>();
            Assert.Equal((1200, 830), (single.StatePensionMonthlyNetValue, single.ElderlyPensionMonthlyNetValue));

            await Navigation.Navigate<PartnerViewModel>();
            var partner = Shown<PartnerViewModel>();
            // Choosing a partner changes the split but not the total. The AOW part drops to 800
            // and the fund part rises to 1230, and the sum is still 2030. Running the command
            // again opens a new summary that reflects the choice.
            partner.HasPartnerCommand.Execute(true);
            partner.GoToMainCommand.Execute(null);
            await ((MvxAsyncCommand)tab.ShowSummaryPensioenMeerInfoCommand).ExecuteAsync();
            var withPartner = Shown<SummaryPensioenbedragViewModel>();
            Assert.Equal((800, 1230), (withPartner.StatePensionMonthlyNetValue, withPartner.ElderlyPensionMonthlyNetValue));
        }

        [Fact]
        public async Task SummaryKeepsTenForTheFundAndGivesAllToAowWithoutAFund()
        {
            Service.SetScrappedInput(Odm);
            // With an expected amount of 1205 and an AOW part of 1200, the fund part is still 10.
            // When the fund entry is renamed to StatePension there is no fund, and the whole 2030
            // goes to the AOW part with 0 for the fund.
            Service.SetScrappedPerson(Upo.Replace("€ 2.034,56", "€ 1.205,00"), Providers);
            await Navigation.Navigate<SummaryPensioenbedragViewModel>();
            Assert.Equal((1200, 10), (Shown<SummaryPensioenbedragViewModel>().StatePensionMonthlyNetValue, Shown<SummaryPensioenbedragViewModel>().ElderlyPensionMonthlyNetValue));

            Service.SetScrappedInput(Odm.Replace("RetirementPension", "StatePension"));
            Service.SetScrappedPerson(Upo, Providers);
            await Navigation.Navigate<SummaryPensioenbedragViewModel>();
            Assert.Equal((2030, 0), (Shown<SummaryPensioenbedragViewModel>().StatePensionMonthlyNetValue, Shown<SummaryPensioenbedragViewModel>().ElderlyPensionMonthlyNetValue));
        }

        [Fact]
        public async Task StoppingLaterRaisesTheFundPart()
        {
            TakeInScrapedData();
            await Navigation.Navigate<MainViewModel>();
            // Tab 2 opens the early-stop tab under the main view model.
            await Shown<MainViewModel>().NavigateToTab(2);
            var eerder = Shown<EerderStoppenTabViewModel>();

            for (int i = 0; i < 3; i++)
                eerder.PlusCommand.Execute(null);
            // Three steps up from the pension age of 67 give 70, and the test expects the monthly
            // net to rise from 2030 to 2150.
            Assert.Equal(("70", 2150d), (eerder.ChosenAgeValue, eerder.RetirementIncomeMonthlyNet));
        }

        [Fact]
        public async Task OnboardingConsentLeadsToThePartnerChoice()
        {
            await Navigation.Navigate<OnboardingViewModel>();
            var onboarding = Shown<OnboardingViewModel>();
            // Completing the session with true sets the launch button to the DigiD sign-in text.
            onboarding.GetSessionComplete(true);
            Assert.Equal("Inloggen met DigiD", onboarding.LaunchBtnText);

            onboarding.GoToPartnerCommand.Execute(null);
            var privacy = Shown<DataPrivacyViewModel>();
            privacy.AgreeAndProceedCommand.Execute(null);
            // Agreeing closes the privacy screen and opens the partner choice.
            Assert.Contains(privacy, Navigation.Closed);

            var partner = Shown<PartnerViewModel>();
            // The main command is disabled until a partner choice is made.
            Assert.False(partner.GoToMainCommand.CanExecute(null));
            var signals = 0;
            partner.PropertyChanged += (sender, e) => signals += e.PropertyName == "OpenObvevanLogin" ? 1 : 0;
            partner.HasPartnerCommand.Execute(false);
            partner.GoToMainCommand.Execute(null);
            // Picking no partner and going on raises OpenObvevanLogin exactly once and stores
            // has_partner as false. The default of true passed to Get means a missing key also
            // fails.
            Assert.Equal((1, false), (signals, Preferences.Get("has_partner", true)));
        }

        [Fact]
        public async Task ContactsListTheToolsOfTheFundsInTheirOrderAndTheirWebsite()
        {
            TakeInScrapedData();
            // Fonds B's tool is left out because Fonds B has no provider entry. Fonds A's two
            // tools come back ordered by Priority, 1 before 2, not in input order.
            Service.SetPensionFundTooling(@"[{""PensionFund"":""Fonds A"",""ToolingName"":""Later"",""Priority"":""2""},
                {""PensionFund"":""Fonds B"",""ToolingName"":""Other"",""Priority"":""0""},{""PensionFund"":""Fonds A"",""ToolingName"":""First"",""Priority"":""1""}]");
            await Navigation.Navigate<MainViewModel>();
            await Shown<MainViewModel>().NavigateToTab(3);
            var contacts = Shown<ContactsScreenViewModel>();
            Assert.Equal(new[] { "First", "Later" }, contacts.Items.OfType<PensionFundToolingResource>().Select(t => t.PensionFundTooling.ToolingName));

            // A fund's website without "www." has its row as well.
            contacts.RowClicked(0, contacts.Items.FindIndex(x => x is ContactsScreenHeaderResource));
            // Clicking the header row at index 0 opens the provider's details, which must hold
            // exactly one website link.
            Assert.Equal("fonds-a.nl", contacts.Items.OfType<ProviderWebsiteLinkResource>().Single().WebsiteUrl);
        }

        /// <summary>
        /// Forms' platform services as on Android: one-shot timers on the thread pool.
        /// </summary>
        public class AndroidPlatform : DispatchProxy
        {
            protected override object Invoke(MethodInfo targetMethod, object[] args)
            {
                // The proxy receives every IPlatformServices member. Only these two cases are
                // served, and anything else throws NotSupportedException naming the member.
                switch (targetMethod.Name)
                {
                    case "get_RuntimePlatform":
                        return Device.Android;
                    case "StartTimer":
                        var callback = (Func<bool>)args[1];
                        Timer timer = null;
                        // The callback runs on a thread-pool timer after the interval and again
                        // each interval while it returns true. A false return disposes the timer.
                        timer = new Timer(_ => { if (!callback()) timer.Dispose(); }, null, (TimeSpan)args[0], (TimeSpan)args[0]);
                        return null;
                    default:
                        throw new NotSupportedException(targetMethod.Name);
                }
            }
        }
    }
}

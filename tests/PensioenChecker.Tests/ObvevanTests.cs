/*
 * Tests the Obvevan layer against the process-wide DataModels singleton. The accordion tests load
 * a provider configuration, pass client-context JSON to DataDisplayHelper, and read the rows and
 * headers it leaves in DataModels. Two tests drive DigiDLoginPageViewModel: one through a two-way
 * binding from CustomWebViewControl, and one through a recording DispatchProxy that takes the
 * place of the native callback. A theory parses scanned QR strings with QRCodeModel. Each test
 * first sets up the shared state it reads, by loading the config or clearing DataModels, because
 * the singleton keeps whatever earlier tests put in it.
 */
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Obvevan.Common;
using Obvevan.Controls;
using Obvevan.Model;
using Obvevan.Model.InterpretDataSourceModel;
using Obvevan.Model.SessionJson;
using Obvevan.Pensioen;
using Xamarin.Forms;
using Xunit;

namespace PensioenChecker.Tests
{
    // These share the process-wide DataModels, so they run one after another.
    [Collection("Obvevan DataModels")]
    public class ObvevanTests
    {
        /// <summary>
        /// Newtonsoft accepts the single-quoted JSON. SocialSecurityNumber is excluded, so the
        /// person row keeps only the entries with orderNo 1 and 2, in that order. The third section
        /// is marked 'filtered' so the tests can tell the full and minimized paths apart.
        /// </summary>
        private const string AccordionConfig = @"{ 'providerConfig': { 'accordionConfiguration': {
            'title': 'Jouw gegevens',
            'accordionData': [
              { 'titleOne': 'Persoon', 'titleMultiple': 'Personen', 'emptyText': 'Geen personen', 'sectionVisibility': 'always',
                'lists': [ { 'listType': 'Persons', 'listTitle': 'FullName', 'listVisibility': 'always',
                  'listVariables': {
                    'DateOfBirth': { 'orderNo': 2, 'dataType': 'date', 'title': 'Geboortedatum', 'displayRule': '', 'excluded': false },
                    'Initials': { 'orderNo': 1, 'dataType': 'string', 'title': 'Voorletters', 'displayRule': '', 'excluded': false },
                    'SocialSecurityNumber': { 'orderNo': 3, 'dataType': 'string', 'title': 'BSN', 'displayRule': '', 'excluded': true } } } ] },
              { 'titleOne': 'Pensioen', 'titleMultiple': 'Pensioenen', 'sectionVisibility': 'always',
                'lists': [ { 'listType': 'Pensions.PensionDetails', 'listTitle': 'Provider', 'listVisibility': 'always',
                  'listVariables': { 'Owner': { 'orderNo': 1, 'dataType': 'string', 'title': 'Eigenaar', 'displayRule': '', 'excluded': false } } } ] },
              { 'titleOne': 'Schuld', 'titleMultiple': 'Schulden', 'sectionVisibility': 'filtered',
                'lists': [ { 'listType': 'Loans', 'listTitle': 'Lender', 'listVisibility': 'always',
                  'listVariables': { 'Amount': { 'orderNo': 1, 'dataType': 'string', 'title': 'Bedrag', 'displayRule': '', 'excluded': false } } } ] } ] } } }";

        /// <summary>
        /// Owner holds person IDs, not names, so the pension row must look up 'p1' among Persons.
        /// An EndAgePayment of 0 gives the open end checked at 809.
        /// </summary>
        private const string Inventory = @"{
            'Persons': [ { 'ID': 'p1', 'FullName': 'J. Jansen', 'Initials': 'J.', 'DateOfBirth': '1960-05-01T00:00:00', 'SocialSecurityNumber': '123' } ],
            'Pensions': [ { 'PensionDetails': [ { 'Provider': 'ABP', 'Owner': [ 'p1' ],
                'ElderlyPensions': [ { 'StartAgePayment': 67, 'EndAgePayment': 0 } ] } ] } ],
            'Loans': [ { 'Lender': 'Bank', 'Amount': '1000' } ] }";

        /// <summary>
        /// ReadProviderJson runs before the config is stored on DataModels. The config is also
        /// returned, because SetAccordinDataWithClientContext takes it as an argument as well.
        /// </summary>
        private static ObvevanSessionConfig LoadAccordionConfig()
        {
            new CommonHelper().ReadProviderJson();
            var config = JsonConvert.DeserializeObject<ObvevanSessionConfig>(AccordionConfig);
            DataModels.Instance.ObvevanSessionConfig = config;
            return config;
        }

        [Fact]
        public void ClientContextBuildsTheResultAccordion()
        {
            var config = LoadAccordionConfig();
            // The full client context nests the inventory under Input.Application.Inventory. The
            // minimized test passes the bare inventory instead.
            var clientContext = JObject.Parse("{ 'Input': { 'Application': { 'Inventory': " + Inventory + " } } }");

            // Called with version 0 and false for a full client context, the method returns 1.
            int version = new DataDisplayHelper().SetAccordinDataWithClientContext(clientContext, config, 0, false);

            Assert.Equal(1, version);
            Assert.Equal("Jouw gegevens", DataModels.Instance.ListTitle);
            var person = DataModels.Instance.AccordianDataList.Single(x => x.ItemType == "Persons");
            Assert.Equal("J. Jansen", person.Title);
            // The ISO date 1960-05-01T00:00:00 is shown day-month-year as 01-05-1960, and the
            // excluded BSN entry is absent.
            Assert.Equal(new[] { "Voorletters=J.", "Geboortedatum=01-05-1960" }, person.ListData.Select(x => x.Key + "=" + x.Value));
            var pension = DataModels.Instance.AccordianDataList.Single(x => x.ItemType == "Pensions.PensionDetails");
            Assert.Equal("ABP", pension.Title);
            // The pension's Owner entry shows the person's FullName that the ID p1 resolves to.
            Assert.Equal("J. Jansen", pension.ListData.Single().Value);
            var elderly = pension.ChildAccordian.Single();
            Assert.Equal("Ouderdomspensioen", elderly.Title);
            // EndAgePayment 0 is shown as "-" rather than as an age.
            Assert.Equal("Van 67 tot - jaar", elderly.AccordianDataList.Single().Title);
            // A section that is shown only for a filtered set stays out of a full client context.
            Assert.DoesNotContain(DataModels.Instance.AccordianDataList, x => x.ItemType == "Loans");
            // One item per section gives the singular titleOne. The Loans section has no header
            // here.
            Assert.Equal(new[] { "Persoon:1", "Pensioen:1" }, DataModels.Instance.AccordianHeaderList.Select(x => x.Title + ":" + x.AccordianDataList.Count));
        }

        [Fact]
        public void MinimizedResultIsReadAsTheInventoryWithEverySection()
        {
            var config = LoadAccordionConfig();

            // The same inventory without its wrapping, with true and version 4, is read directly
            // as the inventory.
            new DataDisplayHelper().SetAccordinDataWithClientContext(JObject.Parse(Inventory), config, 4, true);

            Assert.Equal("Bank", DataModels.Instance.AccordianDataList.Single(x => x.ItemType == "Loans").Title);
            // All three sections get a header, including the filtered Loans section left out of
            // the full client context.
            Assert.Equal(3, DataModels.Instance.AccordianHeaderList.Count);
        }

        [Fact]
        public void ChildListsGiveEachRecordItsOwnRowAndFractionalAgesInYearsAndMonths()
        {
            var config = LoadAccordionConfig();
            var culture = CultureInfo.CurrentCulture;
            // The text of the age rows depends on the current culture, so it is pinned to nl-NL.
            // The finally block restores the previous culture for the other tests in the
            // collection.
            CultureInfo.CurrentCulture = new CultureInfo("nl-NL");
            try
            {
                var pension = @"{ 'Pensions': [ { 'PensionDetails': [ { 'Provider': 'ABP',
                    'TotalElderlyPensions': [ { 'AgeFrom': 67.3, 'AgeUntil': 70, 'FixedValue': 100 } ],
                    'TotalPartnerPensions': [ { 'AgeFrom': 67, 'Fixed': { 'ExpectedAfterRetirement': 100 } } ],
                    'TotalOrphanPensions': [ { 'AgeFrom': 18, 'Fixed': { 'ExpectedAfterRetirement': 100 } } ],
                    'Educations': [ { 'Study': 'Rechten', 'Level': 'WO' }, { 'Level': 'HBO' } ],
                    'Loans': [ { 'Value': 1000 }, { 'Value': 500, 'Date': '0001-01-01T00:00:00' } ] } ] } ] }";

                new DataDisplayHelper().SetAccordinDataWithClientContext(JObject.Parse(pension), config, 0, true);

                var children = DataModels.Instance.AccordianDataList.Single(x => x.ItemType == "Pensions.PensionDetails").ChildAccordian;
                // AgeFrom 67.3 leaves 0.3 of a year, which is 3.6 months, and the row reads "67 en
                // 3 maanden". Rows appear in the order of the elderly, partner and orphan totals.
                Assert.Equal(new[] { "Van 67 en 3 maanden - 70", "vanaf 67 vast", "Van 18 jaar - vast" },
                    children.Where(x => x.Title.StartsWith("Totaal")).Select(x => x.AccordianDataList.Single().Title));
                // The first education has Study and Level and the second only Level. Each record
                // gets its own row listing just the keys it has.
                Assert.Equal(new[] { "STUDIE,NIVEAU", "NIVEAU" }, children.Single(x => x.Title == "Opleidingen").AccordianDataList.Select(x => string.Join(",", x.ListData.Select(d => d.Key))));
                var loans = children.Single(x => x.Title == "Schuld").AccordianDataList;
                // The second loan has both a Value and a Date of 0001-01-01, yet both loans are
                // distinct rows with a single entry each.
                Assert.Equal(2, loans.Distinct().Count());
                Assert.All(loans, x => Assert.Single(x.ListData));
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }
        }

        [Fact]
        public async Task ScriptMessageReachesTheDigiDViewModel()
        {
            // This test needs neither the configuration nor a device, only an empty DataModels.
            DataModels.Instance.Clear();
            var viewModel = new DigiDLoginPageViewModel(null);
            var webView = new CustomWebViewControl { BindingContext = viewModel };
            // The binding is two-way, so the message the control reads from the script is written
            // back into the view model's ScrapingResult.
            webView.SetBinding(CustomWebViewControl.GetDownloadedDataProperty, "ScrapingResult", BindingMode.TwoWay);

            // A message of type 3 becomes ScrappingType.Message. Its Title and Content land in
            // ProgressTitle and ProgressContent.
            await webView.InvokeActionAsync("{\"type\":3,\"data\":{\"Title\":\"Inloggen\",\"Content\":\"Even geduld\"}}");

            Assert.Equal(Obvevan.Enums.ScrappingType.Message, viewModel.ScrapingResult.Type);
            Assert.Equal("Inloggen", viewModel.ProgressTitle);
            Assert.Equal("Even geduld", viewModel.ProgressContent);
        }

        [Fact]
        public void EachFailedSourceIsNamedInItsOwnError()
        {
            DataModels.Instance.Clear();
            new CommonHelper().ReadProviderJson();
            Android.StandIn.Device.Boot(typeof(Obvevan.Droid.SplashActivity).Assembly, System.IO.Path.Combine(System.IO.Path.GetTempPath(), "obvevan-tests-" + System.Guid.NewGuid().ToString("N")));
            Forms.Init(null, null);
            // This lets a DependencyService lookup of IApiCallService find the real
            // ApiCallService.
            DependencyService.Register<Obvevan.Interfaces.IApiCallService, Obvevan.Services.ApiCallService>();
            // A token is set for the session-expired checks. The last step clears it to reach the
            // path without one.
            DataModels.Instance.TokenModel = new AccessTokenModel { AccessToken = "token" };
            // DispatchProxy makes NativeSide implement the callback interface, so every call the
            // view model makes to the native side is recorded.
            var native = System.Reflection.DispatchProxy.Create<IObvevanToNativeCallback, NativeSide>();
            var viewModel = new DigiDLoginPageViewModel(native);
            DataModels.Instance.ObvevanSessionConfig = JsonConvert.DeserializeObject<ObvevanSessionConfig>(@"{ 'sites': [
                { 'datasource': 'UPO-1', 'availability': '0', 'siteTexts': { 'siteTitle': 'Mijnpensioenoverzicht' } },
                { 'datasource': 'MOH-1', 'availability': '0', 'siteTexts': { 'siteTitle': 'MijnOverheid' } } ] }");

            foreach (var site in DataModels.Instance.ObvevanSessionConfig.sites)
            {
                // The site and its data source are set before the result, so the error raised by
                // the expired-session result names this site.
                viewModel.ScrapingLogic = site;
                viewModel.CurrentDataSource = new ScrappedDataSource(site);
                viewModel.ScrapingResult = new ScrappingResult { Type = Obvevan.Enums.ScrappingType.DigidLoggingSessionExpired };

                Assert.Equal("Log opnieuw in bij " + site.siteTexts.siteTitle, viewModel.Error.Content);
            }
            // The Pensioenchecker shows each on its own error screen.
            Assert.Equal(2, ((NativeSide)(object)native).Calls.Count(c => c == "ShowErrorPopup(" + (int)Obvevan.Enums.ErrorType.DigidLoginSessionExpired + ")"));

            // Without a token the load-stop path skips its log, and the failure it then finds is
            // still shown.
            DataModels.Instance.TokenModel = null;
            // true is passed to the load-stop path, which, with the token now cleared, must still
            // show the failure it finds.
            viewModel.ScrappingFailed(true);
            Assert.Contains("ShowErrorPopup(" + (int)Obvevan.Enums.ErrorType.CrawlPathInvalid + ")", ((NativeSide)(object)native).Calls);
        }

        /// <summary>The native side as Obvevan calls it: each call is kept.</summary>
        public class NativeSide : System.Reflection.DispatchProxy
        {
            /// <summary>
            /// Each entry reads as Name(arg1,arg2), built from the arguments' ToString. A null
            /// argument becomes an empty slot.
            /// </summary>
            public readonly System.Collections.Generic.List<string> Calls = new System.Collections.Generic.List<string>();

            protected override object Invoke(System.Reflection.MethodInfo targetMethod, object[] args)
            {
                Calls.Add(targetMethod.Name + "(" + string.Join(",", args) + ")");
                // Null is returned for every call, which serves the void callbacks these tests
                // check.
                return null;
            }
        }

        /// <summary>
        /// The first string has spaces after the commas and quotes around the GUID and is still
        /// valid. A string with three fields, or with "PC" as provider code, is rejected.
        /// </summary>
        [Theory]
        [InlineData("PCP, \"6f1c1b0e-6c0e-4a53-9b1a-2f6a0c7d9e11\", P04, ACC", true)]
        [InlineData("PCP,6f1c1b0e-6c0e-4a53-9b1a-2f6a0c7d9e11,P04", false)]
        [InlineData("PC,6f1c1b0e-6c0e-4a53-9b1a-2f6a0c7d9e11,P04,ACC", false)]
        public void QrCodeStringIsReadIntoTheSession(string scanned, bool valid)
        {
            var qrCode = new QRCodeModel();

            // The return value of SetQRCode and the ValidQrCode flag must agree.
            Assert.Equal(valid, qrCode.SetQRCode(scanned));
            Assert.Equal(valid, qrCode.ValidQrCode);
            if (valid)
            {
                // The four fields come back trimmed and without quotes, in the order code, GUID,
                // type, environment.
                Assert.Equal("PCP", qrCode.ProviderCode);
                Assert.Equal("6f1c1b0e-6c0e-4a53-9b1a-2f6a0c7d9e11", qrCode.Guid);
                Assert.Equal("P04", qrCode.ProviderType);
                Assert.Equal("ACC", qrCode.Environment);
            }
        }
    }
}

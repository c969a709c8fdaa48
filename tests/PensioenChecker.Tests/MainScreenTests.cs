using System;
using System.IO;
using System.Linq;
using Android.Views;
using Android.Widget;
using Obvevan.Droid.Pensioen.ObvevanIntegration;
using Obvevan.Droid.Pensioen.Views;
using Obvevan.Droid.Pensioen.Views.Dialogs;
using Obvevan.Droid.Pensioen.Views.MeerInfo;
using Obvevan.Droid.Pensioen.Views.Onboarding;
using Obvevan.Droid.Pensioen.Views.Tabs;
using Obvevan.Model;
using Xamarin.Essentials;
using Xunit;
using AndroidDevice = Android.StandIn.Device;

namespace PensioenChecker.Tests
{
    /// <summary>
    /// The screens after sign-in, used on the stand-in device from a signed-in main screen, on a
    /// fresh device folder per test.
    /// </summary>
    public class MainScreenTests
    {
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "main-tests-" + Guid.NewGuid().ToString("N"));

        public MainScreenTests()
        {
            AndroidDevice.Boot(typeof(Obvevan.Droid.SplashActivity).Assembly, _folder);
        }

        /// <summary>
        /// Starts the app and signs in as person A, up to the main screen. For now it hands over
        /// the data as 012's DigiD login does after its scraping, in its order.
        /// </summary>
        internal static void SignInAsPersonA()
        {
            AndroidDevice.Launch();
            var callback = MvvmCross.Mvx.IoCProvider.Resolve<Obvevan.Pensioen.IObvevanToNativeCallback>();
            AndroidDevice.Loop.Invoke(() =>
            {
                callback.SendPensionFundTooling(@"[{""PensionFund"":""Fonds A"",""ToolingName"":""Pensioenplanner"",""ToolingURL"":""https://www.fonds-a.nl/planner"",""Priority"":""1""}]");
                callback.SetSurveyUrl("https://survey.example/jfe/form/A");
                callback.ParseUpoFutureValuesObject(@"{""Pessimistic"":""€ 1.834,56"",""Optimistic"":""€ 2.234,56"",""Expected"":""€ 2.034,56"",""None"":null,""PessimisticValue"":0.0,""OptimisticValue"":0.0,""ExpectedValue"":0.0}",
                    @"[{""Name"":""Fonds A"",""AddressDetails"":[""Straat 1"",""1234 AB Stad""],""ContactNumber"":""020 - 123 45 67"",""RelatieNumber"":""12345"",""ProviderLinks"":[""info@fonds-a.nl"",""www.fonds-a.nl""],""InloggenLink"":""mijn.fonds-a.nl""}]");
                callback.ShowLoaderView();
            });
            Assert.True(AndroidDevice.RunUntil(() => AndroidDevice.Dialogs.Any(d => d.Owner is LoaderFragment)));
            AndroidDevice.Loop.Invoke(() =>
            {
                callback.ParseOdmObject(@"{""Input"":{""Application"":{""Inventory"":{""Persons"":[{""Initials"":""A."",""SurName"":""de Vries"",""DateOfBirth"":""1960-03-15"",""RetirementDate"":"""
                    + DateTime.Now.AddYears(10).ToString("yyyy-MM-01") + @"""}],""Pensions"":{""PensionDetails"":[{""Type"":""StatePension"",""Values"":[{""ElderlyPension"":[{""StartAgePayment"":67.25}]}]},{""Type"":""RetirementPension"",""Values"":[]}]}}}},""ODM"":{}}");
                callback.ScrappingCompleted();
            });
            Assert.True(AndroidDevice.RunUntil(() => AndroidDevice.TopActivity is MainActivity, 30));
            AndroidDevice.RunUntilIdle();
        }

        private static string Text(string id) => AndroidDevice.Find<TextView>(id)?.Text;

        /// <summary>The dialogs over the top activity (the loader stays open over the one below).</summary>
        private static object[] Sheets() => AndroidDevice.Dialogs.Where(d => d.OwnerActivity == AndroidDevice.TopActivity).Select(d => d.Owner).ToArray();

        private static void Tap(params string[] targets)
        {
            foreach (var target in targets)
                Assert.StartsWith("tapped", AndroidDevice.Tap(target));
        }

        /// <summary>Taps the "?" of a summary row (the cell names its button by number only).</summary>
        private static void TapQuestionMarkOfRow(int row)
        {
            AndroidDevice.Loop.Invoke(() => ((ViewGroup)AndroidDevice.Find<ViewGroup>("recycler_view").GetChildAt(row)).FindViewById(2131361957).PerformClick());
            AndroidDevice.RunUntilIdle();
        }

        [Fact]
        public void BottomNavigationShowsOneTabAtATime()
        {
            SignInAsPersonA();
            Assert.Equal("Jouw pensioen", Text("hdr_title"));

            Tap("navigationVerhogen");
            Assert.Equal("Pensioenbedrag verhogen?", Text("hdr_title"));
            Tap("navigationEarlier");
            Assert.Equal("Stoppen met werken", Text("hdr_title"));
            Tap("navigationQuestions");
            Assert.Equal("Meer weten?", Text("lblToolbarTitle"));
            Tap("navigationPension");

            var screen = AndroidDevice.Screen();
            Assert.Contains("fragment_pensioentab", screen);
            Assert.DoesNotContain("fragment_eerder_stoppen_tab", screen);
            Assert.DoesNotContain("fragment_contacts_tab", screen);
        }

        [Fact]
        public void PensionTabShowsTheFiguresAndOpensItsExplanations()
        {
            SignInAsPersonA();
            Assert.EndsWith(" A. de Vries,", Text("lblGreeting"));
            Assert.Equal(("€ 2.030", "67 jaar", "4"), (Text("card1_value"), Text("card2_value"), Text("badge")));

            Tap("btnCard1MeerInfo");
            Assert.IsType<SummaryPensioenbedragActivity>(AndroidDevice.TopActivity);
            Tap("up", "imgBtnCard1QuestionMark");
            Assert.Equal(("€ 2.030", "€ 1.830", "€ 2.230"), (Text("lblValue"), Text("lblBadValue"), Text("lblGoodValue")));
            Tap("imgBtnClose", "card2_meer_info");
            Assert.Equal("Je pensioenleeftijd", Text("lblTItle"));
            Tap("imgBtnClose", "btn_info");
            Assert.IsType<VragenActivity>(AndroidDevice.TopActivity);
        }

        [Fact]
        public void SummaryRowsExplainStatePensionAndFundsAndTheirLinkLeadsToContacts()
        {
            SignInAsPersonA();
            Tap("btnCard1MeerInfo");

            TapQuestionMarkOfRow(1);
            Assert.Equal("Je pensioenuitvoerders", Text("lblTItle"));
            Assert.Contains("\"Fonds A\"", AndroidDevice.Screen());
            Tap("Ik begrijp het");
            TapQuestionMarkOfRow(2);
            Assert.Equal("Je AOW", Text("lblTItle"));
            Tap("imgBtnClose", "up");
            Assert.IsType<MainActivity>(AndroidDevice.TopActivity);

            Tap("card2_meer_info", "In dat geval kun je het pensioen dat je van je pensioenuitvoer(s) krijgt naar voren halen. Neem hiervoor contact op met jouw pensioenuitvoerder.");
            Assert.Empty(Sheets());
            Assert.Equal("Meer weten?", Text("lblToolbarTitle"));
        }

        [Fact]
        public void VerhogenStepsTheSavingAndItsBannerLeadsToMeerWeten()
        {
            SignInAsPersonA();
            Tap("navigationVerhogen", "card1_plus", "card1_plus", "card1_minus");
            Assert.Equal(("€ 50", "€ 2.060"), (Text("card2_value"), Text("card1_value")));

            Tap("card2_meer_info");
            Assert.Equal("Extra sparen", Text("lblTItle"));
            Tap("imgBtnClose", "banner_more");
            Assert.Equal("Meer weten?", Text("lblToolbarTitle"));
        }

        [Fact]
        public void EerderStoppenStepsTheAgeAndTellsOnceThatThereIsNoAowBefore67()
        {
            SignInAsPersonA();
            Tap("navigationEarlier", "card1_minus");
            Assert.Equal("Voor 67 jaar geen AOW", Text("lblTItle"));
            Tap("Ik begrijp het");
            Assert.Equal(("66", "€ 780", "netto per maand, geen AOW"), (Text("card2_value"), Text("card1_value"), Text("card1_subtitle")));

            Tap("card1_minus");
            Assert.Equal(("65", 0), (Text("card2_value"), Sheets().Length));
            Tap("card1_plus", "card1_plus");
            Assert.Equal(("67", "netto per maand, inclusief AOW"), (Text("card2_value"), Text("card1_subtitle")));

            Tap("card2_meer_info");
            Assert.Equal("Stoppen met werken", Text("lblTItle"));
            Tap("imgBtnClose", "banner_more");
            Assert.Equal("Meer weten?", Text("lblToolbarTitle"));
        }

        [Fact]
        public void MeerWetenOpensAProviderAndSendsItsIntents()
        {
            SignInAsPersonA();
            Tap("navigationQuestions", "Fonds A");
            Assert.Equal("Straat 1\n1234 AB Stad", Text("lblAddress"));

            var shown = string.Concat(new[] { "Bellen", "Mailen", "www.fonds-a.nl", "Inloggen Mijn Pensioen", "Pensioenplanner" }.Select(button =>
            {
                Tap(button);
                return AndroidDevice.Screen();
            }));
            foreach (var intent in new[] { "ACTION_DIAL tel:0201234567", "ACTION_SENDTO mailto:info@fonds-a.nl", "ACTION_VIEW http://www.fonds-a.nl\n",
                "ACTION_VIEW http://mijn.fonds-a.nl", "ACTION_VIEW https://www.fonds-a.nl/planner" })
                Assert.Contains("opened outside: " + intent, shown);

            Tap("Fonds A");
            Assert.Null(Text("lblAddress"));
        }

        [Fact]
        public void FaqWebsiteButtonsOpenThePrivacyPageOrTheContactsInTheMainScreen()
        {
            SignInAsPersonA();
            Tap("btn_info", "Hoe gaat de Pensioenchecker om met mijn privacy?", "Website Pensioenchecker");
            Assert.Contains("opened outside: ACTION_VIEW http://www.retirement-app.example/privacy-policy", AndroidDevice.Screen());

            // Entry 0's button goes to the contacts, whose host activity the presenter shows first.
            Tap("Hoe gaat de Pensioenchecker om met mijn privacy?", "Van wie is de Pensioenchecker?", "Website Pensioenchecker");
            Assert.True(AndroidDevice.RunUntil(() => AndroidDevice.TopActivity is MainActivity));
            Assert.Equal(new[] { typeof(VragenActivity), typeof(MainActivity) }, AndroidDevice.Activities.TakeLast(2).Select(a => a.GetType()));
            Assert.Equal("Meer weten?", Text("lblToolbarTitle"));
        }

        [Fact]
        public void ChecklistRowsDoTheirJobsAndTheChecksOutliveARestart()
        {
            SignInAsPersonA();
            Tap("btnChecklist");
            Assert.Equal(("4", "20%"), (Text("badge"), Text("lblProgressValue")));
            Tap("Pensioen bekijken");
            Assert.Empty(Sheets());

            Tap("btnChecklist", "Eerder stoppen met werken?");
            Assert.Equal("Stoppen met werken", Text("hdr_title"));
            Tap("navigationPension", "btnChecklist", "Deel met een vriend(-in)");
            Assert.Contains("opened outside: ACTION_SEND android.intent.extra.TEXT=Ik heb een super handige app", AndroidDevice.Screen());
            Tap("Denk met ons mee");
            Assert.Contains("opened outside: ACTION_VIEW https://survey.example/jfe/form/A", AndroidDevice.Screen());
            Tap("Vind je de app nuttig?");
            Assert.IsType<FeedbackDialog>(Sheets().Last());

            AndroidDevice.Back();
            Assert.Equal(("100%", "Compleet"), (Text("lblProgressValue"), Text("lblSubTitle")));
            AndroidDevice.Back();
            Assert.Equal(ViewStates.Invisible, AndroidDevice.Find<TextView>("badge").Visibility);

            AndroidDevice.Boot(typeof(Obvevan.Droid.SplashActivity).Assembly, _folder);
            SignInAsPersonA();
            Assert.Equal("0", Text("badge"));
        }

        [Fact]
        public void FeedbackSheetRatesOrOpensTheSurveyOfTheSignIn()
        {
            SignInAsPersonA();
            Tap("btnChecklist", "Vind je de app nuttig?", "Ja");
            Assert.Equal("Bedankt voor je feedback!", Text("lblTitle"));
            Tap("Beoordelen");
            Assert.DoesNotContain(AndroidDevice.Dialogs, d => d.Owner is FeedbackDialog);
            Assert.DoesNotContain("opened outside", AndroidDevice.Screen());

            Tap("Vind je de app nuttig?", "Nee");
            Assert.Equal("Wat zou je verbeteren?", Text("lblTitle"));
            Tap("Geef feedback");
            Assert.Contains("opened outside: ACTION_VIEW https://survey.example/jfe/form/A", AndroidDevice.Screen());
        }

        [Fact]
        public void LogoutLeadsToTheTourSignedOutAndCancelClosesTheSheet()
        {
            SignInAsPersonA();
            Tap("btnLogout", "btnCancelDialog");
            Assert.Empty(Sheets());

            Tap("btnLogout", "btnLogoutDialog");
            // Without the back end the tour's token call fails and the error screen follows it.
            Assert.Contains(AndroidDevice.Activities.SkipWhile(a => !(a is MainActivity)), a => a is OnboardingTourActivity);
            Assert.False(Preferences.Get("user_authenticated", true));
        }

        [Fact]
        public void BackgroundPastFourMinutesEndsInTheTimeout()
        {
            SignInAsPersonA();
            DataModels.Instance.ErrorType = Obvevan.Enums.ErrorType.RetryThreeTimeError;
            AndroidDevice.Background();
            AndroidDevice.Foreground();
            Assert.NotNull(DataModels.Instance.ErrorType);

            AndroidDevice.Background();
            Preferences.Set("background_app_time", Preferences.Get("background_app_time", 0L) - 241000);
            AndroidDevice.Foreground();
            Assert.Null(DataModels.Instance.ErrorType);
        }

        [Fact]
        public void PushMessageOnTheMainScreenShowsItsPopupClosedByOkOrX()
        {
            SignInAsPersonA();
            foreach (var button in new[] { "btnAgree", "btnClose" })
            {
                var intent = new Android.Content.Intent("OPEN_NOTIFICATION");
                intent.PutExtra("messageId", "9");
                intent.PutExtra("titleMessage", "Nieuw bericht");
                intent.PutExtra("bodyMessage", "Je pensioen is bijgewerkt.");
                AndroidDevice.Launch("InitObvevanActivity", intent);
                Assert.True(AndroidDevice.RunUntil(() => AndroidDevice.Dialogs.Any(d => d.Owner is NotificationPopupDialog)));
                Assert.Equal(("Nieuw bericht", "Je pensioen is bijgewerkt."), (Text("lblTitle"), Text("lblSubtitle")));

                Tap(button);
                Assert.DoesNotContain(AndroidDevice.Dialogs, d => d.Owner is NotificationPopupDialog);
            }
        }

        [Fact]
        public void DigiDErrorsOpenDigiDAgainFromTheErrorScreenAndTheLinkScreen()
        {
            SignInAsPersonA();
            var callback = MvvmCross.Mvx.IoCProvider.Resolve<Obvevan.Pensioen.IObvevanToNativeCallback>();
            AndroidDevice.Loop.Invoke(() => callback.ShowErrorPopup((int)Obvevan.Enums.ErrorType.RetryThreeTimeError));
            Assert.True(AndroidDevice.RunUntil(() => Text("lblErrorTitle") == "Helaas..."));
            Tap("Probeer opnieuw");
            Assert.True(AndroidDevice.RunUntil(() => AndroidDevice.TopActivity is ShowObvevanDigiDActivity));

            AndroidDevice.Loop.Invoke(() => callback.ShowErrorPopup(43));
            Assert.True(AndroidDevice.RunUntil(() => Text("lblTItle") == "Link niet ondersteund"));
            var digid = AndroidDevice.TopActivity;
            Tap("imgBtnClose");
            Assert.True(AndroidDevice.RunUntil(() => AndroidDevice.TopActivity is ShowObvevanDigiDActivity && AndroidDevice.TopActivity != digid));
        }

        [Fact]
        public void SteppersStopAtTheirLimits()
        {
            SignInAsPersonA();
            Tap("navigationVerhogen");
            Assert.False(AndroidDevice.Find<View>("card1_minus").Enabled);
            Tap(Enumerable.Repeat("card1_plus", 10).ToArray());
            Assert.Equal(("€ 500", false), (Text("card2_value"), AndroidDevice.Find<View>("card1_plus").Enabled));

            Tap("navigationEarlier", "card1_minus", "Ik begrijp het", "card1_minus");
            Assert.Equal(("65", false), (Text("card2_value"), AndroidDevice.Find<View>("card1_minus").Enabled));
            Tap(Enumerable.Repeat("card1_plus", 5).ToArray());
            Assert.Equal(("70", false), (Text("card2_value"), AndroidDevice.Find<View>("card1_plus").Enabled));
        }
    }
}

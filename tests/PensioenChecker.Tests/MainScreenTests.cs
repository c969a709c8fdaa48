/*
 * Exercises the screens after sign-in. Every test signs in as person A against the back-end server
 * that BackEndFixture shares across the class, then drives the app with taps and reads views by id
 * or text. Tap asserts that each target reported "tapped", so a missing or hidden target fails at
 * that step. Sheets counts only the dialogs owned by the top activity, so a sheet that closed
 * shows up as an empty result. Intents sent outside the app appear as "opened outside" lines in
 * the screen text.
 */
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
    public class MainScreenTests : IClassFixture<BackEndFixture>
    {
        /// <summary>
        /// One server for every test in the class, taken from the fixture.
        /// </summary>
        private readonly BackEnd.Server _server;

        public MainScreenTests(BackEndFixture fixture)
        {
            _server = fixture.Server;
        }

        /// <summary>Starts the app on a fresh device (or the one of the folder) and signs in as person A, up to the main screen.</summary>
        private void SignInAsPersonA(string folder = null)
        {
            // Passing a folder signs in again on that folder's device, so what an earlier session
            // stored is read back.
            TestDevice.SignIn(_server, "adevries", "Pensioen-A1", folder);
            Assert.IsType<MainActivity>(AndroidDevice.TopActivity);
            AndroidDevice.RunUntilIdle();
        }

        private static string Text(string id) => AndroidDevice.Find<TextView>(id)?.Text;

        /// <summary>The dialogs over the top activity (the loader stays open over the one below).</summary>
        private static object[] Sheets() => AndroidDevice.Dialogs.Where(d => d.OwnerActivity == AndroidDevice.TopActivity).Select(d => d.Owner).ToArray();

        /// <summary>
        /// Each target is tapped in order, so one call can walk a whole path across screens and
        /// sheets.
        /// </summary>
        private static void Tap(params string[] targets)
        {
            foreach (var target in targets)
                Assert.StartsWith("tapped", AndroidDevice.Tap(target));
        }

        [Fact]
        public void BottomNavigationShowsOneTabAtATime()
        {
            SignInAsPersonA();
            Assert.Equal("Jouw pensioen", Text("hdr_title"));

            // Each bottom tab sets its own header text. The questions tab uses a toolbar title
            // instead.
            Tap("navigationVerhogen");
            Assert.Equal("Pensioenbedrag verhogen?", Text("hdr_title"));
            Tap("navigationEarlier");
            Assert.Equal("Stoppen met werken", Text("hdr_title"));
            Tap("navigationQuestions");
            Assert.Equal("Meer weten?", Text("lblToolbarTitle"));
            Tap("navigationPension");

            // After returning to the pension tab only its fragment is on screen, not the other
            // tabs' fragments.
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
            // AOW 1.425,00 + 812,40 + 210,75 from the overview, and the AOW age of 67 years and 3 months.
            Assert.Equal(("€ 2.450", "67 jaar", "4"), (Text("card1_value"), Text("card2_value"), Text("badge")));

            Tap("btnCard1MeerInfo");
            Assert.IsType<SummaryPensioenbedragActivity>(AndroidDevice.TopActivity);
            // "up" returns from the summary to the tab. The question mark sheet then shows the
            // expected amount between a lower 2.250 and a higher 2.700.
            Tap("up", "imgBtnCard1QuestionMark");
            Assert.Equal(("€ 2.450", "€ 2.250", "€ 2.700"), (Text("lblValue"), Text("lblBadValue"), Text("lblGoodValue")));
            Tap("imgBtnClose", "card2_meer_info");
            Assert.Equal("Je pensioenleeftijd", Text("lblTItle"));
            Tap("imgBtnClose", "btn_info");
            Assert.IsType<VragenActivity>(AndroidDevice.TopActivity);
        }

        [Fact]
        public void SummaryRowsExplainStatePensionAndFundsAndTheirLinkLeadsToContacts()
        {
            SignInAsPersonA();
            // The rows' "?" buttons share one id; the screen numbers them.
            Tap("btnCard1MeerInfo", "2131361957[2]");
            // The second numbered button explains the AOW and the first explains the funds.
            Assert.Equal("Je AOW", Text("lblTItle"));
            Tap("imgBtnClose", "2131361957[1]");
            Assert.Equal("Je pensioenuitvoerders", Text("lblTItle"));
            // Tapping a fund name in the sheet closes the sheet and opens the contacts, which list
            // both funds.
            Tap("Bouwpensioen");
            Assert.Empty(Sheets());
            var contacts = AndroidDevice.Screen();
            Assert.Equal("Meer weten?", Text("lblToolbarTitle"));
            Assert.Contains("\"Pensioenfonds Zorg\"", contacts);
            Assert.Contains("\"Bouwpensioen\"", contacts);

            // The long text is a link inside the pension-age explanation. It also closes its sheet
            // and leads to the contacts.
            Tap("navigationPension", "card2_meer_info", "In dat geval kun je het pensioen dat je van je pensioenuitvoer(s) krijgt naar voren halen. Neem hiervoor contact op met jouw pensioenuitvoerder.");
            Assert.Empty(Sheets());
            Assert.Equal("Meer weten?", Text("lblToolbarTitle"));
        }

        [Fact]
        public void VerhogenStepsTheSavingAndItsBannerLeadsToMeerWeten()
        {
            SignInAsPersonA();
            // Two steps up and one down leave one step. The saving shows € 50, and the total rises
            // from 2.450 to 2.500.
            Tap("navigationVerhogen", "card1_plus", "card1_plus", "card1_minus");
            Assert.Equal(("€ 50", "€ 2.500"), (Text("card2_value"), Text("card1_value")));

            Tap("card2_meer_info");
            Assert.Equal("Extra sparen", Text("lblTItle"));
            Tap("imgBtnClose", "banner_more");
            Assert.Equal("Meer weten?", Text("lblToolbarTitle"));
        }

        [Fact]
        public void EerderStoppenStepsTheAgeAndTellsOnceThatThereIsNoAowBefore67()
        {
            SignInAsPersonA();
            // The first step below 67 shows the no-AOW sheet. After dismissal, 66 shows € 1.180
            // without AOW.
            Tap("navigationEarlier", "card1_minus");
            Assert.Equal("Voor 67 jaar geen AOW", Text("lblTItle"));
            Tap("Ik begrijp het");
            Assert.Equal(("66", "€ 1.180", "netto per maand, geen AOW"), (Text("card2_value"), Text("card1_value"), Text("card1_subtitle")));

            // A second step down, to 65, shows no sheet, because the notice is given once.
            Tap("card1_minus");
            Assert.Equal(("65", 0), (Text("card2_value"), Sheets().Length));
            Tap("card1_plus", "card1_plus");
            // Back at 67 the subtitle again includes the AOW.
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
            // Tapping the provider row expands it to show its address and buttons.
            Tap("navigationQuestions", "Pensioenfonds Zorg");
            Assert.Equal("Postbus 100\n3700 AA Zeist", Text("lblAddress"));

            // The screen text is collected after each button, so every intent that was sent can be
            // checked afterwards in any order.
            var shown = string.Concat(new[] { "Bellen", "Mailen", "www.pensioenfondszorg.example", "Inloggen Mijn Pensioen", "Pensioenplanner" }.Select(button =>
            {
                Tap(button);
                return AndroidDevice.Screen();
            }));
            foreach (var intent in new[] { "ACTION_DIAL tel:0301234567", "ACTION_SENDTO mailto:info@pensioenfondszorg.example", "ACTION_VIEW http://www.pensioenfondszorg.example\n",
                "ACTION_VIEW https://mijn.pensioenfondszorg.example/\n", "ACTION_VIEW https://mijn.pensioenfondszorg.example/planner" })
                Assert.Contains("opened outside: " + intent, shown);

            // A second tap on the provider collapses the row, and the address view is gone.
            Tap("Pensioenfonds Zorg");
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
            // This button leads to the contacts inside the main screen, so a MainActivity comes up
            // on top of the FAQ activity.
            Assert.True(AndroidDevice.RunUntil(() => AndroidDevice.TopActivity is MainActivity));
            Assert.Equal(new[] { typeof(VragenActivity), typeof(MainActivity) }, AndroidDevice.Activities.TakeLast(2).Select(a => a.GetType()));
            Assert.Equal("Meer weten?", Text("lblToolbarTitle"));
        }

        [Fact]
        public void ChecklistRowsDoTheirJobsAndTheChecksOutliveARestart()
        {
            SignInAsPersonA();
            Tap("btnChecklist");
            // Before any row is done here, the badge shows 4 and progress 20%.
            Assert.Equal(("4", "20%"), (Text("badge"), Text("lblProgressValue")));
            Tap("Pensioen bekijken");
            Assert.Empty(Sheets());

            Tap("btnChecklist", "Eerder stoppen met werken?");
            Assert.Equal("Stoppen met werken", Text("hdr_title"));
            Tap("navigationPension", "btnChecklist", "Deel met een vriend(-in)");
            Assert.Contains("opened outside: ACTION_SEND android.intent.extra.TEXT=Ik heb een super handige app", AndroidDevice.Screen());
            Tap("Denk met ons mee");
            Assert.Contains("opened outside: ACTION_VIEW https://survey.example/jfe/form/pensioenchecker", AndroidDevice.Screen());
            Tap("Vind je de app nuttig?");
            Assert.IsType<FeedbackDialog>(Sheets().Last());

            AndroidDevice.Back();
            // After every row has been used, progress reads 100% and Compleet.
            Assert.Equal(("100%", "Compleet"), (Text("lblProgressValue"), Text("lblSubTitle")));
            AndroidDevice.Back();
            Assert.Equal(ViewStates.Invisible, AndroidDevice.Find<TextView>("badge").Visibility);

            // Signing in again on the same folder keeps the checks, so the badge reads 0.
            SignInAsPersonA(AndroidDevice.Folder);
            Assert.Equal("0", Text("badge"));
        }

        [Fact]
        public void FeedbackSheetRatesOrOpensTheSurveyOfTheSignIn()
        {
            SignInAsPersonA();
            Tap("btnChecklist", "Vind je de app nuttig?", "Ja");
            Assert.Equal("Bedankt voor je feedback!", Text("lblTitle"));
            // Rating closes the sheet without opening anything outside the app.
            Tap("Beoordelen");
            Assert.DoesNotContain(AndroidDevice.Dialogs, d => d.Owner is FeedbackDialog);
            Assert.DoesNotContain("opened outside", AndroidDevice.Screen());

            // Answering no leads to the survey instead.
            Tap("Vind je de app nuttig?", "Nee");
            Assert.Equal("Wat zou je verbeteren?", Text("lblTitle"));
            Tap("Geef feedback");
            Assert.Contains("opened outside: ACTION_VIEW https://survey.example/jfe/form/pensioenchecker", AndroidDevice.Screen());
        }

        [Fact]
        public void LogoutLeadsToTheTourSignedOutAndCancelClosesTheSheet()
        {
            SignInAsPersonA();
            Tap("btnLogout", "btnCancelDialog");
            Assert.Empty(Sheets());

            Tap("btnLogout", "btnLogoutDialog");
            // Only activities started after MainActivity are searched, so the onboarding tour from
            // the first sign-in does not count.
            Assert.Contains(AndroidDevice.Activities.SkipWhile(a => !(a is MainActivity)), a => a is OnboardingTourActivity);
            // The default of true means a missing key fails the check as well.
            Assert.False(Preferences.Get("user_authenticated", true));
        }

        [Fact]
        public void BackgroundPastFourMinutesEndsInTheTimeout()
        {
            SignInAsPersonA();
            // A brief trip to the background leaves the error type set.
            DataModels.Instance.ErrorType = Obvevan.Enums.ErrorType.RetryThreeTimeError;
            AndroidDevice.Background();
            AndroidDevice.Foreground();
            Assert.NotNull(DataModels.Instance.ErrorType);

            AndroidDevice.Background();
            // Moving the stored background time back by 241000 ms, one second past four minutes,
            // makes the next foreground end in the timeout, which clears the error type.
            Preferences.Set("background_app_time", Preferences.Get("background_app_time", 0L) - 241000);
            AndroidDevice.Foreground();
            Assert.Null(DataModels.Instance.ErrorType);
        }

        [Fact]
        public void PushMessageOnTheMainScreenShowsItsPopupClosedByOkOrX()
        {
            SignInAsPersonA();
            // The first round delivers the message with the app in front. The second moves the app
            // to the background first and closes the popup with the X.
            foreach (var button in new[] { "btnAgree", "btnClose" })
            {
                if (button == "btnClose")
                    AndroidDevice.Background();
                // Deliver must accept the data. Tapping the resulting notification then opens the
                // popup with its title and body.
                Assert.True(Firebase.Messaging.FirebaseMessagingService.Deliver(new System.Collections.Generic.Dictionary<string, string>
                    { ["messageId"] = "9", ["titleMessage"] = "Nieuw bericht", ["bodyMessage"] = "Je pensioen is bijgewerkt." }));
                AndroidDevice.RunUntilIdle();
                Assert.StartsWith("opened notification", AndroidDevice.Tap("Nieuw bericht"));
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
            // The call runs on the device's loop. With RetryThreeTimeError it leads to the
            // "Helaas..." error screen, whose retry opens the DigiD activity.
            AndroidDevice.Loop.Invoke(() => callback.ShowErrorPopup((int)Obvevan.Enums.ErrorType.RetryThreeTimeError));
            Assert.True(AndroidDevice.RunUntil(() => Text("lblErrorTitle") == "Helaas..."));
            Tap("Probeer opnieuw");
            Assert.True(AndroidDevice.RunUntil(() => AndroidDevice.TopActivity is ShowObvevanDigiDActivity));

            // Code 43 shows the "Link niet ondersteund" sheet over the DigiD activity.
            AndroidDevice.Loop.Invoke(() => callback.ShowErrorPopup(43));
            Assert.True(AndroidDevice.RunUntil(() => Text("lblTItle") == "Link niet ondersteund"));
            var digid = AndroidDevice.TopActivity;
            Tap("imgBtnClose");
            // Closing that sheet must open a new DigiD activity, not leave the captured one on
            // top.
            Assert.True(AndroidDevice.RunUntil(() => AndroidDevice.TopActivity is ShowObvevanDigiDActivity && AndroidDevice.TopActivity != digid));
        }

        [Fact]
        public void SteppersStopAtTheirLimits()
        {
            SignInAsPersonA();
            Tap("navigationVerhogen");
            // The saving starts at its lower limit, so the minus button is disabled.
            Assert.False(AndroidDevice.Find<View>("card1_minus").Enabled);
            Tap(Enumerable.Repeat("card1_plus", 10).ToArray());
            // Ten steps up reach € 500, where the plus button is disabled.
            Assert.Equal(("€ 500", false), (Text("card2_value"), AndroidDevice.Find<View>("card1_plus").Enabled));

            Tap("navigationEarlier", "card1_minus", "Ik begrijp het", "card1_minus");
            // 65 is the lowest age, and five steps up from it reach 70, the highest.
            Assert.Equal(("65", false), (Text("card2_value"), AndroidDevice.Find<View>("card1_minus").Enabled));
            Tap(Enumerable.Repeat("card1_plus", 5).ToArray());
            Assert.Equal(("70", false), (Text("card2_value"), AndroidDevice.Find<View>("card1_plus").Enabled));
        }
    }
}

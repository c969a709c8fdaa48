/*
 * Drives the app on a simulated Android device against a back end shared through an xUnit class
 * fixture, and checks each step by the screen's rendered text, the shared data model or the back
 * end's log. Launch resets the app's static shared data and consent store by reflection before
 * booting, so every test starts as a fresh process on its home page. Collect and SignIn chain the
 * common path from home through selection, code word and sign-in to the review screen. Tests that
 * look for back-end effects count the log first, so only lines written after their action are
 * matched. One test builds its own server, with an environment variable set only while that server
 * is constructed.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Text;
using Obvevan.Model;
using Xunit;
using AndroidDevice = Android.StandIn.Device;

namespace PensioenChecker.Tests
{
    /// <summary>The Obvevan QR app (examples/ObvevanApp) on a fresh device, with the back end.</summary>
    public class ObvevanAppTests : IClassFixture<BackEndFixture>
    {
        /// <summary>
        /// The fixture's server, one instance for the whole class, is the back end Launch boots
        /// against unless a test passes its own.
        /// </summary>
        private readonly BackEnd.Server _server;

        public ObvevanAppTests(BackEndFixture fixture)
        {
            _server = fixture.Server;
        }

        /// <summary>
        /// Polls the screen text until it holds the given text or the timeout passes, and returns
        /// RunUntil's result. Tests wrap it in Assert.True, so a screen that never appears fails
        /// the test.
        /// </summary>
        private static bool Shows(string text, double seconds = 10) => AndroidDevice.RunUntil(() => AndroidDevice.Screen().Contains(text), seconds);

        /// <summary>A new process of the app on a fresh device, on its home page.</summary>
        private void Launch(BackEnd.Server server = null)
        {
            // A new process has its own shared data, with no handlers of an earlier run's pages,
            typeof(DataModels).GetField("instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, Activator.CreateInstance(typeof(DataModels), true));
            // and no open consent store of an earlier device.
            var store = typeof(Obvevan.Droid.Plugins.ObsData).GetField("liteDB", BindingFlags.NonPublic | BindingFlags.Static);
            (store.GetValue(null) as IDisposable)?.Dispose();
            // Nulling the field after disposing the store leaves the next boot no disposed store
            // to find.
            store.SetValue(null, null);
            // A test-built server takes the place of the fixture's. Otherwise the shared one is
            // used, with the app's assembly loaded onto the device.
            TestDevice.Boot(server ?? _server, app: typeof(ObvevanApp.MainActivity).Assembly);
            AndroidDevice.Launch();
        }

        /// <summary>From home through the selection (invited, unless not) and code screens and DigiD to the review of what was collected.</summary>
        private void Collect(bool invited = true)
        {
            // Collect always relaunches, so state from earlier in the test is dropped before the
            // path starts.
            Launch();
            AndroidDevice.Tap("Start");
            AndroidDevice.Tap(invited ? "Ja" : "Nee");
            // Only the invited path shows the QR-code info pop-up, whose CustomButton must be
            // tapped to reach the code screen. The uninvited path goes straight there.
            if (invited)
            {
                AndroidDevice.Tap("CustomButton");
            }
            // A non-empty code word is required; tapping connect with an empty one only shows a
            // message.
            AndroidDevice.Type("CustomEntry", "pensioen");
            AndroidDevice.Tap("Maak verbinding");
            SignIn(_server);
            // The review screen's last button depends on the path: send for invited, close for
            // uninvited. The longer 30-second wait covers sign-in and collection.
            Assert.True(Shows(invited ? "CustomButton \"Verstuur naar Pensioenchecker\"" : "CustomButton \"Afsluiten\"", 30));
        }

        /// <summary>Person A signs in on DigiD's page in the collection, with the SMS code the back end sent.</summary>
        private static void SignIn(BackEnd.Server server)
        {
            Assert.True(Shows("input #username"));
            AndroidDevice.Type("username", "adevries");
            AndroidDevice.Type("password", "Pensioen-A1");
            // Counting the log before tapping means only an SMS line from this sign-in is taken,
            // not one left by an earlier test on the shared server.
            var sent = server.Log.Count;
            AndroidDevice.Tap("Inloggen");
            Assert.True(AndroidDevice.RunUntil(() => server.Log.Skip(sent).Any(l => l.StartsWith("SMS"))));
            // The code is the last six characters of that line, and field i gets the character at
            // Length - 6 + i. A line ending in 482913 puts 4 in field 0 and 3 in field 5.
            var sms = server.Log.Skip(sent).First(l => l.StartsWith("SMS"));
            for (var i = 0; i < 6; i++)
            {
                AndroidDevice.Type("smscode_smscode_field_" + i, sms.Substring(sms.Length - 6 + i, 1));
            }
            // The second tap on the same button submits the six digits.
            AndroidDevice.Tap("Inloggen");
        }

        [Fact]
        public void HomeShowsTheProviderTitleItsLinksAndTheWayIn()
        {
            Launch();
            Assert.Contains("Label \"Obvevan\"", AndroidDevice.Screen());
            AndroidDevice.Tap("Privacy");
            // Tapping a link leaves the app, which shows up on the screen as an ACTION_VIEW intent
            // for that address.
            Assert.Contains("ACTION_VIEW https://www.obvevan.nl/privacy", AndroidDevice.Screen());
            AndroidDevice.Tap("Over de app");
            Assert.Contains("AboutPage title=\"Over Obvevan\"", AndroidDevice.Screen());
            AndroidDevice.Tap("Over Obvevan");
            Assert.Contains("ACTION_VIEW https://www.obvevan.nl/over-obvevan", AndroidDevice.Screen());
            // Returns from the about page to home, where Start is tapped.
            AndroidDevice.Tap("Terug");
            AndroidDevice.Tap("Start");
            Assert.Contains("Is je gevraagd om je gegevens met de Obvevan-app te verzamelen?", AndroidDevice.Screen());
        }

        [Fact]
        public void SelectionShowsItsPopUpsAndBothWaysLeadToTheCodeScreen()
        {
            Launch();
            AndroidDevice.Tap("Start");
            AndroidDevice.Tap("question.png");
            Assert.Contains("CustomLabel \"2.\"", AndroidDevice.Screen());
            AndroidDevice.Tap("CustomButton");
            AndroidDevice.Tap("Ja");
            Assert.Contains("image=QRCodeInfo.png", AndroidDevice.Screen());
            AndroidDevice.Tap("CustomButton");
            Assert.Contains("Label \"Codewoord\"", AndroidDevice.Screen());
            // The invited path leaves the without-invite flag false.
            Assert.False(DataModels.Instance.FingerprintRequest.IsAppWithoutInvite);

            // Relaunching replaces the shared data, so the flag for the second path is read from a
            // clean state.
            Launch();
            AndroidDevice.Tap("Start");
            AndroidDevice.Tap("Nee");
            Assert.Contains("Label \"Codewoord\"", AndroidDevice.Screen());
            Assert.True(DataModels.Instance.FingerprintRequest.IsAppWithoutInvite);
        }

        [Fact]
        public void AScannedQrCodeOpensTheCollection()
        {
            Launch();
            // The device camera returns whatever image is in this file, and here the file holds a
            // QR code.
            AndroidDevice.CameraImage = Path.GetTempFileName();
            ObvevanApp.QrCodeImage.Write("PCP,6f1c2d3e-4a5b-4c6d-8e9f-0a1b2c3d4e5f,P04,PRD", AndroidDevice.CameraImage);
            AndroidDevice.Tap("Start");
            AndroidDevice.Tap("Nee");
            AndroidDevice.Tap("Ik heb een QR-code in beeld");
            Assert.True(Shows("CollectionScreen"));
            Assert.True(Shows("input #username"));
            // The second comma-separated field of the payload becomes the scanned code's Guid.
            Assert.Equal("6f1c2d3e-4a5b-4c6d-8e9f-0a1b2c3d4e5f", DataModels.Instance.QRCode.Guid);
        }

        [Fact]
        public void TheCodeScreenTellsOfAnEmptyCodeWordAndAnUnknownProviderAndWaitsOnADeniedCamera()
        {
            Launch();
            AndroidDevice.Tap("Start");
            AndroidDevice.Tap("Nee");
            // Connecting with no code word typed shows the empty-word message.
            AndroidDevice.Tap("Maak verbinding");
            Assert.Contains("Label \"codewoord mag niet leeg zijn\"", AndroidDevice.Screen());

            AndroidDevice.CameraImage = Path.GetTempFileName();
            // This payload differs from the accepted one only in its first field.
            ObvevanApp.QrCodeImage.Write("XYZ,6f1c2d3e-4a5b-4c6d-8e9f-0a1b2c3d4e5f,P04,PRD", AndroidDevice.CameraImage);
            // While the camera is denied, the scan does not run, so after a second of running no
            // result message has appeared.
            AndroidDevice.DeniedPermissions.Add("CAMERA");
            AndroidDevice.Tap("Ik heb een QR-code in beeld");
            AndroidDevice.Run(1);
            Assert.DoesNotContain("QR-code niet herkend", AndroidDevice.Screen());

            // With permission back, the same tap reads the image and reports it as not recognised.
            AndroidDevice.DeniedPermissions.Clear();
            AndroidDevice.Tap("Ik heb een QR-code in beeld");
            Assert.True(Shows("Label \"QR-code niet herkend\""));
        }

        [Fact]
        public void TheCollectionSignsInWithDigiDShowsWhatWasReadAndAsksBeforeItStops()
        {
            Collect();
            var screen = AndroidDevice.Screen();
            Assert.Contains("Label \"Pensioenen\"", screen);
            AndroidDevice.Tap("Pensioenen");
            Assert.Contains("Label \"Bouwpensioen\"", AndroidDevice.Screen());

            // Closing asks first. Continuing stays in the collection, while stopping returns home
            // and clears the session config.
            AndroidDevice.Tap("nav_close.png");
            AndroidDevice.Tap("Nee, doorgaan");
            Assert.Contains("WelcomeScreen", AndroidDevice.Screen());
            AndroidDevice.Tap("nav_close.png");
            AndroidDevice.Tap("Ja, stoppen");
            Assert.Contains("Button \"Start\"", AndroidDevice.Screen());
            Assert.Null(DataModels.Instance.ObvevanSessionConfig);
        }

        [Fact]
        public void ConsentIsAskedForByNameAndKeptByTheBackEnd()
        {
            Collect();
            AndroidDevice.Tap("Verstuur naar Pensioenchecker");
            Assert.Contains("Ik, A. de Vries, geef toestemming om mijn gegevens van Mijnpensioenoverzicht.nl te delen met Pensioenchecker.", AndroidDevice.Screen());
            // Sending before the box is ticked is refused with a message.
            AndroidDevice.Tap("Versturen");
            Assert.Contains("Label \"Ga eerst akkoord met de voorwaarden\"", AndroidDevice.Screen());

            // Ticking the box alone records the permission with the back end, which is matched
            // here as an exact log line.
            var kept = _server.Log.Count;
            AndroidDevice.Tap("CustomCheckBox");
            Assert.True(AndroidDevice.RunUntil(() => _server.Log.Skip(kept).Contains("SetSharePermission: Client True")));
        }

        [Fact]
        public void SendingRetriesWhileTheApplicationIsInProgressThenStoresTheCardShownAtHome()
        {
            Collect();
            AndroidDevice.Tap("Verstuur naar Pensioenchecker");
            AndroidDevice.Tap("CustomCheckBox");
            // Gives the tick's back-end call a second to run before the competing request.
            AndroidDevice.Run(1);
            // The same application sent a moment before: the provider is still taking it in.
            using (var http = new HttpClient())
            {
                // Uses the app's own access token, so the back end takes this request as the same
                // user's application. The app's first send then fails, and the retry succeeds.
                var request = new HttpRequestMessage(HttpMethod.Post, _server.Address + "/api/SaveAndSendApplicationHttpPostJson/") { Content = new StringContent("{}", Encoding.UTF8, "application/json") };
                request.Headers.Add("DalvoTor-Auth-Token", DataModels.Instance.TokenModel.AccessToken);
                http.Send(request);
            }
            AndroidDevice.Tap("Versturen");
            Assert.True(Shows("Label \"Versturen mislukt\""));
            AndroidDevice.Tap("Probeer opnieuw");
            Assert.True(Shows("FinishedScreen"));
            Assert.Contains("Je gegevens zijn verstuurd naar Pensioenchecker.", AndroidDevice.Screen());

            AndroidDevice.Tap("Naar overzicht");
            Assert.True(Shows("CustomLabel \"Pensioengegevens delen met Pensioenchecker\""));
            AndroidDevice.Tap("Pensioengegevens delen met Pensioenchecker");
            // The stored card shows how many days it stays valid.
            Assert.True(Shows("Label \"Nog 365 dagen geldig\""));
        }


        [Fact]
        public void HomeAsksForARatingAndACardListsItsLogAndHasItsConsentRevoked()
        {
            Collect();
            AndroidDevice.Tap("Verstuur naar Pensioenchecker");
            AndroidDevice.Tap("CustomCheckBox");
            AndroidDevice.Tap("Versturen");
            Assert.True(Shows("FinishedScreen"));
            AndroidDevice.Tap("Naar overzicht");
            Assert.True(Shows("Label \"Vind je Obvevan handig?\""));
            AndroidDevice.Tap("Nee");
            // The session id is read after rating, so both the rating line and the later deletion
            // can be matched to this session.
            var session = DataModels.Instance.SessionId;
            Assert.True(AndroidDevice.RunUntil(() => _server.Log.Contains("UpdateRateAppStatus: " + session)));

            AndroidDevice.Tap("Pensioengegevens delen met Pensioenchecker");
            Assert.True(Shows("Label \"Gebundelde gegevens van A. de Vries\""));
            // Saving and sending from the card opens the consent actions, and revoking asks for
            // confirmation.
            AndroidDevice.Tap("Opslaan en verzenden");
            AndroidDevice.Tap("Toestemming intrekken");
            AndroidDevice.Tap("Intrekken");
            Assert.True(Shows("Label \"Je toestemming is ingetrokken.\""));
            Assert.Contains(_server.Log, l => l.StartsWith("DeleteBronData: " + session));
            AndroidDevice.Tap("OK");
            AndroidDevice.Tap("Terug");
            Assert.True(Shows("Label \"Ingetrokken\""));
            AndroidDevice.Tap("Terug");
            // Home reads the cards again: the revoked one has no active marker.
            Assert.True(AndroidDevice.RunUntil(() => AndroidDevice.Screen().Contains("MainPage") && !AndroidDevice.Screen().Contains("image=active.png")));
        }

        [Fact]
        public void ACollectionWithoutInviteEndsInItsPdfSavedOnlyWithStoragePermission()
        {
            Collect(invited: false);
            AndroidDevice.Tap("Afsluiten");
            Assert.True(Shows("PDFPage"));
            // The device folder holds the simulated storage, so the PDF can be checked on disk.
            var pdf = Path.Combine(AndroidDevice.Folder, "sdcard", "Obvevan.pdf");
            AndroidDevice.DeniedPermissions.Add("STORAGE");
            AndroidDevice.Tap("pdfimage.png");
            // With storage denied, a second of running writes no file.
            AndroidDevice.Run(1);
            Assert.False(File.Exists(pdf));

            AndroidDevice.DeniedPermissions.Clear();
            AndroidDevice.Tap("pdfimage.png");
            // With permission, the PDF is written and opened through the app's content provider.
            Assert.True(Shows("ACTION_VIEW content://obvevanapp.provider/sdcard/Obvevan.pdf"));
            var text = File.ReadAllText(pdf);
            Assert.StartsWith("%PDF-", text);
            Assert.Contains("(A. de Vries, geboren 1981-05-14", text);

            AndroidDevice.Tap("Afsluiten");
            AndroidDevice.Tap("Sluit af");
            Assert.True(Shows("Button \"Start\""));
            // Closing the collection from the PDF page deletes the saved file.
            Assert.False(File.Exists(pdf));
        }

        [Fact]
        public void AnIdentityDocumentIsReadFromItsPhotoAfterOneWithoutCodeAndBothSourcesEndOnTheResult()
        {
            // The variable is set only while this server is constructed and is cleared before the
            // app runs.
            Environment.SetEnvironmentVariable("BACKEND_SESSIONS", "sessions-id");
            // This server, not the fixture's, is disposed when the test ends.
            using (var server = new BackEnd.Server())
            {
                Environment.SetEnvironmentVariable("BACKEND_SESSIONS", null);
                Launch(server);
                // The camera file is still empty, so the passport photo cannot be processed, and
                // the back end logs one unprocessed image.
                AndroidDevice.CameraImage = Path.GetTempFileName();
                AndroidDevice.Tap("Start");
                AndroidDevice.Tap("Nee");
                AndroidDevice.Type("CustomEntry", "pensioen");
                AndroidDevice.Tap("Maak verbinding");
                Assert.True(Shows("Label \"Welk Identiteitsbewijs ga je vastleggen?\""));
                AndroidDevice.Tap("Paspoort");
                Assert.True(Shows("CustomButton \"Probeer opnieuw\""));
                Assert.Contains("InterpretDataSource: ID, 1 image(s) not processed", server.Log);
                Assert.Equal(Obvevan.Enums.ErrorType.LormenixProcessingFailed, DataModels.Instance.ErrorType);

                // The ID card's machine-readable zone (TD1) in a QR code, photographed front and back.
                ObvevanApp.QrCodeImage.Write("I<NLDIZ8R4P6T26<<<<<<<<<<<<<<<\n8105141M3103016NLD<<<<<<<<<<<2\nDE<VRIES<<ADRIAAN<JAN<<<<<<<<<", AndroidDevice.CameraImage);
                // After retrying, the ID-card photo now carries the QR code, which the back end
                // turns into a client context.
                AndroidDevice.Tap("Probeer opnieuw");
                AndroidDevice.Tap("ID-kaart");
                Assert.True(Shows("Label \"Gegevens onthouden\""));
                Assert.Contains("InterpretDataSource: ID, client context made", server.Log);
                // Declining to remember the data moves on to the source list.
                AndroidDevice.Tap("Niet onthouden");
                AndroidDevice.Tap("Mijnpensioenoverzicht.nl");
                SignIn(server);
                Assert.True(Shows("CustomButton \"Afsluiten\"", 30));
                AndroidDevice.Tap("Persoon");
                AndroidDevice.Tap("de Vries");
                AndroidDevice.Tap("Identificatiedocument(en)");
                AndroidDevice.Tap("ID-kaart");
                var screen = AndroidDevice.Screen();
                // Each expected field must appear as a Label on the document's detail screen.
                foreach (var shown in new[] { "ID-kaart", "Geldig tot: 01-03-2031", "IZ8R4P6T2", "LAND VAN UITGIFTE:", "Nederland", "ID CONTROLE" })
                {
                    Assert.Contains("Label \"" + shown + "\"", screen);
                }
                AndroidDevice.Tap("Afsluiten");
                Assert.True(Shows("PDFPage"));
            }
        }

        [Fact]
        public void ACollectionLeftFiveMinutesEndsInTheTimeoutOnAFreshHome()
        {
            Launch();
            AndroidDevice.Tap("Start");
            AndroidDevice.Tap("Nee");
            AndroidDevice.Type("CustomEntry", "pensioen");
            AndroidDevice.Tap("Maak verbinding");
            Assert.True(Shows("CollectionScreen"));
            // Moving SleepTime back five minutes while in the background makes the return look
            // like five idle minutes. The app then shows the timeout, leaves the collection, and
            // clears the error type after OK.
            AndroidDevice.Background();
            DataModels.Instance.SleepTime = DataModels.Instance.SleepTime.Value.AddMinutes(-5);
            AndroidDevice.Foreground();
            Assert.True(Shows("Label \"App te lang niet gebruikt\""));
            Assert.DoesNotContain("CollectionScreen", AndroidDevice.Screen());
            AndroidDevice.Tap("Ok");
            Assert.Null(DataModels.Instance.ErrorType);
            Assert.Contains("Button \"Start\"", AndroidDevice.Screen());
        }
    }
}

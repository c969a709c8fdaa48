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
        private readonly BackEnd.Server _server;

        public ObvevanAppTests(BackEndFixture fixture)
        {
            _server = fixture.Server;
        }

        private static bool Shows(string text, double seconds = 10) => AndroidDevice.RunUntil(() => AndroidDevice.Screen().Contains(text), seconds);

        /// <summary>A new process of the app on a fresh device, on its home page.</summary>
        private void Launch()
        {
            // A new process has its own shared data, with no handlers of an earlier run's pages.
            typeof(DataModels).GetField("instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, Activator.CreateInstance(typeof(DataModels), true));
            TestDevice.Boot(_server, app: typeof(ObvevanApp.MainActivity).Assembly);
            AndroidDevice.Launch();
        }

        /// <summary>From home through the selection and code screens and DigiD to the review of what was collected.</summary>
        private void Collect()
        {
            Launch();
            AndroidDevice.Tap("Start");
            AndroidDevice.Tap("Ja");
            AndroidDevice.Tap("CustomButton");
            AndroidDevice.Type("CustomEntry", "pensioen");
            AndroidDevice.Tap("Maak verbinding");
            Assert.True(Shows("input #username"));
            AndroidDevice.Type("username", "adevries");
            AndroidDevice.Type("password", "Pensioen-A1");
            var sent = _server.Log.Count;
            AndroidDevice.Tap("Inloggen");
            Assert.True(AndroidDevice.RunUntil(() => _server.Log.Skip(sent).Any(l => l.StartsWith("SMS"))));
            var sms = _server.Log.Skip(sent).First(l => l.StartsWith("SMS"));
            for (var i = 0; i < 6; i++)
            {
                AndroidDevice.Type("smscode_smscode_field_" + i, sms.Substring(sms.Length - 6 + i, 1));
            }
            AndroidDevice.Tap("Inloggen");
            Assert.True(Shows("CustomButton \"Verstuur naar Pensioenchecker\"", 30));
        }

        [Fact]
        public void HomeShowsTheProviderTitleItsLinksAndTheWayIn()
        {
            Launch();
            Assert.Contains("Label \"Obvevan\"", AndroidDevice.Screen());
            AndroidDevice.Tap("Privacy");
            Assert.Contains("ACTION_VIEW https://www.obvevan.nl/privacy", AndroidDevice.Screen());
            AndroidDevice.Tap("Over de app");
            Assert.Contains("AboutPage title=\"Over Obvevan\"", AndroidDevice.Screen());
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
            Assert.False(DataModels.Instance.FingerprintRequest.IsAppWithoutInvite);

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
            AndroidDevice.CameraImage = Path.GetTempFileName();
            ObvevanApp.QrCodeImage.Write("PCP,6f1c2d3e-4a5b-4c6d-8e9f-0a1b2c3d4e5f,P04,PRD", AndroidDevice.CameraImage);
            AndroidDevice.Tap("Start");
            AndroidDevice.Tap("Nee");
            AndroidDevice.Tap("Ik heb een QR-code in beeld");
            Assert.True(Shows("CollectionScreen"));
            Assert.True(Shows("input #username"));
            Assert.Equal("6f1c2d3e-4a5b-4c6d-8e9f-0a1b2c3d4e5f", DataModels.Instance.QRCode.Guid);
        }

        [Fact]
        public void TheCodeScreenTellsOfAnEmptyCodeWordAndAnUnknownProviderAndWaitsOnADeniedCamera()
        {
            Launch();
            AndroidDevice.Tap("Start");
            AndroidDevice.Tap("Nee");
            AndroidDevice.Tap("Maak verbinding");
            Assert.Contains("Label \"codewoord mag niet leeg zijn\"", AndroidDevice.Screen());

            AndroidDevice.CameraImage = Path.GetTempFileName();
            ObvevanApp.QrCodeImage.Write("XYZ,6f1c2d3e-4a5b-4c6d-8e9f-0a1b2c3d4e5f,P04,PRD", AndroidDevice.CameraImage);
            AndroidDevice.DeniedPermissions.Add("CAMERA");
            AndroidDevice.Tap("Ik heb een QR-code in beeld");
            AndroidDevice.Run(1);
            Assert.DoesNotContain("QR-code niet herkend", AndroidDevice.Screen());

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
            AndroidDevice.Tap("Versturen");
            Assert.Contains("Label \"Ga eerst akkoord met de voorwaarden\"", AndroidDevice.Screen());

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
            AndroidDevice.Run(1);
            // The same application sent a moment before: the provider is still taking it in.
            using (var http = new HttpClient())
            {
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
            Assert.True(Shows("Label \"Nog 365 dagen geldig\""));
        }
    }
}

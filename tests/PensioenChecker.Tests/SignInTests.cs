/*
 * Drives the app end to end on a simulated Android device against a local back end and checks how
 * sign-in ends. BackEndFixture starts one server that every test in SignInTests shares.
 * TestDevice.Boot resets the device and the app's process-wide state, then routes the app's host
 * names to a given server. SignIn walks through onboarding and DigiD, reading the SMS code from
 * the server's log. The tests check the greeting, each error screen, and that an SMS only
 * publishes an "OtpReceived" code when both its sender and its wording match.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Android.Widget;
using SplashActivity = Obvevan.Droid.SplashActivity;
using Obvevan.Droid.Pensioen.ObvevanIntegration;
using Obvevan.Droid.Pensioen.Views;
using Obvevan.Droid.Pensioen.Views.Onboarding;
using Xunit;
using AndroidDevice = Android.StandIn.Device;

namespace PensioenChecker.Tests
{
    /// <summary>The back end and the sites of stubs/BackEnd, started once on a free port.</summary>
    public sealed class BackEndFixture : IDisposable
    {
        public BackEnd.Server Server { get; } = new BackEnd.Server();

        public void Dispose() => Server.Dispose();
    }

    /// <summary>The app on a fresh device, as a new install in a new process.</summary>
    public static class TestDevice
    {
        /// <summary>
        /// Boots a fresh device (or the one of the folder) with the app (Obvevan.Droid's, unless given); with
        /// a server, its host map points the app's host names at it.
        /// </summary>
        public static void Boot(BackEnd.Server server = null, string folder = null, Assembly app = null)
        {
            // Without a folder, each boot gets a new unique temp folder, so nothing stored by an
            // earlier boot carries over; passing a folder reuses that device's storage.
            AndroidDevice.Boot(app ?? typeof(SplashActivity).Assembly, folder ?? Path.Combine(Path.GetTempPath(), "device-tests-" + Guid.NewGuid().ToString("N")));
            // A new process: no configuration fetched yet, and no page of an earlier run listening.
            Obvevan.Model.DataModels.Instance.AppConfiguration = null;
            // ClearSubscribers isn't public, so it is reached through reflection with a null
            // target because it is static.
            typeof(Xamarin.Forms.MessagingCenter).GetMethod("ClearSubscribers", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            // HostMap is read as ';'-separated "name=target" pairs, so "x=y;z=w" maps x to y and z
            // to w. With no server the loop runs zero times and existing entries stay as they are.
            foreach (var host in server?.HostMap.Split(';').Select(h => h.Split('=')) ?? Enumerable.Empty<string[]>())
            {
                AndroidDevice.HostMap[host[0]] = host[1];
            }
        }

        /// <summary>
        /// From the launcher through the tour, consent and partner question to DigiD; signs in with
        /// the SMS code DigiD sent and ends where the app goes after the loader.
        /// </summary>
        public static void SignIn(BackEnd.Server server, string user, string password, string folder = null)
        {
            Boot(server, folder);
            AndroidDevice.Launch();
            // RunUntil's result is asserted, so a launch button that never appears or never
            // becomes enabled fails the test here instead of at a later tap.
            Assert.True(AndroidDevice.RunUntil(() => AndroidDevice.Find<Button>("btnLaunch")?.Enabled == true));
            AndroidDevice.Tap("btnLaunch");
            AndroidDevice.Tap("btnAgree");
            AndroidDevice.Tap("Ik ben alleenstaand");
            AndroidDevice.Tap("Ga verder");
            Assert.True(AndroidDevice.RunUntil(() => AndroidDevice.Screen().Contains("input #username")));
            AndroidDevice.Type("username", user);
            AndroidDevice.Type("password", password);
            // The log count before the tap marks where this sign-in's entries begin, so an SMS
            // logged by an earlier sign-in on the shared server is skipped.
            var sent = server.Log.Count;
            AndroidDevice.Tap("Inloggen");
            // If no SMS entry appears within this limit, the SMS step is skipped and the method
            // goes straight to the final wait.
            if (AndroidDevice.RunUntil(() => server.Log.Skip(sent).Any(l => l.StartsWith("SMS")), 5))
            {
                var sms = server.Log.Skip(sent).First(l => l.StartsWith("SMS"));
                // Only the text from "Uw DigiD" onward is delivered, from sender "DigiD", and the
                // log line's prefix is dropped; a line without that phrase makes IndexOf return -1
                // and Substring throw.
                AndroidDevice.ReceiveSms("DigiD", sms.Substring(sms.IndexOf("Uw DigiD")));
                AndroidDevice.Tap("Inloggen");
            }
            // The outcome isn't asserted here; callers check TopActivity or a screen text
            // themselves.
            AndroidDevice.RunUntil(() => AndroidDevice.TopActivity is MainActivity || AndroidDevice.TopActivity is ErrorActivity, 20);
        }
    }

    /// <summary>
    /// IClassFixture gives every test in this class the same server instance.
    /// </summary>
    public class SignInTests : IClassFixture<BackEndFixture>
    {
        private readonly BackEnd.Server _server;

        public SignInTests(BackEndFixture fixture)
        {
            _server = fixture.Server;
        }

        private static string Text(string id) => AndroidDevice.Find<TextView>(id)?.Text;

        [Fact]
        public void PersonASignsInWithDigiDAndTheSmsCodeAndIsGreeted()
        {
            TestDevice.SignIn(_server, "adevries", "Pensioen-A1");

            Assert.IsType<MainActivity>(AndroidDevice.TopActivity);
            // The Pensioen tab goes into the main screen a moment after it opens.
            Assert.True(AndroidDevice.RunUntil(() => Text("lblGreeting")?.Contains("A. de Vries") == true));
        }

        [Fact]
        public void SignInEndsOnTheErrorScreenForRetiredNoOutlookWrongPasswordAndAnUpdate()
        {
            TestDevice.SignIn(_server, "bjansen", "Pensioen-B2");
            Assert.True(AndroidDevice.RunUntil(() => Text("lblErrorTitle") == "U krijgt al pensioen"));
            // Running the device on, then checking the activity, shows the app stays on the error
            // screen rather than moving on.
            AndroidDevice.Run(2);
            Assert.IsType<ErrorActivity>(AndroidDevice.TopActivity);

            // Each SignIn boots a fresh device, so these runs don't see each other's state.
            TestDevice.SignIn(_server, "cbakker", "Pensioen-C3");
            Assert.True(AndroidDevice.RunUntil(() => Text("lblErrorTitle") == "Fout bij informatie ophalen"));

            TestDevice.SignIn(_server, "adevries", "wrong");
            Assert.True(AndroidDevice.RunUntil(() => Text("lblErrorTitle") == "Er ging iets mis..."));
            AndroidDevice.Tap("Probeer opnieuw");
            Assert.True(AndroidDevice.RunUntil(() => AndroidDevice.TopActivity is ShowObvevanDigiDActivity && AndroidDevice.Screen().Contains("input #username")));

            // The shared server's data is copied with every "Appversion" value set to 9.9.9, so
            // only the second server reports a newer version.
            var data = Path.Combine(Path.GetTempPath(), "backend-" + Guid.NewGuid().ToString("N"));
            foreach (var file in Directory.GetFiles(_server.DataFolder, "*", SearchOption.AllDirectories))
            {
                var copy = Path.Combine(data, Path.GetRelativePath(_server.DataFolder, file));
                Directory.CreateDirectory(Path.GetDirectoryName(copy));
                File.WriteAllText(copy, Regex.Replace(File.ReadAllText(file), "\"Appversion\": \"[^\"]*\"", "\"Appversion\": \"9.9.9\""));
            }
            // The using block disposes this second server once the check is done.
            using (var updated = new BackEnd.Server(0, data))
            {
                TestDevice.Boot(updated);
                AndroidDevice.Launch();
                Assert.True(AndroidDevice.RunUntil(() => Text("lblErrorTitle") == "Update beschikbaar"));
            }
        }

        [Fact]
        public void OnlyDigiDsSmsHandsItsCodeOn()
        {
            TestDevice.Boot(_server);
            AndroidDevice.Launch();
            string code = null;
            Xamarin.Forms.MessagingCenter.Subscribe<string, string>(this, "OtpReceived", (sender, received) => code = received);

            // The first message has the right wording but the wrong sender, and the second has the
            // right sender but other wording; neither may set code.
            AndroidDevice.ReceiveSms("Bank", "Uw DigiD sms-code om in te loggen bij Mijnpensioenoverzicht.nl is: 111111");
            AndroidDevice.ReceiveSms("DigiD", "Uw code is 222222");
            Assert.Null(code);
            AndroidDevice.ReceiveSms("DigiD", "Uw DigiD sms-code om in te loggen bij Mijnpensioenoverzicht.nl is: 333333");
            Assert.Equal("333333", code);
            // Unsubscribing keeps this handler from receiving codes after the test ends.
            Xamarin.Forms.MessagingCenter.Unsubscribe<string, string>(this, "OtpReceived");
        }
    }
}

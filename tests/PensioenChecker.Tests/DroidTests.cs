/*
 * Starts the Android app on the device through its launcher, an activity name or an intent, and
 * asserts on activities, dialogs and screen text. TestDevice.Boot in the constructor gives each
 * test a fresh device, and RunUntil and RunUntilIdle run the device until a condition holds or no
 * work is left. With no back end reachable, onboarding's token request fails and ends on the error
 * screen, and a device with the network off ends there with the no-internet title.
 */
using System;
using System.IO;
using System.Linq;
using Android.Widget;
using Obvevan.Droid;
using Obvevan.Droid.Pensioen.ObvevanIntegration;
using Obvevan.Droid.Pensioen.Views;
using Obvevan.Droid.Pensioen.Views.Onboarding;
using Obvevan.Pensioen;
using Xunit;
using AndroidDevice = Android.StandIn.Device;

namespace PensioenChecker.Tests
{
    /// <summary>
    /// The Android app started on the stand-in device through its launcher, on a fresh device
    /// folder per test. No host is in the host map, so the back end is not reached.
    /// </summary>
    public class DroidTests
    {
        public DroidTests()
        {
            TestDevice.Boot();
        }

        private static string Text(string id) => AndroidDevice.Find<TextView>(id)?.Text;

        [Fact]
        public void LaunchGoesThroughTheFormsStartToOnboardingWhoseFailedTokenShowsTheErrorScreen()
        {
            // A launch without an activity name starts the launcher activity.
            AndroidDevice.Launch();

            Assert.True(AndroidDevice.RunUntil(() => AndroidDevice.TopActivity is ErrorActivity));
            var started = AndroidDevice.Activities.Select(a => a.GetType()).ToList();
            // The launcher activity must start before the Forms host activity, and the Forms host
            // before the onboarding tour.
            Assert.True(started.IndexOf(typeof(InitObvevanActivity)) < started.IndexOf(typeof(InitializeObvevanFormsActivity)));
            Assert.True(started.IndexOf(typeof(InitializeObvevanFormsActivity)) < started.IndexOf(typeof(OnboardingTourActivity)));
            // The Forms start goes through a NavigationPage whose root is the init page.
            Assert.IsType<ObvevanInitPage>(((Xamarin.Forms.NavigationPage)Xamarin.Forms.Application.Current.MainPage).RootPage);
            Assert.Equal("Server niet beschikbaar", Text("lblErrorTitle"));
        }

        [Fact]
        public void WithoutNetworkOnboardingShowsNoInternetAndTryAgainReturnsToOnboarding()
        {
            // The network is switched off before the launch so that onboarding's first check
            // already sees it.
            AndroidDevice.NetworkOn = false;
            AndroidDevice.Launch();
            Assert.True(AndroidDevice.RunUntil(() => AndroidDevice.TopActivity is ErrorActivity));
            Assert.Equal("Geen internet beschikbaar", Text("lblErrorTitle"));
            Assert.Equal(Resource.Drawable.ic_errorinternet, AndroidDevice.Find<ImageView>("imgIcon").ImageResource);

            // Tap finds its target by its text here.
            AndroidDevice.Tap("Probeer opnieuw");

            Assert.True(AndroidDevice.RunUntil(() => AndroidDevice.TopActivity is OnboardingTourActivity));
        }

        [Fact]
        public void FaqQuestionTapShowsItsAnswerAndASecondTapHidesIt()
        {
            AndroidDevice.Launch();
            // The app is launched first, then the FAQ activity is opened by name on top of it.
            AndroidDevice.Launch("VragenActivity");
            const string answer = "Deze app is een initiatief van Nederlandse pensioenuitvoerders";

            AndroidDevice.Tap("Van wie is de Pensioenchecker?");
            // The tap's expand or collapse is processed before the screen is read.
            AndroidDevice.RunUntilIdle();
            Assert.Contains(answer, AndroidDevice.Screen());
            Assert.NotNull(AndroidDevice.Find<Button>("Website Pensioenchecker"));

            AndroidDevice.Tap("Van wie is de Pensioenchecker?");
            AndroidDevice.RunUntilIdle();
            Assert.DoesNotContain(answer, AndroidDevice.Screen());
        }

        [Fact]
        public void TappedPushMessageStartsTheAppAndShowsTheMessage()
        {
            // The intent carries the action and extras a tapped push message delivers. Launching
            // the launcher activity with it shows the message as a dialog.
            var intent = new Android.Content.Intent("OPEN_NOTIFICATION");
            intent.PutExtra("messageId", "7");
            intent.PutExtra("titleMessage", "Je pensioen is bijgewerkt");
            intent.PutExtra("bodyMessage", "Bekijk je nieuwe bedrag.");

            AndroidDevice.Launch("InitObvevanActivity", intent);

            Assert.True(AndroidDevice.RunUntil(() => AndroidDevice.Dialogs.Any()));
            Assert.Contains("Je pensioen is bijgewerkt", AndroidDevice.Screen());
            Assert.Contains("Bekijk je nieuwe bedrag.", AndroidDevice.Screen());
        }
    }
}

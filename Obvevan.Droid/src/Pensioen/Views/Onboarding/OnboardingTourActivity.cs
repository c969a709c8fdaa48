/*
 * Entry screen of the onboarding tour: on creation it starts a background service, prepares
 * Firebase messaging and the notification channel, and stores the Firebase identifiers in
 * DataModels. It then builds a three-page swipeable tour with tab indicators and starts fetching a
 * token and a session without waiting for them. When that chain ends, the view model hears about
 * it through GetSessionComplete. The bindings then drive the launch button's command, enabled
 * state and text from the view model.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Support.V4.View;
using Android.Support.V7.Widget;
using Android.Util;

using Firebase;
using Firebase.Iid;
using Firebase.Messaging;

using MvvmCross.Droid.Support.V4;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using MvvmCross.ViewModels;

using Obvevan.Common;
using Obvevan.Droid.Pensioen.Views.Base;
using Obvevan.Model;

using PensioenChecker.Core.ViewModels.Onboarding;

namespace Obvevan.Droid.Pensioen.Views.Onboarding
{
    [MvxActivityPresentation]
    [Activity(Name = "org.pensioenchecker.app.OnboardingTourActivity", ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation, ScreenOrientation = ScreenOrientation.Portrait)]
    public class OnboardingTourActivity : BaseActivity<OnboardingViewModel>
    {
        private AppCompatButton _btnLaunch;

        private AppCompatTextView _lblTitle;

        protected override void CustomizeUi(Bundle bundle)
        {
            this.StartService(new Intent(Application.Context, typeof(BGWorkerStickyService)));

            // Firebase is initialised here, before FirebaseInstanceId and FirebaseMessaging are
            // used below.
            FirebaseApp.InitializeApp(Application.Context);

            NotificationManager notificationManager = (NotificationManager)GetSystemService(NotificationService);

            // Notification channels exist only from API 26 (Android 8.0). On older versions the
            // NotificationChannel type cannot be used, so the block is skipped.
            if ((int)Build.VERSION.SdkInt >= 26)
            {
                NotificationChannel channel = new NotificationChannel(PcFirebaseService.CHANNEL_ID, "Pensioen checker notifications", NotificationImportance.Default)
                {
                    Description = "Important notifications only"
                };

                notificationManager.CreateNotificationChannel(channel);
            }

            DataModels.Instance.FirebaseIndetityId = FirebaseInstanceId.Instance.Id;

            // Subscribes to a messaging topic whose name is the same string as the notification
            // channel id.
            FirebaseMessaging.Instance.SubscribeToTopic(PcFirebaseService.CHANNEL_ID);

            // The token can still be empty at this point; the debug line only reports empty or set
            // and never prints the token itself.
            DataModels.Instance.FirebaseTokenId =FirebaseInstanceId.Instance.Token;

            Log.Debug("PC_LOG", "on create token is " + (string.IsNullOrEmpty(DataModels.Instance.FirebaseTokenId) ? "empty" : "set"));


            base.CustomizeUi(bundle);

            _lblTitle = FindViewById<AppCompatTextView>(Resource.Id.titleOnboardingTour);

            _btnLaunch = FindViewById<AppCompatButton>(Resource.Id.btnLaunch);

            var viewPager = FindViewById<ViewPager>(Resource.Id.viewPager);

            var tabLayout = FindViewById<TabLayout>(Resource.Id.tabs);

            // With autoRefresh true, the tabs rebuild when the adapter is assigned below, so
            // calling this before the adapter exists is fine.
            tabLayout.SetupWithViewPager(viewPager, true);

            var fragments = new List<MvxViewPagerFragmentInfo>
            {
                new MvxViewPagerFragmentInfo("", "Page1Fragment", typeof(Page1Fragment), new MvxViewModelRequest<Page1ViewModel>()),
                new MvxViewPagerFragmentInfo("", "Page2Fragment", typeof(Page2Fragment), new MvxViewModelRequest<Page2ViewModel>()),
                new MvxViewPagerFragmentInfo("", "Page3Fragment", typeof(Page3Fragment), new MvxViewModelRequest<Page3ViewModel>())
            };

            // The caching adapter creates each page fragment with its view model from the requests
            // above; the page order is the list order.
            viewPager.Adapter = new MvxCachingFragmentStatePagerAdapter(this, SupportFragmentManager, fragments);

            // Not awaited: CustomizeUi returns at once, and the outcome reaches the view model
            // later.
            GetTokenAndProceed();
        }

        /// <summary>
        /// Asks for a token first and requests a session only on success. On failure it passes
        /// false and the stored error type, as an int, to the view model.
        /// </summary>
        private async Task GetTokenAndProceed()
        {
            var result = await new CommonHelper().GetToken();
            if (result)
            {
                await GetOckSession();
            }
            else
            {
                ViewModel.GetSessionComplete(false, (int)DataModels.Instance.ErrorType);
            }
        }
        private async Task GetOckSession()
        {
            var result = await new CommonHelper().GetObvevanSession(DataModels.Instance.TokenModel.AccessToken);
            // When GetObvevanSession returns null, this passes true with code 0; any returned
            // value is passed as false with that value cast to int.
            ViewModel.GetSessionComplete(result == null, result == null ? 0 : (int)result);
        }

        public override int LayoutId { get { return Resource.Layout.screen_onboarding_tour; } }

        protected override void SetBindings()
        {
            base.SetBindings();

            // Without For, the command goes to the button's default binding target; the next
            // bindings add Enabled and Text on the same button.
            ViewModelBindings.Bind(_btnLaunch)
                    .To(vm => vm.GoToPartnerCommand);

            ViewModelBindings.Bind(_btnLaunch)
                    .For(v => v.Enabled)
                    .To(vm => vm.ReadyForLaunch);

            ViewModelBindings.Bind(_lblTitle)
                    .To(vm => vm.AppName);

            ViewModelBindings.Bind(_btnLaunch)
                    .For(v => v.Text)
                    .To(vm => vm.LaunchBtnText);
        }
    }
}

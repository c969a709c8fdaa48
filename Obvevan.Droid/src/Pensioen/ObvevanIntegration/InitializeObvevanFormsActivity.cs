/*
 * Hosts the Xamarin.Forms App in its Initializing view. OnCreate first clears the shared
 * DataModels instance and fills in device details: OS release, app version, root state and screen
 * size in density-independent units. It then initialises Forms, loads the App, applies certificate
 * pinning and sets the resize mode for the keyboard. One second later, an intent carrying a
 * non-empty messageId opens the notification screen through MvvmCross navigation. Close, from
 * ICloseObvevan, finishes the activity.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Views;
using Obvevan.Droid.Plugins;
using Obvevan.Model;
using Obvevan.Pensioen;
using Plugin.CurrentActivity;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Application = Xamarin.Forms.Application;
using Uri = Android.Net.Uri;

namespace Obvevan.Droid.Pensioen.ObvevanIntegration
{
    [Activity(Name = "org.pensioenchecker.app.InitializeObvevanFormsActivity",
        ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation,
        ScreenOrientation = ScreenOrientation.Portrait)]
    public class InitializeObvevanFormsActivity : FormsAppCompatActivity, ICloseObvevan
    {
        protected override void OnCreate(Bundle bundle)
        {
            // The current-activity plugin is set up before anything else so that code run during
            // creation can find this activity.
            CrossCurrentActivity.Current.Init(this, bundle);
            base.OnCreate(bundle);

            // Clearing first stops values from an earlier session from mixing with the details
            // gathered below.
            DataModels.Instance.Clear();
            DataModels.Instance.AppStartTime = DateTime.Now;
            DataModels.Instance.PhoneDetails.OS = Android.OS.Build.VERSION.Release;
            DataModels.Instance.FingerprintRequest.OSVersion = DataModels.Instance.PhoneDetails.OS;


            var ctx = global::Android.App.Application.Context;
            global::Android.Content.PM.PackageInfo r = ctx.PackageManager.GetPackageInfo(ctx.PackageName, 0);
            DataModels.Instance.PhoneDetails.AppVersion = r.VersionName;

            bool isRoot =  DeviceRootChecker.IsRooted();
            DataModels.Instance.PhoneDetails.JailBreak = isRoot;

            // Pixels divided by density give dp, and Ceiling rounds up. For example, 1080 px at a
            // density of 2.625 gives 411.43, which becomes 412 in the fingerprint string.
            // App.ScreenWidth below truncates the same kind of value to 411.
            var width = global::Android.Content.Res.Resources.System.DisplayMetrics.WidthPixels / this.Resources.DisplayMetrics.Density;
            var height = global::Android.Content.Res.Resources.System.DisplayMetrics.HeightPixels / this.Resources.DisplayMetrics.Density;
            width = Convert.ToInt64(Math.Ceiling(width));
            height = Convert.ToInt64(Math.Ceiling(height));
            DataModels.Instance.FingerprintRequest.ScreenResolution = width.ToString() + " x " + height.ToString();
            App.ScreenHeight = (int)((int)(Resources.DisplayMetrics.HeightPixels) / Resources.DisplayMetrics.Density);
            App.ScreenWidth = (int)((int)(Resources.DisplayMetrics.WidthPixels) / Resources.DisplayMetrics.Density);

            // Forms must be initialised before LoadApplication builds the App.
            Forms.Init(this, bundle);

            LoadApplication(new App(ViewToShow.Initializing, new AndroidInitializer(this)));

            SetCertificatePinningValidation();

            Window.SetSoftInputMode(SoftInput.AdjustResize);

            try
            {
                // The callback returns false, so the timer fires only once. Any exception from
                // starting it is only logged.
                Device.StartTimer(TimeSpan.FromSeconds(1), () =>
                {
                    showNotificationData(Intent);
                    return false;
                });
            }
            catch (Exception e)
            {
                Android.Util.Log.Debug("PC_LOG", e.Message);
            }
        }

        /// <summary>
        /// Builds a CertificateTrust and calls CertificateTrusted on it, once OnCreate has loaded
        /// the App.
        /// </summary>
        public void SetCertificatePinningValidation()
        {
            CertificateTrust certificateTrust = new CertificateTrust();
            certificateTrust.CertificateTrusted();
        }

        /// <summary>
        /// The back button is ignored.
        /// </summary>
        public override void OnBackPressed() { }

        public void Close()
        {
            this.Finish();
        }

        /// <summary>
        /// Every read resets the configuration to the Configuration defaults, for example a font
        /// scale of 1. Settings such as system text scaling therefore do not reach anything that
        /// uses these resources.
        /// </summary>
        public override Resources Resources
        {
            get
            {
                var res = base.Resources;
                var config = new Configuration();
                config.SetToDefaults();
                res.UpdateConfiguration(config, res.DisplayMetrics);
                return res;
            }
        }

        /// <summary>
        /// Missing title or body values become empty strings. Navigation happens only when a
        /// messageId was found, and any failure while navigating is logged, not thrown.
        /// </summary>
        private void showNotificationData(Intent intent)
        {
            if (intent.Extras != null)
            {
                string titleMessage = "";
                string bodyMessage = "";
                string messageId = "";
                foreach (string key in Intent.Extras.KeySet())
                {
                    string value = Intent.Extras.GetString(key);
                    if (key == "titleMessage")
                    {
                        titleMessage = value;
                    }
                    if (key == "bodyMessage")
                    {
                        bodyMessage = value;
                    }
                    if (key == "messageId")
                    {
                        messageId = value;
                    }
                }

                if (messageId != "")
                {
                    try
                    {
                        MvvmCross.Mvx.IoCProvider.Resolve<MvvmCross.Navigation.IMvxNavigationService>()
                            ?.Navigate<PensioenChecker.Core.ViewModels.NotificationViewModel,
                                PensioenChecker.Core.ViewModels.NotificationStruct>(
                                new PensioenChecker.Core.ViewModels.NotificationStruct(messageId, titleMessage,
                                    bodyMessage));
                    }
                    catch (Exception e)
                    {
                        Android.Util.Log.Debug("PC_LOG", e.Message);
                    }

                }
            }
        }
    }

}

using System;
using Android.App;
using Android.OS;
using MvvmCross;
using Obvevan;
using Obvevan.Droid.Pensioen.ObvevanIntegration;
using Obvevan.Model;
using Obvevan.Pensioen;
using Plugin.CurrentActivity;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace ObvevanApp
{
    /// <summary>
    /// The QR app's start: the Forms app on its home page, with the platform services and
    /// renderers of Obvevan.Droid and this app's own native callback, which Obvevan.Droid's
    /// initializer takes from MvvmCross; the capture activity's photos go to Obvevan.Droid.
    /// </summary>
    [Activity(Label = "Obvevan", MainLauncher = true)]
    public class MainActivity : FormsAppCompatActivity, ICloseObvevan
    {
        protected override void OnCreate(Bundle bundle)
        {
            CrossCurrentActivity.Current.Init(this, bundle);
            base.OnCreate(bundle);

            // The start time and device facts the app reports, and the version it checks.
            var ctx = Android.App.Application.Context;
            DataModels.Instance.AppStartTime = DateTime.Now;
            DataModels.Instance.PhoneDetails.OS = Build.VERSION.Release;
            DataModels.Instance.PhoneDetails.AppVersion = ctx.PackageManager.GetPackageInfo(ctx.PackageName, 0).VersionName;

            Mvx.IoCProvider.RegisterSingleton<IObvevanToNativeCallback>(new NativeCallback());
            Forms.Init(this, bundle);
            LoadApplication(new App(ViewToShow.MainPage, new AndroidInitializer(this)));
        }

        /// <summary>
        /// The identity-document photos the collection asked for come back here, as in the
        /// DigiD activity.
        /// </summary>
        protected override void OnActivityResult(int requestCode, Result resultCode, Android.Content.Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            Obvevan.Droid.MainActivity.OnCaptureResult(requestCode, resultCode, data);
        }

        public void Close()
        {
            Finish();
        }
    }
}

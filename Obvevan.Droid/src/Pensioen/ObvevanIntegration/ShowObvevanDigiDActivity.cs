/*
 * Hosts the Xamarin.Forms App in its DigiD view and keeps the created App in a static field for
 * access elsewhere. Activity results are passed on to MainActivity.OnCaptureResult. Back presses
 * are ignored, and Close does nothing.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Obvevan.Pensioen;
using Plugin.CurrentActivity;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace Obvevan.Droid.Pensioen.ObvevanIntegration
{
    [Activity(Theme = "@style/DigiDLoginTheme",
        ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation,
        ScreenOrientation = ScreenOrientation.Portrait)]
    public class ShowObvevanDigiDActivity : FormsAppCompatActivity, ICloseObvevan
    {
        /// <summary>
        /// Each OnCreate overwrites this field, so it holds the App of the most recently created
        /// instance.
        /// </summary>
        public static App DigiDApp;

        protected override void OnCreate(Bundle bundle)
        {
            CrossCurrentActivity.Current.Init(this, bundle);
            base.OnCreate(bundle);

            Forms.Init(this, bundle);
            DigiDApp = new App(ViewToShow.DigiD, new AndroidInitializer(this));
            LoadApplication(DigiDApp);

            Window.SetSoftInputMode(SoftInput.AdjustResize);
        }

        public override void OnBackPressed() { }

        /// <summary>
        /// The base class handles the result first, then it is forwarded to
        /// MainActivity.OnCaptureResult.
        /// </summary>
        protected override void OnActivityResult(int requestCode, Result resultCode, Android.Content.Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            MainActivity.OnCaptureResult(requestCode, resultCode, data);
        }

        /// <summary>
        /// Does nothing, so this activity is not finished through ICloseObvevan.
        /// </summary>
        public void Close() { }
    }
}

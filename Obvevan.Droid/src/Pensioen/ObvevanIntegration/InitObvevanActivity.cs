/*
 * Serves as the exported entry point for the "OPEN_NOTIFICATION" intent action. On first creation
 * and on every later intent it starts InitializeObvevanFormsActivity, after resetting
 * ObvevanInitPageViewModel.ShowPensions to true. Only the titleMessage, bodyMessage and messageId
 * extras are copied onto the new intent. The back button is ignored.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using MvvmCross;
using MvvmCross.Droid.Support.V7.AppCompat;
using Obvevan.Pensioen;
using PensioenChecker.Core.ViewModels;
using PensioenChecker.Core.ViewModels.ObvevanIntegration;
using LaunchMode = Android.Content.PM.LaunchMode;

namespace Obvevan.Droid.Pensioen.ObvevanIntegration
{
    /// <summary>
    /// SingleTask makes a launch into an existing task arrive in OnNewIntent instead of creating a
    /// new instance. Exported lets intents from outside the app reach the action filter below.
    /// </summary>
    [Activity(Name = "org.pensioenchecker.app.InitObvevanActivity",
        LaunchMode = LaunchMode.SingleTask,
        Exported = true)]
    [IntentFilter(
        new[] { "OPEN_NOTIFICATION" },
        Categories = new[] { Intent.CategoryDefault })]
    public class InitObvevanActivity : MvxAppCompatActivity<InitObvevanViewModel>
    {

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            StartObvevanForms();
        }

        // A tapped message while the task exists comes here, with its own extras.
        protected override void OnNewIntent(Intent intent)
        {
            base.OnNewIntent(intent);
            // StartObvevanForms reads the Intent property, so it must be replaced first. Otherwise
            // the extras of the first launch would be forwarded again.
            Intent = intent;
            StartObvevanForms();
        }

        private void StartObvevanForms()
        {
            ObvevanInitPageViewModel.ShowPensions = true; // set default true
            var initializeObvevanFormsActivity =
                new Intent(this, typeof(InitializeObvevanFormsActivity));

            if (Intent.Extras != null)
            {
                // Any other extras are dropped. A listed key whose value is not a string is
                // forwarded as null.
                foreach (var key in Intent.Extras.KeySet())
                {
                    string value = Intent.Extras.GetString(key);
                    if (key == "titleMessage")
                    {
                        initializeObvevanFormsActivity.PutExtra("titleMessage", value);
                    }
                    if (key == "bodyMessage")
                    {
                        initializeObvevanFormsActivity.PutExtra("bodyMessage", value);
                    }
                    if (key == "messageId")
                    {
                        initializeObvevanFormsActivity.PutExtra("messageId", value);
                    }
                }
            }

            StartActivity(initializeObvevanFormsActivity);
        }

        // The empty override swallows the back button.
        public override void OnBackPressed() { }
    }
}

using Android.App;
using Android.OS;

namespace Obvevan.Droid
{
    /// <summary>
    /// The app's start: runs the MvvmCross setup, whose app start opens InitObvevanActivity.
    /// </summary>
    [Activity(MainLauncher = true, NoHistory = true)]
    public class SplashActivity : Activity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            var setup = new Setup();
            setup.Initialize();
            setup.StartAsync();
        }
    }
}

using Obvevan.Helpers;
using Prism.Unity;
using Obvevan.Views;
using Microsoft.Practices.Unity;
using Xamarin.Forms;
using SQLite;
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;

namespace Obvevan
{
    public partial class App : PrismApplication
    {		
        /// <summary>
        /// Runs once, before the first App is constructed, so reporting also covers startup
        /// failures.
        /// </summary>
        static App()
        {
            AppCenter.Start(Constants.MSAppSecret,
                   typeof(Analytics), typeof(Crashes));
        }
    }
}

/*
 * Starts App Center analytics and crash reporting once per process, before the first App instance
 * or static member is used.
 */
using Prism.Unity;
using Obvevan.Views;
using Xamarin.Forms;
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;

namespace Obvevan
{
    public partial class App : PrismApplication
    {		
        static App()
        {
            // Only Analytics and Crashes are started, under the app key held in the shared
            // constants.
            AppCenter.Start(Constants.Constant.MS_APP_CENTER,
                   typeof(Analytics), typeof(Crashes));
        }
    }
}

/*
 * Reports connectivity from ConnectivityManager's active network: true when one exists and is
 * connected or still connecting, false when there is none or it is down.
 */
using Android.Net;
using Obvevan.Interfaces;

namespace Obvevan.Droid.Plugins
{
    class NetworkService_Android : INetworkService
    {

        public bool CheckNetworkConnection()
        {
            var manager = (ConnectivityManager)Android.App.Application.Context.GetSystemService("connectivity");
            var networkInfo = manager.ActiveNetworkInfo;
            if (networkInfo != null && networkInfo.IsConnectedOrConnecting)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}

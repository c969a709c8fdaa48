using Android.App;
using MvvmCross;
using Obvevan.Droid.Plugins;
using Obvevan.Pensioen;
using Obvevan.Services.Interface;
using Prism;
using Prism.Ioc;

namespace Obvevan.Droid.Pensioen.ObvevanIntegration
{
    /// <summary>
    /// Gives the Forms app the native side: the one ObvevanToNativeCallback that MvvmCross holds
    /// too, the hosting activity to close, and the services the QR app's selection screen is handed.
    /// </summary>
    public class AndroidInitializer : IPlatformInitializer
    {
        private readonly Activity _activity;

        public AndroidInitializer(Activity activity)
        {
            _activity = activity;
        }

        public void RegisterTypes(IContainerRegistry containerRegistry)
        {
            containerRegistry.RegisterInstance(Mvx.IoCProvider.Resolve<IObvevanToNativeCallback>());
            containerRegistry.RegisterInstance((ICloseObvevan) _activity);
            containerRegistry.Register<IWebviewCookieManager, WebviewCookieManager>();
            containerRegistry.Register<IFileHelper, FileHelper>();
            containerRegistry.Register<IWebsiteService, WebsiteService>();
        }
    }
}

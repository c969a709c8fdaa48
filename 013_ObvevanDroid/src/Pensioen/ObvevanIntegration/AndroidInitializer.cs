using Android.App;
using MvvmCross;
using Obvevan.Pensioen;
using Prism;
using Prism.Ioc;

namespace Obvevan.Droid.Pensioen.ObvevanIntegration
{
    /// <summary>
    /// Gives the Forms app the native side: the one ObvevanToNativeCallback that MvvmCross holds
    /// too, and the hosting activity to close.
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
        }
    }
}

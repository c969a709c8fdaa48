using MvvmCross.Droid.Support.V7.AppCompat;
using MvvmCross.IoC;
using Obvevan.Droid.Pensioen.ObvevanIntegration;
using Obvevan.Pensioen;

namespace Obvevan.Droid
{
    /// <summary>
    /// MvvmCross for the core app; the native callback is one instance, shared with the Forms app.
    /// </summary>
    public class Setup : MvxAppCompatSetup<PensioenChecker.Core.Bootstrap.App>
    {
        protected override void InitializeLastChance(IMvxIoCProvider iocProvider)
        {
            iocProvider.LazyConstructAndRegisterSingleton<IObvevanToNativeCallback, ObvevanToNativeCallback>();
        }
    }
}

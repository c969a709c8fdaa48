/*
 * Non-cancelable dialog for LinkNotSupportedViewModel. Its only view-side behaviour is restarting
 * the login flow when the view model raises OpenObvevanLogin.
 */
using Android.OS;
using Android.Runtime;
using Android.Support.Design.Widget;
using Android.Views;
using Android.Support.V7.Widget;
using Obvevan.Droid.Pensioen.Common;
using Obvevan.Droid.Pensioen.Views.Base;
using PensioenChecker.Core.ViewModels;
using PensioenChecker.Core.ViewModels.MeerInfo;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Obvevan.Droid.Pensioen.ObvevanIntegration;
using Obvevan.Pensioen;

namespace Obvevan.Droid.Pensioen.Views
{
    [MvxDialogFragmentPresentation(Cancelable = false)]
    [Register ("obvevan.droid.pensioen.views.LinkNotSupportedFragment")]
    public class LinkNotSupportedFragment : BaseDialogFragment<LinkNotSupportedViewModel>
    {
        protected override void SubscribeListeners() {
            base.SubscribeListeners();

            // Same order as the error page: clear ShowPensions and the shared data models first,
            // then open the DigiD activity through the hosting Context.
            PropertyChangedListeners.Listen(() => ViewModel.OpenObvevanLogin, () => {
                ObvevanInitPageViewModel.ShowPensions = false;
                ResetDataModels();
                Context.StartActivity(typeof(ShowObvevanDigiDActivity));
            });
        }
    }
}

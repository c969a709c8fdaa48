/*
 * A dialog fragment for UwMeerInfoViewModel that cannot be cancelled by a back press or an outside
 * touch. Android knows it under the registered Java name.
 */
using Android.App;
using Android.Runtime;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Obvevan.Droid.Pensioen.Views.Base;
using PensioenChecker.Core.ViewModels.MeerInfo;

namespace Obvevan.Droid.Pensioen.Views.MeerInfo
{
    [MvxDialogFragmentPresentation(Cancelable = false)]
    [Register("obvevan.droid.pensioen.views.meerinfo.UwAowMeerInfoDialogFragment")]
    public class UwMeerInfoDialogFragment : BaseDialogFragment<UwMeerInfoViewModel>
    {
    }
}

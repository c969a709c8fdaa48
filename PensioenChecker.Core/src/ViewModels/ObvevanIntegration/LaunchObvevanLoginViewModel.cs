/*
 * Adds nothing to BaseViewModel, so any behaviour comes from there.
 */
using PensioenChecker.Core.ViewModels.Base;

namespace PensioenChecker.Core.ViewModels.ObvevanIntegration
{
    public class LaunchObvevanLoginViewModel : BaseViewModel
    {
    }
}

using Obvevan.Constants;
using Prism.Navigation;
using Obvevan.Enums;
using Newtonsoft.Json;
using System.Net.Http;
using Obvevan.Services;
using Obvevan.Themes;

namespace Obvevan.ViewModels
{
    public partial class WelcomeScreenViewModel : BaseViewModel
    {
    }
}

using Obvevan.Localization;
using Obvevan.Model;
using Obvevan.Pensioen;
using Xamarin.Forms;

namespace Obvevan.ViewModels
{
    public partial class DataSourceInfoViewModel : BaseViewModel
    {
    }
}

using System.Threading.Tasks; using Obvevan.Models;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Plugin.Permissions;
using Prism.Navigation;
using Obvevan.Views;

namespace Obvevan.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class View1 : ContentView
    {
    }
}

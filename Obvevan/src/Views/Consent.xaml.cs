/*
 * Code-behind for the consent page; it only loads its XAML layout.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Obvevan.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Consent : ContentPage
    {
        public Consent()
        {
            InitializeComponent();
        }
    }
}

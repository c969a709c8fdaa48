/*
 * Code-behind for a content page whose layout is defined in XAML compiled at build time.
 */
using Obvevan.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Prism;
using Prism.Navigation;

namespace Obvevan.Pensioen
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DigiDLoginPage : ContentPage
    {
        public DigiDLoginPage()
        {
            // Builds the controls declared in the page's XAML; without this call the page shows
            // nothing.
            InitializeComponent();
        }
    }
}

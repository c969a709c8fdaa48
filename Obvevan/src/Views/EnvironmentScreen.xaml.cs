/*
 * Page code-behind whose layout comes entirely from its XAML, compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Obvevan.Views
{
    [XamlCompilation (XamlCompilationOptions.Compile)]
    public partial class EnvironmentScreen : ContentPage
    {
        public EnvironmentScreen ()
        {
            // Builds the controls declared in XAML; they are unset before this call.
            InitializeComponent ();
        }
    }
}

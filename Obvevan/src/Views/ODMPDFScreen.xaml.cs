/*
 * Code-behind for a XAML page that only loads its compiled layout and adds no behavior.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace Obvevan.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ODMPDFScreen : ContentPage
    {
        public ODMPDFScreen()
        {
            InitializeComponent();
        }
    }
}

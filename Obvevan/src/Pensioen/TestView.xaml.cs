/*
 * Xamarin.Forms content page built entirely from its compiled XAML, with no behavior beyond
 * loading it.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Prism.Navigation;

namespace Obvevan.Pensioen
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TestView : ContentPage
    {
        public TestView ()
        {
			InitializeComponent ();
        }
    }
}

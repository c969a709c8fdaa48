/*
 * Xamarin.Forms page whose content is declared in its compiled XAML; the constructor only loads
 * that markup.
 */
using Prism.Navigation;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Obvevan.Pensioen
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ObvevanInitPage : ContentPage
    {

        public ObvevanInitPage() 
        {
            InitializeComponent();
        }

    }
}

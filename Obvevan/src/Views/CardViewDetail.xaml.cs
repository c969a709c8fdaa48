/*
 * Code-behind for the card detail page; it only loads its XAML-defined layout.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Obvevan.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CardViewDetail : ContentPage
    {
        public CardViewDetail()
        {
            InitializeComponent();
        }
    }
}

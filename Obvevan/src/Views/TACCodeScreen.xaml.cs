/*
 * Passes the hardware back button to the page's view model when the binding context is a
 * TACCodeScreenViewModel. Returning true cancels the back navigation.
 */
using Obvevan.ViewModels;
using Prism.Mvvm;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace Obvevan.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TACCodeScreen : ContentPage
    {
		public TACCodeScreen()
		{
			InitializeComponent();
		}

		protected override bool OnBackButtonPressed()
		{
			{
				if (this.BindingContext is TACCodeScreenViewModel viewModel)
				{
					return viewModel.OnBackButtonPressed();
				}
				else
				{
					// Any other binding context, including null, gets the default back handling.
					return base.OnBackButtonPressed();
				}
			}
		}
    }
}

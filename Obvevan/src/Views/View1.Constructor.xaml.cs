/*
 * A content view whose XAML layout is compiled at build time and loaded on construction.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Obvevan.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class View1 : ContentView
	{
		public View1 ()
		{
			// Builds the XAML-defined child elements.
			InitializeComponent();
		}

	}
}

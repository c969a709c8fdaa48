using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Obvevan.Views {
	[XamlFilePath("Views/View1.xaml")]
	public partial class View1 : ContentView {
	}
}

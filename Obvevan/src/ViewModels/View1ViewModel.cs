/*
 * Declares a view model with no members of its own beyond a parameterless constructor that calls
 * BaseViewModel's.
 */
using System.Net.Http;
using Obvevan.Common;
using Obvevan.Constants;
using Obvevan.Model;
using Prism.Commands;
using Prism.Navigation;
using Xamarin.Forms;

namespace Obvevan.ViewModels
{
    public class View1ViewModel : BaseViewModel
    {
        public View1ViewModel() : base()
        {
        }
    }
}

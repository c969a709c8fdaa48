/*
 * Shows alerts on Application.Current.MainPage, which must already be set; the two-button overload
 * returns the user's choice.
 */
using Obvevan.Interfaces;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Obvevan.Services
{
    public class DisplayMessageService : IDisplayMessageService
    {
        public async Task DisplayMsg(string title, string message, string ok)
        {
            await Application.Current.MainPage.DisplayAlert(title, message, ok);
        }

        public async Task<bool> DisplayMsg(string title, string message, string yes, string no)
        {
            // True when the yes button is tapped, false for no.
            return await Application.Current.MainPage.DisplayAlert(title, message, yes, no);
        }
    }
}

/*
 * Tells whether a given data source name appears in the login view model's current data source.
 */
using System;
using Obvevan.ViewModels;
using Obvevan.Common;
using Xamarin.Forms;
using System.Linq;
using System.Net.Http;
using Obvevan.Enums;
using Obvevan.Localization;
using Obvevan.Model;
using Obvevan.Model.SessionJson;
using Prism.Navigation;
using Newtonsoft.Json;

namespace Obvevan.Pensioen
{
    public partial class DigiDLoginPageViewModel : BaseViewModel
    {
        bool IsDataSourceOnSession(string dataSourceName)
        {
            // The name must not be null. An empty name returns false before the lookup, and a null
            // CurrentDataSource or DataSource also gives false through the null-conditional chain.
            if (dataSourceName.Length > 0)
            {
                return CurrentDataSource?.DataSource?.Contains(dataSourceName) ?? false;
            }
            return false;
        }
    }
}

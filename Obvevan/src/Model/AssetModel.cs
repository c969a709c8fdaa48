/*
 * Carries the display and command data for one asset entry, including its data source and money
 * provider lists.
 */
using Obvevan.Localization;
using Obvevan.Model;
using System.Collections.Generic;
using System.Windows.Input;
using Xamarin.Forms;

namespace Obvevan.Model
{
    public class AssetModel
    {
        public bool IsShowActiveStatusFrame { get; set; }
        public string SendDataText { get; set; }
        public Color BackgroundColor { get; set; }
        public ImageSource ProviderImage { get; set; }
        public List<EnvironmentModel> DataSourceList { get; set; }
        public List<EnvironmentModel> MoneyProviderList { get; set; }
        public List<MoneyProviderModel> MoneyProviderExpandList { get; set; }
		public ICommand ActiveStatusButtonClick { get; set; }
        /// <summary>
        /// Only DataSourceList and MoneyProviderList are created here. MoneyProviderExpandList and
        /// ActiveStatusButtonClick stay null until assigned, so code that reads them must check
        /// first.
        /// </summary>
        public AssetModel()
        {
            DataSourceList = new List<EnvironmentModel>();
            MoneyProviderList = new List<EnvironmentModel>();
          
        }
    }
}

using Xamarin.Forms;

namespace Obvevan.Views
{
    public partial class DataSourceInfo : ContentView
    {
        public DataSourceInfo()
        {
            InitializeComponent();
            DataSourceInformation.ItemTemplate = new DataTemplate(new l(this).LoadDataTemplate);
        }

        private sealed partial class l
        {
            /// <summary>
            /// The elements whose names and resources the cells look up, nearest first.
            /// </summary>
            private readonly object[] parentValues;

            internal l(params object[] parentValues)
            {
                this.parentValues = parentValues;
            }
        }
    }
}

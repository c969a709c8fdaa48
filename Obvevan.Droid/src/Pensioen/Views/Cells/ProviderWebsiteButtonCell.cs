/*
 * Labels a single website button with a ProviderWebsiteButtonResource's ButtonText. Taps on that
 * button are reported, with the adapter position, to the web-button listener.
 */
using Android.Support.V7.Widget;
using Android.Views;
using PensioenChecker.Core.Resources;

namespace Obvevan.Droid.Pensioen.Views.Cells
{
    public class ProviderWebsiteButtonCell : BaseCell, View.IOnClickListener
    {
        private readonly AppCompatButton _btnWebsite;

        private IWebButtonCellListener Listener => (IWebButtonCellListener)CellClickListener;

        public ProviderWebsiteButtonCell(Android.Content.Context context, ViewGroup parent, LayoutInflater inflater,
            IWebButtonCellListener listener) : base(context, parent, inflater, Resource.Layout.row_cell_provider_website_button, listener)
        {
            _btnWebsite = ItemView.FindViewById<AppCompatButton>(2131361874);
            // The handler is registered only when the lookup returns a button.
            _btnWebsite?.SetOnClickListener(this);
        }

        public void OnClick(View v)
        {
            // Clicks from any view other than the button are dropped.
            if (v == _btnWebsite)
            {
                Listener.OnWebsiteButtonClick(AdapterPosition);
            }
        }

        public override void BindRow(IResource rowData)
        {
            // Get the good type
            if (!(rowData is ProviderWebsiteButtonResource data))
            {
                return;
            }

            _btnWebsite.Text = data.ButtonText;
        }
    }
}

/*
 * Shows a ProviderWebsiteLinkResource's WebsiteUrl as text and forwards taps on that text, with
 * the adapter position, to the link listener.
 */
using Android.Support.V7.Widget;
using Android.Util;
using Android.Views;
using PensioenChecker.Core.Resources;

namespace Obvevan.Droid.Pensioen.Views.Cells
{
    public class ProviderLinkCell : BaseCell, View.IOnClickListener
    {
        private readonly AppCompatTextView _lblWebLink;

        private ILinkListener Listener => (ILinkListener)CellClickListener;

        public ProviderLinkCell(Android.Content.Context context, ViewGroup parent, LayoutInflater inflater, ILinkListener listener)
            : base(context, parent, inflater, Resource.Layout.row_cell_provider_link, listener)
        {
            _lblWebLink = ItemView.FindViewById<AppCompatTextView>(2131361997);

            // The text view itself is the click target; OnClick passes its adapter position on to
            // OnLinkClick.
            _lblWebLink.SetOnClickListener(this);
            _lblWebLink.LinksClickable = true;
        }
        public void OnClick(View v)
        {
            if (v == _lblWebLink)
            {
                Listener.OnLinkClick(AdapterPosition);
            }
        }

        /// <summary>
        /// Rows of any other resource type leave the previous URL on screen.
        /// </summary>
        public override void BindRow(IResource rowData)
        {
            // Get the good type
            if (!(rowData is ProviderWebsiteLinkResource data))
            {
                return;
            }

            _lblWebLink.Text = data.WebsiteUrl;
        }
    }
}

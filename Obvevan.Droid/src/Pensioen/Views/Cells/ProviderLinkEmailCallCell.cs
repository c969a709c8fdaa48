/*
 * Shows call and e-mail buttons for a ProviderEmailCallResource and hides whichever one the
 * resource lacks. When exactly one is present, its linear-layout weight is raised to 2 so it can
 * fill the freed space. With both or neither present, weights are left as they are. A tap is
 * routed by which view was clicked to OnCallNumber or OnSendEmail, together with the adapter
 * position.
 */
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using PensioenChecker.Core.Resources;

namespace Obvevan.Droid.Pensioen.Views.Cells
{
    public class ProviderLinkEmailCallCell : BaseCell, View.IOnClickListener
    {
        private readonly AppCompatButton _btnEmail;
        private readonly AppCompatButton _btnCall;
        private readonly LinearLayout _lytButtons;

        private IEmailOrCallCellListener Listener => (IEmailOrCallCellListener)CellClickListener;

        public ProviderLinkEmailCallCell(Android.Content.Context context,
            ViewGroup parent, LayoutInflater inflater, IEmailOrCallCellListener listener)
            : base(context, parent, inflater, Resource.Layout.row_cell_provider_link_email_call, listener)
        {
            _btnCall = ItemView.FindViewById<AppCompatButton>(2131361852);
            _btnEmail = ItemView.FindViewById<AppCompatButton>(2131361865);
            _lytButtons = ItemView.FindViewById<LinearLayout>(2131362012);

            _btnCall.SetOnClickListener(this);
            _btnEmail.SetOnClickListener(this);
        }

        /// <summary>
        /// Views other than the two buttons are ignored.
        /// </summary>
        public void OnClick(View v)
        {
            if (v == _btnCall)
            {
                Listener.OnCallNumber(AdapterPosition);
            }
            else if (v == _btnEmail)
            {
                Listener.OnSendEmail(AdapterPosition);
            }
        }

        public override void BindRow(IResource rowData)
        {
            // Get the good type
            if (!(rowData is ProviderEmailCallResource data))
            {
                return;
            }

            _btnCall.Visibility = data.HasPhone ? ViewStates.Visible : ViewStates.Gone;
            _btnEmail.Visibility = data.HasEmail ? ViewStates.Visible : ViewStates.Gone;
            // Example: HasPhone true and HasEmail false hides the e-mail button and sets the call
            // button's weight to 2.
            if (data.HasPhone && !data.HasEmail)
            {
                if (_btnCall.LayoutParameters is LinearLayout.LayoutParams layoutParams)
                {
                    layoutParams.Weight = 2;
                    // The modified params are assigned back so the view picks up the new weight.
                    _btnCall.LayoutParameters = layoutParams;
                }
            }
            else if (!data.HasPhone && data.HasEmail)
            {
                if (_btnEmail.LayoutParameters is LinearLayout.LayoutParams layoutParams)
                {
                    layoutParams.Weight = 2;
                    _btnEmail.LayoutParameters = layoutParams;
                }
            }

            // Both texts are set even when a button is hidden.
            _btnCall.Text = data.PhoneText;
            _btnEmail.Text = data.EmailText;
        }
    }
}

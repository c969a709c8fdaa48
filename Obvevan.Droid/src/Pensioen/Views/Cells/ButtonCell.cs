/*
 * Shows a single button row with an optional divider beneath it and styles the button dark or
 * light per resource. Button taps go to an IButtonCellListener with the row's adapter position.
 */
using Android.Content;
using Android.Graphics;
using Android.Support.V7.Widget;
using Android.Views;
using PensioenChecker.Core.ViewModels.Base;
using PensioenChecker.Core.Resources;

namespace Obvevan.Droid.Pensioen.Views.Cells
{
    public class ButtonCell : BaseCell, View.IOnClickListener
    {
#pragma warning disable IDE0044 // Add readonly modifier
        private readonly AppCompatButton _btn;
        private readonly View _vwDivider;
#pragma warning restore IDE0044 // Add readonly modifier

        /// <summary>
        /// The only constructor takes an IButtonCellListener, so this cast recovers the type that
        /// was stored in the base field.
        /// </summary>
        private IButtonCellListener Listener => ( IButtonCellListener ) CellClickListener;

        public ButtonCell(Context context, ViewGroup parent, LayoutInflater inflater, IButtonCellListener listener)
            : base(context, parent, inflater, Resource.Layout.Cell_Button, listener)
        {
            _btn = ItemView.FindViewById<AppCompatButton>(Resource.Id.btn);
            _vwDivider = ItemView.FindViewById(Resource.Id.vwDivider);

            // The tap handler is attached once here, not per bind, because the button view belongs
            // to this holder for its whole life.
            _btn?.SetOnClickListener(this);
        }

        public override void BindRow(IResource rowData)
        {
            if (!(rowData is ButtonResource resource))
            {
                return;
            }

            _btn.Text = resource.Text;
            _vwDivider.Visibility = resource.DividerVisible ? ViewStates.Visible : ViewStates.Gone;

            // Both branches set the background and the text color together, so a reused holder
            // never keeps the other style's colors. Dark buttons get white text.
            if (resource.IsDarkButton)
            {
                _btn.SetBackgroundResource(Resource.Drawable.button_background);
                _btn.SetTextColor(new Color(255, 255, 255));
            }
            else
            {
                _btn.SetBackgroundResource(Resource.Drawable.button_background_nextbtn);
                _btn.SetTextColor(new Color(1, 155, 173));
            }
        }

        public void OnClick(View v)
        {
            // Only taps on the button view itself are forwarded to the listener.
            if (v == _btn)
            {
                Listener.OnButtonClick(AdapterPosition);
            }
        }
    }
}

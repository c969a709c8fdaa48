/*
 * Footer row with a title, a description and a more-info button whose taps go to an
 * IPensioenbedragFooterListener. BindRow fills the texts from a PensioenbedragFooterResource.
 */
using Android.Content;
using Android.Support.V7.Widget;
using Android.Views;
using PensioenChecker.Core.Resources;
using PensioenChecker.Core.ViewModels.Base;

namespace Obvevan.Droid.Pensioen.Views.Cells
{
    public class PensioenbedragFooterCell : BaseCell, View.IOnClickListener
    {
        private AppCompatButton _btnMeerInfo;
        private readonly AppCompatTextView _lblTitle;
        private readonly AppCompatTextView _lblDescription;

        /// <summary>
        /// The cast is valid because the only constructor takes an IPensioenbedragFooterListener
        /// and stores it as the base listener.
        /// </summary>
        private IPensioenbedragFooterListener Listener => ( IPensioenbedragFooterListener ) CellClickListener;

        public PensioenbedragFooterCell(Context context, ViewGroup parent, LayoutInflater inflater, IPensioenbedragFooterListener listener)
            : base(context, parent, inflater, Resource.Layout.Cell_PensioenbedragFooterCell, listener)
        {
            _btnMeerInfo = ItemView.FindViewById<AppCompatButton>(Resource.Id.btnMeerInfo);
            _lblTitle = ItemView.FindViewById<AppCompatTextView>(Resource.Id.lblTitle);
            _lblDescription = ItemView.FindViewById<AppCompatTextView>(Resource.Id.lblDescription);
            
            // Attached once here, since the button belongs to this holder for its whole life.
            _btnMeerInfo.SetOnClickListener(this);
        }

        public override void BindRow(IResource rowData)
        {
            if (!(rowData is PensioenbedragFooterResource resource))
            {
                return;
            }

            _btnMeerInfo.Text = resource.MeerInfoText;
            _lblTitle.Text = resource.Title;
            _lblDescription.Text = resource.Description;

            // The button receives its text but is set Gone on every matching bind, so it is not
            // shown while the cell is bound.
            _btnMeerInfo.Visibility = ViewStates.Gone;
        }

        public void OnClick(Android.Views.View v)
        {
            if (v == _btnMeerInfo)
            {
                Listener.OnMeerInfoBtnClicked();
            }
        }
    }
}

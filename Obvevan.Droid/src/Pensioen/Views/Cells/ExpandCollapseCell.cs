/*
 * Header row for an expandable section. Its icon, divider and title style all follow the
 * resource's Expanded flag, and any tap on the row goes to the cell click listener with the
 * adapter position.
 */
using Android.Content;
using Android.Support.V7.Widget;
using Android.Views;
using PensioenChecker.Core.ViewModels.Base;
using PensioenChecker.Core.Resources;

namespace Obvevan.Droid.Pensioen.Views.Cells
{
    public class ExpandCollapseCell : BaseCell, View.IOnClickListener
    {
        private AppCompatTextView _lblTitle;
        private AppCompatImageView _imgIcon;
        private View _vwDivider;

        public ExpandCollapseCell(Context context, ViewGroup parent, LayoutInflater inflater, ICellClickListener listener)
            : base(context, parent, inflater, Resource.Layout.Cell_ExpandCollapse, listener)
        {
            _lblTitle = ItemView.FindViewById<AppCompatTextView>(Resource.Id.lblTitle);
            _imgIcon = ItemView.FindViewById<AppCompatImageView>(Resource.Id.vwCompetencieIcon);
            _vwDivider = ItemView.FindViewById(Resource.Id.vwDivider);

            // Unlike the cells that set the listener in BindRow, this row is clickable from
            // construction on.
            ItemView.SetOnClickListener(this);
        }

        public override void BindRow(IResource rowData)
        {
            if (!(rowData is ExpandCollapseResource resource))
            {
                return;
            }

            _lblTitle.Text = resource.Title;
            // Expanded true gives the plus icon, a hidden divider and the EarningsProviderNameFont
            // style. False gives the minus icon, a visible divider and OvPensionProviderTitleFont.
            _imgIcon.SetImageResource(resource.Expanded ? Resource.Drawable.plus_icon_clickable : Resource.Drawable.minus_icon_clickable);
            _vwDivider.Visibility = resource.Expanded ? ViewStates.Gone : ViewStates.Visible;

            _lblTitle.SetTextAppearance(resource.Expanded ? Resource.Style.TextView_EarningsProviderNameFont : Resource.Style.TextView_OvPensionProviderTitleFont);
        }

        public void OnClick(Android.Views.View v)
        {
            CellClickListener.OnItemClicked(AdapterPosition);
        }
    }
}

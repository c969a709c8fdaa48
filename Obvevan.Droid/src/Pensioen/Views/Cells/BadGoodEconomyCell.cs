/*
 * Shows one list row that compares a monthly net amount with its bad-economy and good-economy
 * counterparts, each with a caption, plus a general description. The constructor looks up the
 * seven text views once from the inflated layout. BindRow copies a BadGoodEconomyResource onto
 * them each time the RecyclerView binds this holder.
 */
using Android.Content;
using Android.Support.V7.Widget;
using Android.Views;
using PensioenChecker.Core.Common;
using PensioenChecker.Core.Resources;

namespace Obvevan.Droid.Pensioen.Views.Cells
{
    public class BadGoodEconomyCell : BaseCell
    {
#pragma warning disable IDE0044 // Add readonly modifier
        private readonly AppCompatTextView _lblValue;
        private readonly AppCompatTextView _lblValueDesc;
        private readonly AppCompatTextView _lblBadValue;
        private readonly AppCompatTextView _lblBadValueDesc;
        private readonly AppCompatTextView _lblGoodValue;
        private readonly AppCompatTextView _lblGoodValueDesc;
        private readonly AppCompatTextView _lblDescription;
#pragma warning restore IDE0044 // Add readonly modifier

        public BadGoodEconomyCell(Context context, ViewGroup parent, LayoutInflater inflater)
            : base(context, parent, inflater, Resource.Layout.Cell_BadGoodEconomyCell)
        {
            _lblValue = ItemView.FindViewById<AppCompatTextView>(Resource.Id.lblValue);
            _lblValueDesc = ItemView.FindViewById<AppCompatTextView>(Resource.Id.lblValueDesc);
            _lblBadValue = ItemView.FindViewById<AppCompatTextView>(Resource.Id.lblBadValue);
            _lblBadValueDesc = ItemView.FindViewById<AppCompatTextView>(Resource.Id.lblBadValueDesc);
            _lblGoodValue = ItemView.FindViewById<AppCompatTextView>(Resource.Id.lblGoodValue);
            _lblGoodValueDesc = ItemView.FindViewById<AppCompatTextView>(Resource.Id.lblGoodValueDesc);
            _lblDescription = ItemView.FindViewById<AppCompatTextView>(Resource.Id.lblDescription);
        }

        public override void BindRow(IResource rowData)
        {
            // Any other IResource is ignored. Nothing is cleared here, so a reused holder keeps
            // showing whatever its previous bind wrote.
            if (!(rowData is BadGoodEconomyResource resource))
            {
                return;
            }

            // The amounts are paired by position (actual, bad, good) and each goes through
            // ToNlString. Its caption is assigned as is, so formatting applies only to the numeric
            // labels.
            _lblValue.Text = resource.MonthlyNetValue.ToNlString();
            _lblValueDesc.Text = resource.ActualValueDescr;
            _lblBadValue.Text = resource.BadEconomyMonthlyNetValue.ToNlString();
            _lblBadValueDesc.Text = resource.BadValueDescr;
            _lblGoodValue.Text = resource.GoodEconomyMonthlyNetValue.ToNlString();
            _lblGoodValueDesc.Text = resource.GoodValueDescr;
            _lblDescription.Text = resource.Description;
        }
    }
}

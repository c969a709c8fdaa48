/*
 * Renders a PensioenbedragPieResource as a circular progress bar and a net monthly amount. The
 * view owner selects which monthly figure is shown and which colors the bar and the layout
 * background use. Every owner passes the same UwPensioenfondsenPercentage to the bar. Owners
 * outside the three handled ones throw during binding.
 */
using System;
using Android.Graphics;
using Android.Support.V7.Widget;
using Android.Views;
using Obvevan.Droid.Pensioen.CustomWidget;
using PensioenChecker.Core.Common;
using PensioenChecker.Core.Resources;

namespace Obvevan.Droid.Pensioen.Views.Cells
{
    public class PensioenbedragPieCell : BaseCell
    {
        private readonly CircleProgressBar _progressBar;
        private readonly AppCompatTextView _lblAmount;
        private readonly View _lyt;

        public PensioenbedragPieCell(Android.Content.Context context, ViewGroup parent, LayoutInflater inflater)
            : base(context, parent, inflater, Resource.Layout.row_cell_monthly_income_pie, null)
        {
            _progressBar = ItemView.FindViewById<CircleProgressBar>(2131362137);
            _lblAmount = ItemView.FindViewById<AppCompatTextView>(2131361973);
            _lyt = ItemView.FindViewById(2131362010);
        }

        public override void BindRow(IResource rowData)
        {
            // Get the good type
            if (!(rowData is PensioenbedragPieResource data))
            {
                return;
            }

            // These defaults apply to owners that do not override them; only Pensioenbedrag
            // changes the background away from white.
            var monthlyAmount = 0.0;
            var backgroundColor = Color.White;


            // For example, owner UwAow shows StatePensionMonthlyNet on a white background with its
            // own pair of bar colors.
            switch (data.ViewOwner)
            {
                case ViewOwner.Pensioenbedrag:
                    monthlyAmount = data.ExpectedMonthlyNet;
                    backgroundColor = new Color(Context.GetColor(2131099679));
                    _progressBar.UpdateColors(Context.GetColor(Resource.Color.card_monthly_income_pie_progress_indexed), Context.GetColor(Resource.Color.card_monthly_income_pie_background));
                    break;
                case ViewOwner.UwAow:
                    monthlyAmount = data.StatePensionMonthlyNet;
                    _progressBar.UpdateColors(Context.GetColor(Resource.Color.card_monthly_income_indexed), Context.GetColor(Resource.Color.card_monthly_income_pie_background));
                    break;
                case ViewOwner.UwPensioenfondsen:
                    monthlyAmount = data.ElderlyPensionMonthlyNet;
                    _progressBar.UpdateColors(Context.GetColor(Resource.Color.card_monthly_income_pie_progress_indexed), Context.GetColor(Resource.Color.card_monthly_income_indexed));
                    break;
                default:
                    // Any other owner throws, so this cell must only be bound to resources whose
                    // owner is Pensioenbedrag, UwAow or UwPensioenfondsen.
                    throw new ArgumentOutOfRangeException();
            }

            _lyt.SetBackgroundColor(backgroundColor);

            // Show progress on cell
            _progressBar.UpdateProgress(data.UwPensioenfondsenPercentage, true, 1000, data.ViewOwner is ViewOwner.Pensioenbedrag or ViewOwner.UwAow);
            _lblAmount.Text = monthlyAmount.ToNlString();
        }
    }
}

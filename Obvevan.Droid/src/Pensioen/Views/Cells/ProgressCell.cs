/*
 * Shows a ProcessingResource as a loading step. While Done is false, a spinner and the loading
 * text appear. Once the step is done, the spinner is replaced by a done image, the text changes
 * style, and the text switches to the completion text if one is present.
 */
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using PensioenChecker.Core.Resources;

namespace Obvevan.Droid.Pensioen.Views.Cells
{
    public class ProgressCell : BaseCell
    {
        private readonly AppCompatTextView _lblDescription;
        private readonly AppCompatImageView _imgDone;
        private readonly ProgressBar _prgLoading;

        public ProgressCell(Android.Content.Context context, ViewGroup parent, LayoutInflater inflater)
            : base(context, parent, inflater, Resource.Layout.row_cell_progress, null)
        {
            _lblDescription = ItemView.FindViewById<AppCompatTextView>(2131361984);
            _imgDone = ItemView.FindViewById<AppCompatImageView>(2131361959);
            _prgLoading = ItemView.FindViewById<ProgressBar>(2131362136);
        }

        public override void BindRow(IResource rowData)
        {
            // Get the good type
            if (!(rowData is ProcessingResource data))
            {
                return;
            }

            // CompleteDescription is used only when the step is done and the text is not null, so
            // a done step without one keeps showing LoadingDescription.
            _lblDescription.Text = data.Done && data.CompleteDescription != null
                ? data.CompleteDescription
                : data.LoadingDescription;
            _imgDone.Visibility = data.Done ? ViewStates.Visible : ViewStates.Gone;
            _prgLoading.Visibility = data.Done ? ViewStates.Gone : ViewStates.Visible;
            // The style resource is chosen by the same Done flag as the two visibilities, so text
            // style and icons change together.
            _lblDescription.SetTextAppearance(data.Done
                ? 2131820760
                : 2131820761);
        }
    }
}

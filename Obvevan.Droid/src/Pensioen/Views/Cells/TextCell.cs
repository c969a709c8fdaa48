/*
 * Binds a TextResource to a text view and a divider. A value flagged as having hyperlinks is
 * parsed as HTML into spannable text with CSS colors applied; any other value is set as plain
 * text. The text size comes from one of two dimension resources, and the divider shows only when
 * DividerVisible is set.
 */
using Android.Support.V7.Widget;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Widget;
using PensioenChecker.Core.Resources;

namespace Obvevan.Droid.Pensioen.Views.Cells
{
    public class TextCell : BaseCell
    {
        private readonly AppCompatTextView _lblText;
        private readonly View _vwDivider;

        public TextCell(Android.Content.Context context, ViewGroup parent, LayoutInflater inflater)
            : base(context, parent, inflater, Resource.Layout.row_cell_text, null)
        {
            _lblText = ItemView.FindViewById<AppCompatTextView>(2131361984);
            _vwDivider = ItemView.FindViewById<View>(2131362244);
        }

        public override void BindRow(IResource rowData)
        {
            // Get the good type
            if (!(rowData is TextResource data))
            {
                return;
            }

            if (data.HasHyperLinks)
            {
                _lblText.LinksClickable = true;
                _lblText.SetText(Html.FromHtml(data.Value, FromHtmlOptions.OptionUseCssColors), TextView.BufferType.Spannable);
            }
            else
            {
                _lblText.Text = data.Value;
            }

            // GetDimension returns pixels, which is why the size is applied with the Px unit.
            _lblText.SetTextSize(ComplexUnitType.Px, Context.Resources.GetDimension(data.SmallText ? Resource.Dimension.small_text_size : Resource.Dimension.standard_text_size));
            _vwDivider.Visibility = data.DividerVisible ? ViewStates.Visible : ViewStates.Gone;
        }
    }
}

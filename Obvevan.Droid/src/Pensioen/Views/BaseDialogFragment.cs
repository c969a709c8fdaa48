/*
 * Shows a bottom-sheet dialog with a title, a subtitle, a close button and a list of rows, all
 * driven by a `BaseDialogViewModel`. `CustomizeUi` finds the header views in the inflated layout
 * and shows or hides a warning icon based on the view model's owner. `SetBindings` then ties those
 * views to the view model's title, subtitle and close command. Row taps and button cells are
 * routed back to the view model. The dialog registers itself as its own show listener, so the
 * sheet is expanded as soon as it appears.
 */
using System;
using System.Linq.Expressions;
using Android.Content;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Text.Method;
using Android.Views;
using MvvmCross.Binding.BindingContext;
using Obvevan.Droid.Pensioen.Views.Base;
using Obvevan.Droid.Pensioen.Views.Cells;
using Obvevan.Model;
using PensioenChecker.Core.Resources;
using PensioenChecker.Core.ViewModels;
using PensioenChecker.Core.ViewModels.Base;
using Obvevan.Enums;

using AndroidNet = Android.Net;
using AndroidText = Android.Text;

namespace Obvevan.Droid.Pensioen.Views
{
    public class BaseDialogFragment<TViewModel> : BaseBottomSheetListDialogFragment<TViewModel>, IButtonCellListener, IDialogInterfaceOnShowListener where TViewModel : BaseDialogViewModel
    {
        /// <summary>
        /// Header views stay null until `CustomizeUi` looks them up in the inflated layout.
        /// </summary>
        private AppCompatTextView _lblTitle;
        private AppCompatTextView _lblSubtitle;
        private AppCompatImageButton _imgBtnClose;
        private AppCompatImageView _imgTitleIcon;

        public override int LayoutId { get { return Resource.Layout.base_dialog; } }

        protected override void SetBindings()
        {
            base.SetBindings();

            // These bindings use the fields filled in `CustomizeUi`, so they depend on
            // `CustomizeUi` having run first.
            this.ViewModelBindings.Bind(_lblTitle).To((TViewModel vm) => vm.Title);

            this.ViewModelBindings.Bind(_lblSubtitle).To((TViewModel vm) => vm.Subtitle);

            this.ViewModelBindings.Bind(_imgBtnClose).For("Click").To((TViewModel vm) => vm.CloseCommand);
        }

        /// <summary>
        /// Rows containing HTML, and the fund info rows of the pension funds' sheet, open the
        /// contacts screen instead of their normal action.
        /// </summary>
        protected override void OnItemClicked(int section, int row)
        {
            // The view model resolves the resource shown at this section and row.
            IResource resource = ViewModel.GetRowItem(section, row);
            // `&&` binds tighter than `||`, so there are three separate cases: a bullet point with
            // HTML, a title/description with HTML, or a fund info row when the owner is
            // `UwPensioenfondsen`.
            if (resource is BulletPointResource bulletPointResource && bulletPointResource.HasHtml || resource is TitleDescriptionResource titleDescriptionResource && titleDescriptionResource.HasHtml || (resource is UwPensioenfondsenInfoResource && ViewModel.Params.Owner == ViewOwner.UwPensioenfondsen))
            {
                ViewModel.GoToContacts.Execute(this);
                return;
            }

            // Reached only by title/description rows without HTML. For the `AppSharing` owner this
            // opens a fixed web page; for any other owner the tap does nothing.
            if (resource is TitleDescriptionResource)
            {
                if (ViewModel.Params.Owner == ViewOwner.AppSharing)
                {
                    Android.Net.Uri uri = Android.Net.Uri.Parse("https://www.digid.nl/inlogmethodes/gebruikersnaam-en-wachtwoord/");
                    // `ActionView` with a web URI lets the system pick an app, such as a browser,
                    // to show the page.
                    Intent intent = new Intent(Intent.ActionView, uri);
                    this.StartActivity(intent);
                }

            }

        }

        public override Android.App.Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            Android.App.Dialog dialog = base.OnCreateDialog(savedInstanceState);
            // Registering this fragment makes `OnShow` run when the dialog appears, which is where
            // the sheet gets expanded.
            dialog.SetOnShowListener(this);

            return dialog;
        }

        protected override void CustomizeUi(View view, Bundle savedInstanceState)
        {
            base.CustomizeUi(view, savedInstanceState);

            // These lookups search the `base_dialog` layout supplied by `LayoutId`.
            _lblTitle = view.FindViewById<AppCompatTextView>(Resource.Id.lblTItle);
            _lblSubtitle = view.FindViewById<AppCompatTextView>(Resource.Id.lblSubtitle);

            _imgBtnClose = view.FindViewById<AppCompatImageButton>(Resource.Id.imgBtnClose);
            _imgTitleIcon = view.FindViewById<AppCompatImageView>(Resource.Id.imgTitleIcon);

            // The warning icon is shown only for the `IncomeQuestion` and `AppSharing` owners.
            // `Gone` hides it and frees its space.
            if (ViewModel.Params.Owner == ViewOwner.IncomeQuestion || ViewModel.Params.Owner == ViewOwner.AppSharing)
            {
                _imgTitleIcon.Visibility = ViewStates.Visible;

                _imgTitleIcon.SetImageResource(Resource.Drawable.ic_warning);
            }
            else
            {
                _imgTitleIcon.Visibility = ViewStates.Gone;
            }
        }
        public void OnButtonClick(int adapterPosition)
        {
            // Converts the adapter's flat position into the row value the view model's
            // `ButtonClicked` expects.
            var position = RecyclerAdapter.RowForPosition(adapterPosition);
            ViewModel.ButtonClicked(position);
        }

        public void OnShow(IDialogInterface dialog)
        {
            ExpandSheet(dialog);
        }

        protected void ResetDataModels()
        {
            // Clears the error type kept on the shared `DataModels` instance.
            DataModels.Instance.ErrorType = null;
        }
    }

}

/*
 * Questions screen: a list activity with a toolbar whose title label is bound to the view model.
 * Plain cell clicks go straight to the view model. Clicks from button cells are first resolved to
 * a row, then either open the website in a browser or are handed to the view model.
 */
using System;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Net;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Support.V7.App;
using Android.Util;
using Android.Widget;


using MvvmCross.Platforms.Android.Presenters.Attributes;

using Obvevan.Droid.Pensioen.Views.Cells;
using Obvevan.Droid.Pensioen.Views.Base;

using PensioenChecker.Core.Resources;
using PensioenChecker.Core.ViewModels.Tabs;

namespace Obvevan.Droid.Pensioen.Views.Tabs
{
    [MvxActivityPresentation]
    [Activity(ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation, ScreenOrientation = ScreenOrientation.Portrait)]
    public class VragenActivity : BaseListActivity<VragenViewModel>, IButtonCellListener, ICellClickListener
    {
        private AppCompatTextView _lblToolbarTitle;

        public override int LayoutId { get { return Resource.Layout.screen_vragen; } }

        protected override void CustomizeUi(Bundle savedInstanceState)
        {
            base.CustomizeUi(savedInstanceState);

            Toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);

            _lblToolbarTitle = FindViewById<AppCompatTextView>(Resource.Id.labelToolbarTitle);

            SetupToolbar(true);
            // Hides the default action bar title, because the bound label inside the toolbar shows
            // the title.
            SupportActionBar.SetDisplayShowTitleEnabled(false);
        }


        protected override void SetBindings()
        {
            base.SetBindings();

            ViewModelBindings.Bind(_lblToolbarTitle)
                    .To(vm => vm.TitleText);
        }

        protected override void OnItemClicked(int section, int row)
        {
            ViewModel.OnItemClicked(section, row);
        }

        // buttoncell has emitted a click event
        public void OnButtonClick(int adapterPosition)
        {
            // The adapter maps the cell's adapter position to a row index; the lookup below always
            // uses section 0.
            int row = RecyclerAdapter.RowForPosition(adapterPosition);

            ButtonResource item = ViewModel.GetRowItem(0, row) as ButtonResource;

            // A row that is not a ButtonResource, or is null, is ignored.
            if (item == null)
            {
                return;
            }

            if (item.NavigateTo == NavTo.Website)
            {
                try
                {
                    Android.Net.Uri myUri = Android.Net.Uri.Parse(ViewModel.WebsitePensioenchecker);
                    Intent intent = new Intent(Intent.ActionView, myUri);

                    // Checking for a handler first avoids the exception StartActivity throws when
                    // no app can view the link; the user gets a short toast instead.
                    if (intent.ResolveActivity(PackageManager) != null)
                    {
                        StartActivity(intent);
                    }
                    else
                    {
                        Toast.MakeText(this, "Failed to open website", ToastLength.Short)?.Show();
                    }

                }
                catch (Exception error)
                {
                    // Any exception from building or starting the intent is only logged.
                    Log.Debug("PC_LOG", error.Message);
                }
            }
            else
            {
                ViewModel.OnButtonClick(row);
            }
        }
    }

}

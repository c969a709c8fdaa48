/*
 * Shows a list of pension-provider contact rows under a bound toolbar title and turns taps on
 * their cells into actions in other apps. Each cell callback receives an adapter position,
 * converts it with RecyclerAdapter.RowForPosition, fetches that row from section 0 of the view
 * model, and acts only when the row has the expected resource type. It then records an App Center
 * analytics event naming the contact and builds an implicit Intent for email, the dialer or a
 * browser. The Intent is started only if some installed app resolves it; otherwise a short toast
 * appears. Plain row taps go straight to the view model.
 */
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Support.V7.Widget;
using System;
using System.Collections.Generic;
using Obvevan.Droid.Pensioen.Views.Base;
using Obvevan.Droid.Pensioen.Views.Cells;
using PensioenChecker.Core.Resources;
using PensioenChecker.Core.ViewModels;
using PensioenChecker.Core.ViewModels.Base;
using Android.Content;
using Android.Widget;
using Android.Util;
using Android.Net;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Obvevan.Droid.Pensioen.Common;
using Microsoft.AppCenter.Analytics;

namespace Obvevan.Droid.Pensioen.Views
{
    [Register("obvevan.droid.pensioen.views.tabs.ContactsTabFragment")]
    [MvxFragmentPresentationAttribute(typeof(MainViewModel), Resource.Id.content_frame, addToBackStack: false, popBackStack: MvxPopBackStack.PopRoot)]
    public class ContactsTabFragment : BaseListFragment<ContactsScreenViewModel>, IEmailOrCallCellListener, ICellClickListener, IWebButtonCellListener, ILinkListener
    {
        /// <summary>
        /// Assigned in CustomizeUi and bound in SetBindings, so the binding only has a view to
        /// target once CustomizeUi has run.
        /// </summary>
        AppCompatTextView _lblToolbarTitle;

        public override int LayoutId => Resource.Layout.fragment_contacts_tab;

        protected override void CustomizeUi(View view, Bundle savedInstanceState)
        {
            base.CustomizeUi(view, savedInstanceState);
            _lblToolbarTitle = view.FindViewById<AppCompatTextView>(Resource.Id.lblToolbarTitle);
        }

        protected override void SetBindings()
        {
            base.SetBindings();
            // The toolbar label follows the view model's TitleText through the inherited MvvmCross
            // binding set.
            ViewModelBindings
                .Bind(_lblToolbarTitle)
                .To(vm => vm.TitleText);
        }

        public void OnSendEmail(int position)
        {
            // The raw adapter position is not used as a row index; RowForPosition converts it, and
            // only section 0 is searched, so every contact row handled here lives in that section.
            var basePosition = RecyclerAdapter.RowForPosition(position);
            // A null or differently typed row fails the pattern match, so the tap does nothing and
            // no event is logged.
            if (ViewModel.GetRowItem(0, basePosition) is ProviderEmailCallResource item)
            {
                // All provider actions share this event name; the dictionary key (SEND_EMAIL,
                // CALL_NUMBER, WEBSITE_BUTTON, LINK) tells them apart and the value is the contact
                // name.
                Analytics.TrackEvent("PensionProviderInteraction", new Dictionary<string, string> { { "SEND_EMAIL", item.ContactName } });
                try
                {
                    // ACTION_SENDTO with a mailto: URI targets email apps; the address is appended
                    // as-is, so a null Email yields just the bare mailto: scheme.
                    var emailIntent = new Intent(Intent.ActionSendto);
                    emailIntent.SetData(Android.Net.Uri.Parse("mailto:" + item.Email));
                    // ResolveActivity returns null when no installed app can handle the intent;
                    // checking first avoids the ActivityNotFoundException StartActivity would
                    // throw, and the user sees a toast instead.
                    if (emailIntent.ResolveActivity(Activity.PackageManager) != null)
                    {
                        StartActivity(emailIntent);
                    }
                    else
                    {
                        Toast.MakeText(Activity, "Failed to open email client", ToastLength.Short)?.Show();
                    }
                }
                catch (Exception e)
                {
                    // Any exception while building or starting the intent is only written to the
                    // debug log under the PC_LOG tag; the user gets no message.
                    Log.Debug("PC_LOG", e.Message);
                }
            }
        }

        public void OnCallNumber(int position)
        {
            var basePosition = RecyclerAdapter.RowForPosition(position);
            if (ViewModel.GetRowItem(0, basePosition) is ProviderEmailCallResource item)
            {
                Analytics.TrackEvent("PensionProviderInteraction", new Dictionary<string, string> { { "CALL_NUMBER", item.ContactName } });
                // ACTION_DIAL opens the dialer with the number filled in but does not place the
                // call itself.
                var emailIntent = new Intent(Intent.ActionDial);
                emailIntent.SetData(Android.Net.Uri.Parse("tel:" + item.Phone));
                if (emailIntent.ResolveActivity(Activity.PackageManager) != null)
                {
                    StartActivity(emailIntent);
                }
                else
                {
                    Toast.MakeText(Activity, "Failed to open dialer", ToastLength.Short)?.Show();
                }
            }
        }

        protected override void OnItemClicked(int section, int row)
        {
            // Section and row arrive already resolved and are passed through unchanged; no
            // RowForPosition conversion happens here.
            ViewModel.RowClicked(section, row);
        }

        public void OnWebsiteButtonClick(int position)
        {
            var basePosition = RecyclerAdapter.RowForPosition(position);
            // The website button cell serves two row types, so the item is fetched once and
            // matched against each in turn; a row of neither type is ignored.
            var item = ViewModel.GetRowItem(0, basePosition);

            if (item is ProviderWebsiteButtonResource website)
            {
                Analytics.TrackEvent("PensionProviderInteraction", new Dictionary<string, string> { { "WEBSITE_BUTTON", website.ContactName } });
                try
                {
                    // The URL is parsed exactly as stored, with no scheme added, unlike
                    // OnLinkClick.
                    var uri = Android.Net.Uri.Parse(website.WebsiteUrl);
                    var websiteIntent = new Intent(Intent.ActionView, uri);
                    if (websiteIntent.ResolveActivity(Activity.PackageManager) != null)
                    {
                        StartActivity(websiteIntent);
                    }
                    else
                    {
                        Toast.MakeText(Activity, "Failed to open website", ToastLength.Short)?.Show();
                    }
                }
                catch (Exception e)
                {
                    Log.Debug("PC_LOG", e.Message);
                }
            }
            else if (item is PensionFundToolingResource pensionFundTooling)
            {
                // Tooling rows log a separate event keyed by the pension fund name and open the
                // nested ToolingURL rather than a contact URL.
                Analytics.TrackEvent("PensionFundToolingOpened", new Dictionary<string, string> { { "TOOLING_LINK", pensionFundTooling.PensionFundTooling.PensionFund } });
                try
                {
                    var uri = Android.Net.Uri.Parse(pensionFundTooling.PensionFundTooling.ToolingURL);
                    var websiteIntent = new Intent(Intent.ActionView, uri);
                    if (websiteIntent.ResolveActivity(Activity.PackageManager) != null)
                    {
                        StartActivity(websiteIntent);
                    }
                    else
                    {
                        Toast.MakeText(Activity, "Failed to open website", ToastLength.Short)?.Show();
                    }
                }
                catch (Exception e)
                {
                    Log.Debug("PC_LOG", e.Message);
                }
            }
        }

        public void OnLinkClick(int position)
        {
            var basePosition = RecyclerAdapter.RowForPosition(position);
            if (ViewModel.GetRowItem(0, basePosition) is ProviderWebsiteLinkResource item)
            {
                Analytics.TrackEvent("PensionProviderInteraction", new Dictionary<string, string> { { "LINK", item.ContactName } });
                try
                {
                    var url = item.WebsiteUrl;
                    if (!url.StartsWith("http://") && !url.StartsWith("https://"))
                    {
                        url = "http://" + url;
                    }
                    var uri = Android.Net.Uri.Parse(url);
                    var websiteIntent = new Intent(Intent.ActionView, uri);
                    if (websiteIntent.ResolveActivity(Activity.PackageManager) != null)
                    {
                        StartActivity(websiteIntent);
                    } else
                    {
                        Toast.MakeText(Activity, "Failed to open website", ToastLength.Short)?.Show();
                    }
                }
                catch (Exception e)
                {
                    Log.Debug("PC_LOG", e.Message);
                }
            }
        }
    }
}

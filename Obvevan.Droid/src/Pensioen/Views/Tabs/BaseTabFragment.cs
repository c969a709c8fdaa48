/*
 * Holds the widget lookup and bindings shared by tab fragments whose view models derive from
 * BaseTabViewModel. CustomizeUi finds the header, the two cards, the plus and minus buttons and
 * the banner in the layout and stores them in protected fields. SetBindings then wires the common
 * ones to view-model properties and commands. EerderStoppenTabFragment extends both methods, calls
 * base first and adds its own bindings to these same fields.
 */
using Android.OS;
using Android.Support.V7.Widget;
using Android.Widget;
using Android.Views;

using MvvmCross.Binding.BindingContext;
using Obvevan.Droid.Pensioen.Views.Base;
using PensioenChecker.Core.ViewModels.Tabs;

namespace Obvevan.Droid.Pensioen.Views.Tabs
{
    public abstract class BaseTabFragment <TViewModel> : BaseFragment<TViewModel> where TViewModel : BaseTabViewModel
    {
        protected AppCompatTextView LblTitle;

        protected AppCompatTextView LblCard1Title;
        protected AppCompatTextView LblCard1Subtitle;
        protected AppCompatTextView LblCard1Value;

        protected AppCompatTextView LblCard2Title;
        protected AppCompatTextView LblCard2Value;

        protected AppCompatTextView LblBannerTitle;
        protected AppCompatTextView LblBannerSubtitle;

        protected Button ImgBtnContact;
        protected AppCompatButton BtnCard2MeerInfo;
        protected AppCompatImageButton BtnBanner;

        protected AppCompatImageButton BtnMinus;
        protected AppCompatImageButton BtnPlus;

        protected View Banner;

        /// <summary>
        /// Each layout a subclass supplies needs every one of these ids, because FindViewById
        /// returns null for an absent id and the fields are used directly by SetBindings and
        /// subclasses.
        /// </summary>
        protected override void CustomizeUi(View view, Bundle savedInstanceState)
        {
            LblTitle = view.FindViewById<AppCompatTextView>(Resource.Id.hdr_title);

            LblCard1Title = view.FindViewById<AppCompatTextView>(Resource.Id.card1_title);
            LblCard1Subtitle = view.FindViewById<AppCompatTextView>(Resource.Id.card1_subtitle);
            LblCard1Value = view.FindViewById<AppCompatTextView>(Resource.Id.card1_value);

            LblCard2Title = view.FindViewById<AppCompatTextView>(Resource.Id.card2_title);
            LblCard2Value = view.FindViewById<AppCompatTextView>(Resource.Id.card2_value);

            ImgBtnContact = view.FindViewById<Button>(Resource.Id.btn_info);
            BtnCard2MeerInfo = view.FindViewById<AppCompatButton>(Resource.Id.card2_meer_info);

            BtnMinus = view.FindViewById<AppCompatImageButton>(Resource.Id.card1_minus);
            BtnPlus = view.FindViewById<AppCompatImageButton>(Resource.Id.card1_plus);

            Banner = view.FindViewById<View>(Resource.Id.banner);
            LblBannerTitle = view.FindViewById<AppCompatTextView>(Resource.Id.banner_title);
            LblBannerSubtitle = view.FindViewById<AppCompatTextView>(Resource.Id.banner_subtitle);
            BtnBanner = view.FindViewById<AppCompatImageButton>(Resource.Id.banner_more);
        }

        /// <summary>
        /// This method binds the fields that CustomizeUi assigns, so it must run after CustomizeUi.
        /// The base binds only titles, the enabled state, the contact command and a caption; card
        /// values and click actions come from subclasses.
        /// </summary>
        protected override void SetBindings()
        {
            ViewModelBindings.Bind(LblTitle).To(vm => vm.TitleText);
            ViewModelBindings.Bind(LblCard1Title).To(vm => vm.Card1TitleText);
            ViewModelBindings.Bind(LblCard1Subtitle).To(vm => vm.Card1SubtitleText);
            ViewModelBindings.Bind(LblCard2Title).To(vm => vm.Card2TitleText);

            // The minus and plus buttons stay enabled only while CanSubtract and CanAdd allow
            // another step down or up.
            ViewModelBindings.Bind(BtnMinus).For(v => v.Enabled).To(vm => vm.CanSubtract);
            ViewModelBindings.Bind(BtnPlus).For(v => v.Enabled).To(vm => vm.CanAdd);

            ViewModelBindings.Bind(ImgBtnContact).For("Click").To(vm => vm.ShowVragenViewModelCommand);
            // Only the caption of this button is bound here, and the subclass decides what a tap
            // does.
            ViewModelBindings.Bind(BtnCard2MeerInfo).For(v => v.Text).To(vm => vm.MeerInfoText);
        }
    }
}

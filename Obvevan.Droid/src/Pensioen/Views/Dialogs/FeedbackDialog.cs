/*
 * Shows a cancelable bottom-sheet feedback dialog whose two buttons, title and subtitle are bound
 * to the feedback view model, and reacts to changes in view-model properties. OnCreateView caches
 * the views, and OnViewCreated then binds them and calls SubscribeListeners. SubscribeListeners
 * hooks handlers on one shared property-changed listener: a step change refreshes the texts and
 * switches the button theme, and two flags each send an analytics answer. Two more flags either
 * start the in-app review flow or open the feedback link, and each then dismisses the dialog. The
 * review request completes asynchronously through the nested OnCompleteListener.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;

using MvvmCross.Droid.Support.Design;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Obvevan.Droid.Pensioen.Views.Dialogs;

using Android.Content;

using MvvmCross.Platforms.Android.Presenters.Attributes;
using Com.Google.Android.Play.Core.Review;
using MvvmCross.Platforms.Android.Views;
using Com.Google.Android.Play.Core;
using Com.Google.Android.Play.Core.Review.Testing;
using Com.Google.Android.Play.Core.Tasks;
using Android.Util;
using Android.Graphics;
using Android.Content.Res;
using Microsoft.AppCenter.Analytics;
using Android.Net;

namespace Obvevan.Droid.Pensioen.Views.Dialogs
{
    [MvxDialogFragmentPresentation(Cancelable = true)]
    public class FeedbackDialog : MvxBottomSheetDialogFragment<PensioenChecker.Core.ViewModels.FeedbackViewModel>
    {
        private AppCompatButton _btnLeftDialog;
        private AppCompatButton _btnRightDialog;
        private AppCompatTextView _lblTitle;
        private AppCompatTextView _lblSubtitle;
        private FrameLayout _btnRightDialogContainer;
        private FrameLayout _btnLeftDialogContainer;

        protected MvvmCross.ViewModels.MvxPropertyChangedListener PropertyChangedListeners { get; private set; }
        public MvvmCross.Binding.BindingContext.MvxFluentBindingDescriptionSet<FeedbackDialog, PensioenChecker.Core.ViewModels.FeedbackViewModel> ViewModelBindings { get; private set; }

        public FeedbackDialog() : base()
        {

        }

        public FeedbackDialog(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        { }

        /// <summary>
        /// This is the look for step 1. Each container gets the same background tint as its button
        /// so the frame and the button match, and each button gets a leading icon loaded from
        /// resources.
        /// </summary>
        private void setOrangeButtonsStepTheme()
        {
            _btnLeftDialogContainer.BackgroundTintList = Android.Content.Res.ColorStateList.ValueOf(new Android.Graphics.Color(255, 240, 234));
            _btnLeftDialog.BackgroundTintList = Android.Content.Res.ColorStateList.ValueOf(new Android.Graphics.Color(255, 240, 234));
            _btnLeftDialog.SetTextColor(Android.Content.Res.ColorStateList.ValueOf(new Android.Graphics.Color(255, 79, 6)));
            var drawableLeft = Resources.GetDrawable(Resource.Drawable.feedback_policy_dialog_icon_orange);
            // SetCompoundDrawablesWithIntrinsicBounds gives each drawable its intrinsic size, so
            // the icon is drawn even though a freshly loaded drawable has no bounds set.
            _btnLeftDialog.SetCompoundDrawablesWithIntrinsicBounds(drawableLeft, null, null, null);

            _btnRightDialogContainer.BackgroundTintList = Android.Content.Res.ColorStateList.ValueOf(new Android.Graphics.Color(230, 253, 255));
            _btnRightDialog.BackgroundTintList = Android.Content.Res.ColorStateList.ValueOf(new Android.Graphics.Color(230, 253, 255));
            _btnRightDialog.SetTextColor(Android.Content.Res.ColorStateList.ValueOf(new Android.Graphics.Color(1, 155, 173)));
            var drawableRight = Resources.GetDrawable(Resource.Drawable.feedback_policy_dialog_icon_blue);
            _btnRightDialog.SetCompoundDrawablesWithIntrinsicBounds(drawableRight, null, null, null);
        }

        /// <summary>
        /// This is the look for every step other than 1, with the same pairing of container and
        /// button tints. SetCompoundDrawables with all nulls removes any icon left by the step-1
        /// theme.
        /// </summary>
        private void setDefaultButtonsStepTheme()
        {
            _btnLeftDialogContainer.BackgroundTintList = Android.Content.Res.ColorStateList.ValueOf(new Android.Graphics.Color(230, 253, 255));
            _btnLeftDialog.BackgroundTintList = Android.Content.Res.ColorStateList.ValueOf(new Android.Graphics.Color(230, 253, 255));
            _btnLeftDialog.SetTextColor(Android.Content.Res.ColorStateList.ValueOf(new Android.Graphics.Color(1, 155, 173)));
            _btnLeftDialog.SetCompoundDrawables(null, null, null, null);

            _btnRightDialogContainer.BackgroundTintList = Android.Content.Res.ColorStateList.ValueOf(new Android.Graphics.Color(1, 134, 149));
            _btnRightDialog.BackgroundTintList = Android.Content.Res.ColorStateList.ValueOf(new Android.Graphics.Color(1, 134, 149));
            _btnRightDialog.SetTextColor(Android.Content.Res.ColorStateList.ValueOf(new Android.Graphics.Color(255, 255, 255)));
            _btnRightDialog.SetCompoundDrawables(null, null, null, null);
        }

        /// <summary>
        /// Must run after OnViewCreated has created PropertyChangedListeners. Each Listen call runs
        /// its handler whenever the named view-model property raises a change.
        /// </summary>
        private void SubscribeListeners()
        {
            PropertyChangedListeners.Listen(() => ViewModel.RateAppClicked, RateAppClickedAsync);
            PropertyChangedListeners.Listen(() => ViewModel.GiveFeedbackClicked, GiveFeedbackClicked);
            PropertyChangedListeners.Listen(() => ViewModel.Step, () =>
            {
                // On each step change the title, subtitle and button labels are copied from the
                // view model, together with the theme update below.
                _lblTitle.Text = ViewModel.PageTitle;
                _btnLeftDialog.Text = ViewModel.LeftButtonTitle;
                _btnRightDialog.Text = ViewModel.RightButtonTitle;

                _lblSubtitle.Text = ViewModel.Text;

                // Only step 1 gets the icon theme. For example, Step 1 gives both buttons icons,
                // while Step 0, 2 or any other value falls back to the default theme with no
                // icons.
                if (ViewModel.Step == 1)
                {
                    setOrangeButtonsStepTheme();
                }
                else
                {
                    setDefaultButtonsStepTheme();
                }
            });

            // Both answer handlers send the same event name with one fixed key, so the two answers
            // differ only in the value, NEE or JA.
            PropertyChangedListeners.Listen(() => ViewModel.DoYouFindAppUsefulNoClicked, () => {
                string eventName = "NavigationFromFeedbackDialog";
                Dictionary<string, string> data = new Dictionary<string, string> {
                {"Vind je de app nuttig?", "NEE"}
            };

                Analytics.TrackEvent(eventName, data);
            });

            PropertyChangedListeners.Listen(() => ViewModel.DoYouFindAppUsefulYesClicked, () => {
                string eventName = "NavigationFromFeedbackDialog";
                Dictionary<string, string> data = new Dictionary<string, string> {
                {"Vind je de app nuttig?", "JA"}
            };

                Analytics.TrackEvent(eventName, data);
            });

        }

        /// <summary>
        /// Runs synchronously. RequestReviewFlow returns a Play Core task, and the listener
        /// launches the review when that task completes.
        /// </summary>
        private void RateAppClickedAsync()
        {
            IReviewManager manager = ReviewManagerFactory.Create(Application.Context);
            // Activity is read now, while the fragment is still attached. Dismiss follows straight
            // after, and a detached fragment's Activity is null.
            manager.RequestReviewFlow().AddOnCompleteListener(new OnCompleteListener(manager, Activity));

            Dismiss();
        }

        private void GiveFeedbackClicked()
        {
            // The view model's link is opened with an ACTION_VIEW intent, so whichever app handles
            // that URI shows it. The dialog is dismissed after the activity is started.
            var uri = Android.Net.Uri.Parse(ViewModel.DenkMetOnsMeeLink);
            var intent = new Intent(Intent.ActionView, uri);
            StartActivity(intent);

            Dismiss();
        }

        #region Lifecycle

        public sealed override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            // Uses binding-aware inflation with a null root, so no layout parameters come from the
            // container.
            var view = this.BindingInflate(Resource.Layout.fragment_dialog_feedback, null);

            _btnLeftDialog = view.FindViewById<AppCompatButton>(Resource.Id.btnLeftDialog);
            _btnRightDialog = view.FindViewById<AppCompatButton>(Resource.Id.btnRightDialog);
            _lblTitle = view.FindViewById<AppCompatTextView>(Resource.Id.lblTitle);
            _lblSubtitle = view.FindViewById<AppCompatTextView>(Resource.Id.lblSubtitle);
            _btnRightDialogContainer = view.FindViewById<FrameLayout>(Resource.Id.btnRightDialogContainer);
            _btnLeftDialogContainer = view.FindViewById<FrameLayout>(Resource.Id.btnLeftDialogContainer);

            return view;
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            // SubscribeListeners registers its handlers on this listener at the end of this
            // method, so it must be created first.
            PropertyChangedListeners = new MvvmCross.ViewModels.MvxPropertyChangedListener(ViewModel);
            ViewModelBindings = this.CreateBindingSet<FeedbackDialog, PensioenChecker.Core.ViewModels.FeedbackViewModel>();
            {
                ViewModelBindings.Bind(_btnLeftDialog).To(vm => vm.LeftButtonClickCommand);
                ViewModelBindings.Bind(_btnRightDialog).To(vm => vm.RightButtonClickCommand);
                ViewModelBindings.Bind(_lblTitle).For(v => v.Text).To(vm => vm.PageTitle);
                ViewModelBindings.Bind(_lblSubtitle).For(v => v.Text).To(vm => vm.Text);
                ViewModelBindings.Bind(_btnLeftDialog).For(v => v.Text).To(vm => vm.LeftButtonTitle);
                ViewModelBindings.Bind(_btnRightDialog).For(v => v.Text).To(vm => vm.RightButtonTitle);
            }
            // The bindings take effect only once Apply is called, and the listeners are added
            // after that.
            ViewModelBindings.Apply();

            SubscribeListeners();
        }

        public override void OnDetach()
        {
            base.OnDetach();
            // Disposing the listener stops its handlers from firing on later view-model changes
            // once the dialog is detached.
            PropertyChangedListeners.Dispose();
            PropertyChangedListeners = null;
        }

        #endregion

        /// <summary>
        /// Receives the result of the review-flow request. It then launches the review through
        /// either a real IReviewManager or a FakeReviewManager, depending on which constructor was
        /// used.
        /// </summary>
        private class OnCompleteListener : Java.Lang.Object, IOnCompleteListener
        {
            private FakeReviewManager _fakeReviewManager;
            private Activity _activity;
            private IReviewManager _reviewManager;
            private bool _usesFakeManager;

            public void OnComplete(Task p0)
            {
                // A failed request gives no ReviewInfo, so nothing is launched.
                if (!p0.IsSuccessful)
                {
                    return;
                }

                try
                {
                    LaunchReview(p0);
                }
                catch (System.Exception ex)
                {
                    // Any exception during the launch is logged at debug level under the PC_LOG
                    // tag and swallowed, so it does not reach the caller of OnComplete.
                    Log.Debug("PC_LOG", ex.Message);
                }
            }

            public OnCompleteListener(FakeReviewManager fakeReviewManager)
            {
                this._fakeReviewManager = fakeReviewManager;
                // Routes LaunchReview through the fake manager. The other constructor leaves this
                // flag false.
                _usesFakeManager = true;
            }

            public OnCompleteListener(IReviewManager reviewManager, Activity activity)
            {
                this._reviewManager = reviewManager;
                this._activity = activity;
            }

            private void LaunchReview(Task p0)
            {
                // The task result is requested as the ReviewInfo class and cast to ReviewInfo,
                // which both manager types take in LaunchReviewFlow.
                var reviewInfo = (ReviewInfo)p0.GetResult(Java.Lang.Class.FromType(typeof(ReviewInfo)));
                if (_usesFakeManager)
                {
                    _fakeReviewManager.LaunchReviewFlow(_activity, reviewInfo);
                }
                else
                {
                    _reviewManager.LaunchReviewFlow(_activity, reviewInfo);
                }
            }
        }
    }
}

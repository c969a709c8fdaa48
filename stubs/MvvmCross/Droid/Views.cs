// Stands in for MvvmCross' Android views (MvxAppCompatActivity, MvxFragment,
// MvxBottomSheetDialogFragment, MvxCachingFragmentStatePagerAdapter). Working replacement: each
// view takes its view model from the presenter (or builds it from the IoC when Android created the
// view itself) and tells it the view's lifecycle.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Views;
using MvvmCross.ViewModels;

namespace MvvmCross.Views
{
    public interface IMvxView : IMvxBindingContextOwner
    {
        IMvxViewModel ViewModel { get; set; }
    }
}

namespace MvvmCross.Platforms.Android.Views
{
    using MvvmCross.Views;

    /// <summary>Hands view models to the views that show them, and finds a view model's view.</summary>
    public static class MvxViewModelHolder
    {
        static readonly Dictionary<string, IMvxViewModel> Pending = new Dictionary<string, IMvxViewModel>();
        static readonly List<IMvxView> Shown = new List<IMvxView>();
        internal const string ExtraKey = "MvxLaunchData";

        internal static string Keep(IMvxViewModel viewModel)
        {
            var key = Guid.NewGuid().ToString("N");
            lock (Pending)
                Pending[key] = viewModel;
            return key;
        }

        internal static IMvxViewModel Take(string key, Type viewModelType)
        {
            lock (Pending)
            {
                if (key != null && Pending.Remove(key, out var viewModel))
                    return viewModel;
            }
            var created = (IMvxViewModel)Mvx.IoCProvider.IoCConstruct(viewModelType);
            created.Initialize();
            return created;
        }

        internal static void Created(IMvxView view)
        {
            lock (Shown)
                Shown.Add(view);
            view.ViewModel.ViewCreated();
        }

        internal static void Destroyed(IMvxView view, bool finishing)
        {
            lock (Shown)
                Shown.Remove(view);
            view.ViewModel?.ViewDestroy(finishing);
        }

        public static IMvxView ViewOf(IMvxViewModel viewModel)
        {
            lock (Shown)
                return Shown.FindLast(v => v.ViewModel == viewModel);
        }
    }
}

namespace MvvmCross.Droid.Support.V7.AppCompat
{
    using MvvmCross.Views;

    public abstract class MvxAppCompatActivity : global::Android.Support.V7.App.AppCompatActivity, IMvxView
    {
        protected MvxAppCompatActivity() { }

        protected MvxAppCompatActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public IMvxViewModel ViewModel { get; set; }

        public object DataContext => ViewModel;

        public MvxFluentBindingDescriptionSet<TOwner, TSource> CreateBindingSet<TOwner, TSource>() where TOwner : class, IMvxBindingContextOwner
            => new MvxFluentBindingDescriptionSet<TOwner, TSource>((TOwner)(object)this);

        protected abstract Type ViewModelType { get; }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            MvxAndroidSetupSingleton.EnsureInitialized(GetType().Assembly);
            // MvvmCross' lifetime monitor takes the activity as the top one as it is created, so
            // what its OnCreate shows (a tab fragment) finds its host.
            MvvmCross.Platforms.Android.Presenters.MvxAndroidViewPresenter.CurrentActivity = this;
            // Unlike MvvmCross' activity, which can rebuild its view model from the saved bundle,
            // this stub ignores the bundle. An activity that is recreated after its key was taken,
            // or that is started with no key, gets a fresh view model from the IoC.
            ViewModel = ViewModel ?? MvxViewModelHolder.Take(Intent?.GetStringExtra(MvxViewModelHolder.ExtraKey), ViewModelType);
            MvxViewModelHolder.Created(this);
        }

        protected override void OnStart()
        {
            base.OnStart();
            ViewModel.ViewAppearing();
        }

        protected override void OnResume()
        {
            base.OnResume();
            ViewModel.ViewAppeared();
        }

        protected override void OnPause()
        {
            ViewModel.ViewDisappearing();
            base.OnPause();
        }

        protected override void OnStop()
        {
            ViewModel.ViewDisappeared();
            base.OnStop();
        }

        protected override void OnDestroy()
        {
            MvxViewModelHolder.Destroyed(this, IsFinishing);
            base.OnDestroy();
        }
    }

    public abstract class MvxAppCompatActivity<TViewModel> : MvxAppCompatActivity where TViewModel : class, IMvxViewModel
    {
        protected MvxAppCompatActivity() { }

        protected MvxAppCompatActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public new TViewModel ViewModel
        {
            get => (TViewModel)base.ViewModel;
            set => base.ViewModel = value;
        }

        protected override Type ViewModelType => typeof(TViewModel);
    }
}

namespace MvvmCross.Droid.Support.V4
{
    using MvvmCross.Views;

    /// <summary>The lifecycle calls shared by the fragment views.</summary>
    static class MvxFragmentLifecycle
    {
        public static void Created(IMvxView view, Type viewModelType)
        {
            view.ViewModel = view.ViewModel ?? MvxViewModelHolder.Take(null, viewModelType);
            MvxViewModelHolder.Created(view);
        }
    }

    public abstract class MvxFragment<TViewModel> : Fragment, IMvxView where TViewModel : class, IMvxViewModel
    {
        protected MvxFragment() { }

        protected MvxFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public TViewModel ViewModel { get; set; }

        IMvxViewModel IMvxView.ViewModel
        {
            get => ViewModel;
            set => ViewModel = (TViewModel)value;
        }

        public object DataContext => ViewModel;

        public MvxFluentBindingDescriptionSet<TOwner, TSource> CreateBindingSet<TOwner, TSource>() where TOwner : class, IMvxBindingContextOwner
            => new MvxFluentBindingDescriptionSet<TOwner, TSource>((TOwner)(object)this);

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            MvxFragmentLifecycle.Created(this, typeof(TViewModel));
        }

        public override void OnStart()
        {
            base.OnStart();
            ViewModel.ViewAppearing();
        }

        public override void OnResume()
        {
            base.OnResume();
            ViewModel.ViewAppeared();
        }

        public override void OnPause()
        {
            ViewModel.ViewDisappearing();
            base.OnPause();
        }

        public override void OnStop()
        {
            ViewModel.ViewDisappeared();
            base.OnStop();
        }

        public override void OnDestroy()
        {
            // This always reports the view as finishing, whereas MvvmCross' fragment passes
            // whether it is being removed or its activity is finishing.
            MvxViewModelHolder.Destroyed(this, true);
            base.OnDestroy();
        }
    }

    public class MvxViewPagerFragmentInfo
    {
        /// <summary>
        /// The tag argument is dropped and no Tag property exists in this stub, unlike MvvmCross'
        /// class, which keeps the tag.
        /// </summary>
        public MvxViewPagerFragmentInfo(string title, string tag, Type fragmentType, MvxViewModelRequest request)
        {
            Title = title;
            FragmentType = fragmentType;
            Request = request;
        }

        public string Title { get; }
        public Type FragmentType { get; }
        public MvxViewModelRequest Request { get; }
    }

    /// <summary>Makes each page's fragment with a view model built from its request, and keeps it.</summary>
    public class MvxCachingFragmentStatePagerAdapter : FragmentStatePagerAdapter
    {
        readonly List<MvxViewPagerFragmentInfo> _fragments;
        readonly Dictionary<int, Fragment> _made = new Dictionary<int, Fragment>();

        public MvxCachingFragmentStatePagerAdapter(Context context, FragmentManager fragmentManager, List<MvxViewPagerFragmentInfo> fragments)
            : base(fragmentManager)
        {
            _fragments = fragments;
        }

        public override int Count => _fragments.Count;

        public override Fragment GetItem(int position)
        {
            if (!_made.TryGetValue(position, out var fragment))
            {
                var info = _fragments[position];
                fragment = (Fragment)Activator.CreateInstance(info.FragmentType);
                ((IMvxView)fragment).ViewModel = MvxViewModelHolder.Take(null, info.Request.ViewModelType);
                _made[position] = fragment;
            }
            return fragment;
        }

        public override Java.Lang.ICharSequence GetPageTitleFormatted(int position) => new Java.Lang.String(_fragments[position].Title);
    }
}

namespace MvvmCross.Droid.Support.Design
{
    using MvvmCross.Droid.Support.V4;
    using MvvmCross.Views;

    public abstract class MvxBottomSheetDialogFragment<TViewModel> : global::Android.Support.Design.Widget.BottomSheetDialogFragment, IMvxView
        where TViewModel : class, IMvxViewModel
    {
        protected MvxBottomSheetDialogFragment() { }

        protected MvxBottomSheetDialogFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public TViewModel ViewModel { get; set; }

        IMvxViewModel IMvxView.ViewModel
        {
            get => ViewModel;
            set => ViewModel = (TViewModel)value;
        }

        public object DataContext => ViewModel;

        public MvxFluentBindingDescriptionSet<TOwner, TSource> CreateBindingSet<TOwner, TSource>() where TOwner : class, IMvxBindingContextOwner
            => new MvxFluentBindingDescriptionSet<TOwner, TSource>((TOwner)(object)this);

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            MvxFragmentLifecycle.Created(this, typeof(TViewModel));
        }

        public override void OnStart()
        {
            base.OnStart();
            ViewModel.ViewAppearing();
            ViewModel.ViewAppeared();
        }

        public override void OnStop()
        {
            ViewModel.ViewDisappearing();
            ViewModel.ViewDisappeared();
            base.OnStop();
        }

        public override void OnDestroy()
        {
            MvxViewModelHolder.Destroyed(this, true);
            base.OnDestroy();
        }
    }
}

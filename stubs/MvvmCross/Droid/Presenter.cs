// Stands in for MvvmCross' Android view presenter, its presentation attributes and the AppCompat
// setup. Working replacement: a view model's view is found by its base type among the app's
// classes and shown by its attribute: an activity is started, a fragment goes into its host
// activity's container (the host is started first when another activity is on top), a dialog
// fragment is shown over the top activity; closing finishes, removes or dismisses it again. The
// setup posts main-thread work to the device's main looper and follows the activities' lifecycle
// for the top activity; an activity created before any setup ran (a cold start from a
// notification) runs the app's setup first.
using System;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V4.App;
using MvvmCross.Base;
using MvvmCross.Core;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using MvvmCross.Platforms.Android.Views;
using MvvmCross.Presenters;
using MvvmCross.Presenters.Hints;
using MvvmCross.ViewModels;
using MvvmCross.Views;
using Fragment = Android.Support.V4.App.Fragment;
using DialogFragment = Android.Support.V4.App.DialogFragment;

namespace MvvmCross.Platforms.Android.Presenters.Attributes
{
    public enum MvxPopBackStack
    {
        None,
        Inclusive,
        PopRoot
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class MvxActivityPresentationAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class MvxFragmentPresentationAttribute : Attribute
    {
        public MvxFragmentPresentationAttribute(Type activityHostViewModelType = null, int fragmentContentId = 0,
            bool addToBackStack = false, MvxPopBackStack popBackStack = MvxPopBackStack.None,
            MvxPopBackStack popBackStackImmediateFlag = MvxPopBackStack.None)
        {
            ActivityHostViewModelType = activityHostViewModelType;
            FragmentContentId = fragmentContentId;
            AddToBackStack = addToBackStack;
            PopBackStack = popBackStack;
        }

        public Type ActivityHostViewModelType { get; }
        public int FragmentContentId { get; }
        public bool AddToBackStack { get; }
        public MvxPopBackStack PopBackStack { get; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class MvxDialogFragmentPresentationAttribute : Attribute
    {
        public bool Cancelable { get; set; } = true;
    }
}

namespace MvvmCross.Platforms.Android.Presenters
{
    public class MvxAndroidViewPresenter : IMvxViewPresenter
    {
        readonly Assembly[] _viewAssemblies;

        public MvxAndroidViewPresenter(params Assembly[] viewAssemblies)
        {
            _viewAssemblies = viewAssemblies;
        }

        /// <summary>The activity last created or resumed, kept by the setup's lifecycle callbacks.</summary>
        public static Activity CurrentActivity { get; internal set; }

        static (Type hostViewModelType, Action show) _pending;

        /// <summary>Shows the fragment that waited for this activity as its host.</summary>
        internal static void HostResumed(Activity activity)
        {
            var pending = _pending;
            if (pending.show != null && (activity as IMvxView)?.ViewModel?.GetType() == pending.hostViewModelType)
            {
                _pending = default;
                pending.show();
            }
        }

        /// <summary>The view class whose base type is made for the view model's type.</summary>
        protected virtual Type ViewTypeFor(Type viewModelType)
        {
            return _viewAssemblies.SelectMany(a => a.GetTypes())
                .Where(t => !t.IsAbstract && typeof(IMvxView).IsAssignableFrom(t))
                .FirstOrDefault(t => ViewModelTypeOf(t) == viewModelType);
        }

        static Type ViewModelTypeOf(Type viewType)
        {
            for (var type = viewType; type != null; type = type.BaseType)
            {
                if (type.IsGenericType && type.GetGenericArguments().Length == 1
                    && typeof(IMvxViewModel).IsAssignableFrom(type.GetGenericArguments()[0]))
                    return type.GetGenericArguments()[0];
            }
            return null;
        }

        public Task<bool> Show(MvxViewModelRequest request)
        {
            var viewModel = ((MvxViewModelInstanceRequest)request).ViewModelInstance;
            var viewType = ViewTypeFor(request.ViewModelType)
                ?? throw new InvalidOperationException("No view for " + request.ViewModelType.Name);
            Run(() =>
            {
                if (typeof(Activity).IsAssignableFrom(viewType))
                    ShowActivity(viewType, viewModel);
                else if (typeof(DialogFragment).IsAssignableFrom(viewType))
                    ShowDialogFragment(viewType, viewModel);
                else
                    ShowFragment(viewType, viewModel);
            });
            return Task.FromResult(true);
        }

        protected virtual void ShowActivity(Type viewType, IMvxViewModel viewModel)
        {
            var context = (Context)CurrentActivity ?? Application.Context;
            var intent = new Intent(context, viewType);
            if (viewModel != null)
                intent.PutExtra(MvxViewModelHolder.ExtraKey, MvxViewModelHolder.Keep(viewModel));
            if (CurrentActivity == null)
                intent.AddFlags(ActivityFlags.NewTask);
            context.StartActivity(intent);
        }

        protected virtual void ShowDialogFragment(Type viewType, IMvxViewModel viewModel)
        {
            var attribute = viewType.GetCustomAttribute<MvxDialogFragmentPresentationAttribute>();
            var dialog = (DialogFragment)Activator.CreateInstance(viewType);
            ((IMvxView)dialog).ViewModel = viewModel;
            dialog.Cancelable = attribute?.Cancelable ?? true;
            dialog.Show(((FragmentActivity)CurrentActivity).SupportFragmentManager, viewType.Name);
        }

        protected virtual void ShowFragment(Type viewType, IMvxViewModel viewModel)
        {
            var attribute = viewType.GetCustomAttribute<MvxFragmentPresentationAttribute>();
            var host = (FragmentActivity)CurrentActivity;
            if (attribute?.ActivityHostViewModelType != null
                && (host as IMvxView)?.ViewModel?.GetType() != attribute.ActivityHostViewModelType)
            {
                // As MvvmCross does: the host activity is shown first, with a view model of its
                // own, and the fragment once the host is resumed.
                _pending = (attribute.ActivityHostViewModelType, () => ShowFragment(viewType, viewModel));
                ShowActivity(ViewTypeFor(attribute.ActivityHostViewModelType), null);
                return;
            }
            var fragment = (Fragment)Activator.CreateInstance(viewType);
            ((IMvxView)fragment).ViewModel = viewModel;
            var manager = host.SupportFragmentManager;
            if (attribute?.PopBackStack == MvxPopBackStack.PopRoot)
                manager.PopBackStackImmediate(null, FragmentManager.PopBackStackInclusive);
            var transaction = manager.BeginTransaction().Replace(attribute?.FragmentContentId ?? global::Android.Resource.Id.Content, fragment, viewType.Name);
            if (attribute?.AddToBackStack == true)
                transaction.AddToBackStack(viewType.Name);
            transaction.Commit();
        }

        public Task<bool> Close(IMvxViewModel viewModel)
        {
            Run(() =>
            {
                switch (MvxViewModelHolder.ViewOf(viewModel))
                {
                    case Activity activity:
                        activity.Finish();
                        break;
                    case DialogFragment dialog:
                        dialog.Dismiss();
                        break;
                    case Fragment fragment:
                        fragment.FragmentManager?.BeginTransaction().Remove(fragment).Commit();
                        break;
                }
            });
            return Task.FromResult(true);
        }

        public Task<bool> ChangePresentation(MvxPresentationHint hint) => Task.FromResult(true);

        static void Run(Action action)
        {
            if (Looper.MyLooper() == Looper.MainLooper)
                action();
            else
                new Handler(Looper.MainLooper).Post(action);
        }
    }
}

namespace MvvmCross.Droid.Support.V7.AppCompat
{
    using MvvmCross.Platforms.Android.Presenters;

    public class MvxAndroidMainThreadDispatcher : IMvxMainThreadAsyncDispatcher
    {
        public Task ExecuteOnMainThreadAsync(Action action, bool maskExceptions = true)
        {
            if (Looper.MyLooper() == Looper.MainLooper)
            {
                action();
                return Task.CompletedTask;
            }
            var done = new TaskCompletionSource<bool>();
            new Handler(Looper.MainLooper).Post(() =>
            {
                try
                {
                    action();
                }
                catch (Exception) when (maskExceptions)
                {
                }
                done.SetResult(true);
            });
            return done.Task;
        }
    }

    /// <summary>Keeps the presenter's top activity.</summary>
    class MvxActivityLifetimeListener : Java.Lang.Object, Application.IActivityLifecycleCallbacks
    {
        public void OnActivityCreated(Activity activity, Bundle savedInstanceState) => MvxAndroidViewPresenter.CurrentActivity = activity;
        public void OnActivityStarted(Activity activity) { }
        public void OnActivityResumed(Activity activity)
        {
            MvxAndroidViewPresenter.CurrentActivity = activity;
            MvxAndroidViewPresenter.HostResumed(activity);
        }
        public void OnActivityPaused(Activity activity) { }
        public void OnActivityStopped(Activity activity) { }
        public void OnActivitySaveInstanceState(Activity activity, Bundle outState) { }

        public void OnActivityDestroyed(Activity activity)
        {
            if (MvxAndroidViewPresenter.CurrentActivity == activity)
                MvxAndroidViewPresenter.CurrentActivity = null;
        }
    }

    /// <summary>
    /// Runs the app's setup once per start of the app, also when Android creates one of its
    /// activities before the launcher did (as a tapped notification does).
    /// </summary>
    public static class MvxAndroidSetupSingleton
    {
        internal static global::Android.Content.Context InitializedFor;

        public static void EnsureInitialized(Assembly app)
        {
            if (InitializedFor != global::Android.App.Application.Context)
            {
                var setupType = app.GetTypes().First(t => !t.IsAbstract && typeof(MvxSetup).IsAssignableFrom(t));
                ((MvxSetup)Activator.CreateInstance(setupType)).Initialize();
            }
        }
    }

    /// <summary>The setup of an AppCompat app: its views are looked up in the setup's own assembly.</summary>
    public class MvxAppCompatSetup<TApplication> : MvxSetup<TApplication> where TApplication : class, IMvxApplication, new()
    {
        protected override IMvxMainThreadAsyncDispatcher CreateMainThreadDispatcher() => new MvxAndroidMainThreadDispatcher();

        protected override IMvxViewPresenter CreateViewPresenter() => new MvxAndroidViewPresenter(GetType().Assembly);

        public override void Initialize()
        {
            ((Application)global::Android.App.Application.Context).RegisterActivityLifecycleCallbacks(new MvxActivityLifetimeListener());
            base.Initialize();
            MvxAndroidSetupSingleton.InitializedFor = global::Android.App.Application.Context;
        }
    }
}

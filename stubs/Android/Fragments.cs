// Stand-in for the Android Support v4/v7/Design fragment and activity types (Fragment,
// FragmentManager, DialogFragment, FragmentActivity, AppCompatActivity, bottom sheets): a plain
// stand-in of the device. Transactions run on the main thread, put fragment views into their
// container id and keep a back stack; dialog fragments show their dialog over the activity.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.StandIn;
using Android.Views;

namespace Android.App
{
    public partial class Activity
    {
        /// <summary>Moves the fragments of the activity along with its own lifecycle state.</summary>
        internal virtual void DispatchFragments(ActivityState state) { }
    }
}

namespace Android.Support.V4.App
{
    using View = Android.Views.View;

    public partial class FragmentActivity : Activity
    {
        FragmentManager _fragments;

        public FragmentActivity() { }

        protected FragmentActivity(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public FragmentManager SupportFragmentManager => _fragments ?? (_fragments = new FragmentManager(this));

        internal override void DispatchFragments(ActivityState state) => _fragments?.Dispatch(state);

        public override void OnBackPressed()
        {
            if (SupportFragmentManager.PopBackStackImmediate())
            {
                return;
            }
            base.OnBackPressed();
        }
    }

    /// <summary>A fragment; its manager moves it through the lifecycle with its host.</summary>
    public partial class Fragment : Java.Lang.Object
    {
        internal ActivityState State = ActivityState.None;
        internal int ContainerId;

        public FragmentActivity Activity { get; internal set; }

        public Context Context => Activity;

        public View View { get; internal set; }

        public FragmentManager FragmentManager { get; internal set; }

        public string Tag { get; internal set; }

        public int Id => ContainerId;

        public bool IsAdded => State >= ActivityState.Created;

        public bool IsHidden { get; internal set; }

        public bool IsVisible => IsAdded && !IsHidden && View != null;

        public bool IsRemoving { get; internal set; }

        public Resources Resources => Activity?.Resources ?? Resources.System;

        public LayoutInflater LayoutInflater => LayoutInflater.From(Activity);

        public FragmentActivity RequireActivity() => Activity ?? throw new InvalidOperationException("Fragment " + this + " not attached to an activity.");

        public string GetString(int resId) => Resources.GetString(resId);

        public virtual void OnAttach(Context context) { }

        public virtual void OnCreate(Bundle savedInstanceState) { }

        public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;

        public virtual void OnViewCreated(View view, Bundle savedInstanceState) { }

        public virtual void OnActivityCreated(Bundle savedInstanceState) { }

        public virtual void OnStart() { }

        public virtual void OnResume() { }

        public virtual void OnPause() { }

        public virtual void OnStop() { }

        public virtual void OnDestroyView() { }

        public virtual void OnDestroy() { }

        public virtual void OnDetach() { }

        public virtual void OnHiddenChanged(bool hidden) { }

        public virtual void OnActivityResult(int requestCode, int resultCode, Intent data) { }

        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults) { }

        public void StartActivity(Intent intent) => RequireActivity().StartActivity(intent);

        public void StartActivity(Type type) => RequireActivity().StartActivity(type);

        public void StartActivityForResult(Intent intent, int requestCode) => RequireActivity().StartActivityForResult(intent, requestCode);

        /// <summary>Makes the view and, for a dialog fragment, its dialog.</summary>
        internal virtual void CreateView(ViewGroup container)
        {
            View = OnCreateView(LayoutInflater, container, null);
            if (View != null)
            {
                container?.AddView(View);
                OnViewCreated(View, null);
            }
            OnActivityCreated(null);
        }

        internal virtual void DestroyView()
        {
            OnDestroyView();
            (View?.Parent as ViewGroup)?.RemoveView(View);
            View = null;
        }

        /// <summary>Moves this fragment up or down to the given state, one step at a time.</summary>
        internal void MoveTo(ActivityState target, ViewGroup container, bool viewReady = false)
        {
            while (State < target)
            {
                switch (State)
                {
                    case ActivityState.None:
                        OnAttach(Activity);
                        OnCreate(null);
                        State = ActivityState.Created;
                        if (target > ActivityState.Created || viewReady)
                        {
                            MakeView(container);
                        }
                        break;
                    case ActivityState.Created:
                        MakeView(container);
                        OnStart();
                        State = ActivityState.Started;
                        break;
                    case ActivityState.Started:
                        OnResume();
                        State = ActivityState.Resumed;
                        break;
                    default:
                        State = target;
                        break;
                }
            }
            while (State > target)
            {
                switch (State)
                {
                    case ActivityState.Resumed:
                        OnPause();
                        State = ActivityState.Started;
                        break;
                    case ActivityState.Started:
                        OnStop();
                        State = ActivityState.Created;
                        break;
                    default:
                        UnmakeView();
                        OnDestroy();
                        OnDetach();
                        State = ActivityState.None;
                        break;
                }
            }
        }

        bool _viewMade;

        void MakeView(ViewGroup container)
        {
            if (!_viewMade)
            {
                _viewMade = true;
                CreateView(container);
            }
        }

        void UnmakeView()
        {
            if (_viewMade)
            {
                _viewMade = false;
                DestroyView();
            }
        }
    }

    public interface IBackStackEntry
    {
        int Id { get; }

        string Name { get; }
    }

    /// <summary>The fragments of an activity and their back stack.</summary>
    public partial class FragmentManager : Java.Lang.Object
    {
        public const int PopBackStackInclusive = 1;

        internal readonly FragmentActivity Host;
        readonly List<Fragment> _added = new List<Fragment>();
        readonly List<BackStackRecord> _backStack = new List<BackStackRecord>();
        readonly List<BackStackRecord> _pending = new List<BackStackRecord>();
        int _nextId;

        internal FragmentManager(FragmentActivity host)
        {
            Host = host;
        }

        public event EventHandler BackStackChanged;

        public FragmentTransaction BeginTransaction() => new BackStackRecord(this);

        public bool ExecutePendingTransactions()
        {
            var any = false;
            while (_pending.Count > 0)
            {
                var record = _pending[0];
                _pending.RemoveAt(0);
                Run(record);
                any = true;
            }
            return any;
        }

        public void PopBackStack() => Device.Loop.Post(() => PopBackStackImmediate());

        public void PopBackStack(string name, int flags) => Device.Loop.Post(() => PopBackStackImmediate(name, flags));

        public void PopBackStack(int id, int flags) => Device.Loop.Post(() => PopBackStackImmediate(id, flags));

        public bool PopBackStackImmediate()
        {
            ExecutePendingTransactions();
            if (_backStack.Count == 0)
            {
                return false;
            }
            Pop(1);
            return true;
        }

        public bool PopBackStackImmediate(string name, int flags) =>
            PopTo(name == null ? -1 : _backStack.FindLastIndex(r => r.Name == name), name == null, flags);

        public bool PopBackStackImmediate(int id, int flags) => PopTo(_backStack.FindLastIndex(r => r.Id == id), id < 0, flags);

        bool PopTo(int index, bool all, int flags)
        {
            ExecutePendingTransactions();
            if (all)
            {
                index = (flags & PopBackStackInclusive) != 0 ? 0 : _backStack.Count;
            }
            else if (index < 0)
            {
                return false;
            }
            else if ((flags & PopBackStackInclusive) == 0)
            {
                index++;
            }
            var count = _backStack.Count - index;
            if (count <= 0)
            {
                return false;
            }
            Pop(count);
            return true;
        }

        void Pop(int count)
        {
            for (var i = 0; i < count; i++)
            {
                var record = _backStack[_backStack.Count - 1];
                _backStack.RemoveAt(_backStack.Count - 1);
                record.Reverse();
            }
            BackStackChanged?.Invoke(this, EventArgs.Empty);
        }

        internal int Enqueue(BackStackRecord record, bool now)
        {
            if (record.Stacked)
            {
                record.Id = _nextId++;
            }
            if (now)
            {
                Run(record);
            }
            else
            {
                _pending.Add(record);
                Device.Loop.Post(() => ExecutePendingTransactions());
            }
            return record.Id;
        }

        void Run(BackStackRecord record)
        {
            record.Execute();
            if (record.Stacked)
            {
                _backStack.Add(record);
                BackStackChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        ActivityState HostState => Host?.State ?? ActivityState.None;

        /// <summary>Past the host's OnCreate (a stopped activity's fragments keep their views).</summary>
        bool HostViewReady => Host?.Created == true;

        internal void Add(Fragment fragment, int containerId, string tag)
        {
            fragment.FragmentManager = this;
            fragment.Activity = Host;
            fragment.ContainerId = containerId;
            fragment.Tag = tag ?? fragment.Tag;
            fragment.IsRemoving = false;
            _added.Add(fragment);
            fragment.MoveTo(HostState, Container(containerId), HostViewReady);
        }

        internal void Remove(Fragment fragment)
        {
            if (!_added.Remove(fragment))
            {
                return;
            }
            fragment.IsRemoving = true;
            fragment.MoveTo(ActivityState.None, null);
            fragment.IsRemoving = false;
        }

        internal void SetHidden(Fragment fragment, bool hidden)
        {
            if (fragment.IsHidden == hidden)
            {
                return;
            }
            fragment.IsHidden = hidden;
            if (fragment.View != null)
            {
                fragment.View.Visibility = hidden ? ViewStates.Gone : ViewStates.Visible;
            }
            fragment.OnHiddenChanged(hidden);
        }

        internal IEnumerable<Fragment> InContainer(int containerId) => _added.Where(f => f.ContainerId == containerId).ToList();

        ViewGroup Container(int containerId)
        {
            if (containerId == 0)
            {
                return null;
            }
            var root = Host?.ContentView();
            return root?.FindViewById<ViewGroup>(containerId);
        }

        internal void Dispatch(ActivityState state)
        {
            foreach (var fragment in _added.ToList())
            {
                fragment.MoveTo(state, Container(fragment.ContainerId), HostViewReady);
            }
        }
    }

    public abstract partial class FragmentTransaction : Java.Lang.Object
    {
        public abstract FragmentTransaction Add(int containerViewId, Fragment fragment);

        public abstract FragmentTransaction Add(int containerViewId, Fragment fragment, string tag);

        public abstract FragmentTransaction Add(Fragment fragment, string tag);

        public abstract FragmentTransaction Replace(int containerViewId, Fragment fragment);

        public abstract FragmentTransaction Replace(int containerViewId, Fragment fragment, string tag);

        public abstract FragmentTransaction Remove(Fragment fragment);

        public abstract FragmentTransaction Hide(Fragment fragment);

        public abstract FragmentTransaction Show(Fragment fragment);

        public abstract FragmentTransaction Detach(Fragment fragment);

        public abstract FragmentTransaction Attach(Fragment fragment);

        public abstract FragmentTransaction AddToBackStack(string name);

        public abstract FragmentTransaction SetCustomAnimations(int enter, int exit);

        public abstract FragmentTransaction SetCustomAnimations(int enter, int exit, int popEnter, int popExit);

        public abstract FragmentTransaction SetTransition(int transit);

        public abstract FragmentTransaction SetReorderingAllowed(bool reorderingAllowed);

        public abstract int Commit();

        public abstract int CommitAllowingStateLoss();

        public abstract void CommitNow();

        public abstract void CommitNowAllowingStateLoss();
    }

    /// <summary>One transaction: its operations, run in order and reversed when popped.</summary>
    sealed partial class BackStackRecord : FragmentTransaction, IBackStackEntry
    {
        enum Op { Add, Remove, Hide, Show }

        readonly FragmentManager _manager;
        readonly List<(Op op, Fragment fragment, int container, string tag)> _ops = new List<(Op, Fragment, int, string)>();
        readonly List<(Op op, Fragment fragment, int container, string tag)> _done = new List<(Op, Fragment, int, string)>();
        bool _committed;

        public BackStackRecord(FragmentManager manager) { _manager = manager; Id = -1; }

        public int Id { get; set; }

        public string Name { get; private set; }

        public bool Stacked { get; private set; }

        FragmentTransaction With(Op op, Fragment fragment, int container = 0, string tag = null)
        {
            _ops.Add((op, fragment, container, tag));
            return this;
        }

        public override FragmentTransaction Add(int containerViewId, Fragment fragment) => With(Op.Add, fragment, containerViewId);

        public override FragmentTransaction Add(int containerViewId, Fragment fragment, string tag) => With(Op.Add, fragment, containerViewId, tag);

        public override FragmentTransaction Add(Fragment fragment, string tag) => With(Op.Add, fragment, 0, tag);

        public override FragmentTransaction Replace(int containerViewId, Fragment fragment) => Replace(containerViewId, fragment, null);

        public override FragmentTransaction Replace(int containerViewId, Fragment fragment, string tag)
        {
            _ops.Add((Op.Remove, null, containerViewId, null));
            return With(Op.Add, fragment, containerViewId, tag);
        }

        public override FragmentTransaction Remove(Fragment fragment) => With(Op.Remove, fragment);

        public override FragmentTransaction Hide(Fragment fragment) => With(Op.Hide, fragment);

        public override FragmentTransaction Show(Fragment fragment) => With(Op.Show, fragment);

        /// <summary>
        /// Detach runs as a full remove here, so OnDestroy and OnDetach run and the fragment leaves
        /// the manager's list; in the support library a detached fragment only loses its view and
        /// stays in the manager.
        /// </summary>
        public override FragmentTransaction Detach(Fragment fragment) => With(Op.Remove, fragment);

        public override FragmentTransaction Attach(Fragment fragment) => With(Op.Add, fragment, fragment.ContainerId, fragment.Tag);

        public override FragmentTransaction AddToBackStack(string name)
        {
            Stacked = true;
            Name = name;
            return this;
        }

        /// <summary>
        /// The animation ids are dropped and nothing animates; the support library plays these
        /// animations when the transaction runs and when it is popped.
        /// </summary>
        public override FragmentTransaction SetCustomAnimations(int enter, int exit) => this;

        public override FragmentTransaction SetCustomAnimations(int enter, int exit, int popEnter, int popExit) => this;

        /// <summary>
        /// Transition and reordering settings are ignored here, unlike the support library, which
        /// applies them to how the transaction runs.
        /// </summary>
        public override FragmentTransaction SetTransition(int transit) => this;

        public override FragmentTransaction SetReorderingAllowed(bool reorderingAllowed) => this;

        int Enqueue(bool now)
        {
            if (_committed)
            {
                throw new InvalidOperationException("commit already called");
            }
            _committed = true;
            return _manager.Enqueue(this, now);
        }

        public override int Commit() => Enqueue(false);

        /// <summary>
        /// This is the same as Commit here, because no check is made for saved activity state; the
        /// support library's Commit throws when called after OnSaveInstanceState, and only this
        /// variant skips that check.
        /// </summary>
        public override int CommitAllowingStateLoss() => Enqueue(false);

        public override void CommitNow() => Enqueue(true);

        public override void CommitNowAllowingStateLoss() => Enqueue(true);

        internal void Execute()
        {
            foreach (var (op, fragment, container, tag) in _ops)
            {
                switch (op)
                {
                    case Op.Add:
                        _manager.Add(fragment, container, tag);
                        _done.Add((Op.Add, fragment, container, tag));
                        break;
                    case Op.Remove:
                        foreach (var removed in fragment != null ? new[] { fragment } : _manager.InContainer(container))
                        {
                            _done.Add((Op.Remove, removed, removed.ContainerId, removed.Tag));
                            _manager.Remove(removed);
                        }
                        break;
                    case Op.Hide:
                        _manager.SetHidden(fragment, true);
                        _done.Add((op, fragment, 0, null));
                        break;
                    case Op.Show:
                        _manager.SetHidden(fragment, false);
                        _done.Add((op, fragment, 0, null));
                        break;
                }
            }
        }

        internal void Reverse()
        {
            for (var i = _done.Count - 1; i >= 0; i--)
            {
                var (op, fragment, container, tag) = _done[i];
                switch (op)
                {
                    case Op.Add:
                        _manager.Remove(fragment);
                        break;
                    case Op.Remove:
                        _manager.Add(fragment, container, tag);
                        break;
                    case Op.Hide:
                        _manager.SetHidden(fragment, false);
                        break;
                    case Op.Show:
                        _manager.SetHidden(fragment, true);
                        break;
                }
            }
        }
    }

    /// <summary>A fragment shown as a dialog over its activity.</summary>
    public partial class DialogFragment : Fragment
    {
        bool _cancelable = true;
        bool _dismissing;

        public DialogFragment() { }

        protected DialogFragment(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Dialog Dialog { get; private set; }

        public virtual bool Cancelable
        {
            get => _cancelable;
            set
            {
                _cancelable = value;
                Dialog?.SetCancelable(value);
            }
        }

        public int Theme { get; private set; }

        /// <summary>
        /// Only the theme is kept; the style argument is ignored, while the support library uses it
        /// to choose dialog flags such as having no title.
        /// </summary>
        public void SetStyle(int style, int theme) => Theme = theme;

        public virtual Dialog OnCreateDialog(Bundle savedInstanceState) => new Dialog(Activity, Theme);

        public virtual void Show(FragmentManager manager, string tag) => manager.BeginTransaction().Add(this, tag).Commit();

        public virtual int Show(FragmentTransaction transaction, string tag) => transaction.Add(this, tag).Commit();

        public virtual void Dismiss()
        {
            if (_dismissing)
            {
                return;
            }
            _dismissing = true;
            try
            {
                Dialog?.Dismiss();
                FragmentManager?.BeginTransaction().Remove(this).CommitAllowingStateLoss();
            }
            finally
            {
                _dismissing = false;
            }
        }

        public virtual void OnCancel(IDialogInterface dialog) { }

        public virtual void OnDismiss(IDialogInterface dialog)
        {
            if (!_dismissing && IsAdded)
            {
                FragmentManager?.BeginTransaction().Remove(this).CommitAllowingStateLoss();
            }
        }

        internal override void CreateView(ViewGroup container)
        {
            Dialog = OnCreateDialog(null);
            Dialog.Owner = this;
            Dialog.SetCancelable(Cancelable);
            Dialog.SetOnCancelListener(new Listener(this));
            Dialog.SetOnDismissListener(new Listener(this));
            View = OnCreateView(LayoutInflater, null, null);
            if (View != null)
            {
                Dialog.SetContentView(View);
                OnViewCreated(View, null);
            }
            OnActivityCreated(null);
            Dialog.Show();
        }

        internal override void DestroyView()
        {
            if (Dialog != null)
            {
                _dismissing = true;
                Dialog.Dismiss();
                _dismissing = false;
            }
            base.DestroyView();
            Dialog = null;
        }

        sealed partial class Listener : Java.Lang.Object, IDialogInterfaceOnCancelListener, IDialogInterfaceOnDismissListener
        {
            readonly DialogFragment _owner;

            public Listener(DialogFragment owner) { _owner = owner; }

            public void OnCancel(IDialogInterface dialog) => _owner.OnCancel(dialog);

            public void OnDismiss(IDialogInterface dialog) => _owner.OnDismiss(dialog);
        }
    }
}

namespace Android.Support.V7.App
{
    public partial class ActionBar : Java.Lang.Object
    {
        public bool HomeAsUp { get; private set; }

        public bool Showing { get; private set; } = true;

        public string Title { get; set; }

        public float Elevation { get; set; }

        public void SetDisplayHomeAsUpEnabled(bool showHomeAsUp) => HomeAsUp = showHomeAsUp;

        /// <summary>
        /// Both of these setters have empty bodies and change nothing, while the library's
        /// ActionBar updates its display options.
        /// </summary>
        public void SetDisplayShowHomeEnabled(bool showHome) { }

        public void SetDisplayShowTitleEnabled(bool showTitle) { }

        public void Hide() => Showing = false;

        public void Show() => Showing = true;
    }

    public partial class AppCompatActivity : Android.Support.V4.App.FragmentActivity
    {
        public AppCompatActivity() { }

        protected AppCompatActivity(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public ActionBar SupportActionBar { get; private set; }

        internal Android.Support.V7.Widget.Toolbar SupportToolbar;

        public void SetSupportActionBar(Android.Support.V7.Widget.Toolbar toolbar)
        {
            SupportToolbar = toolbar;
            SupportActionBar = toolbar == null ? null : new ActionBar();
        }

        /// <summary>The toolbar's up arrow; with no parent activity named there is nowhere to go up to.</summary>
        public virtual bool OnSupportNavigateUp() => false;
    }

    public partial class AppCompatDialog : Dialog
    {
        public AppCompatDialog(Context context) : base(context) { }

        public AppCompatDialog(Context context, int theme) : base(context, theme) { }
    }

    public partial class AppCompatDialogFragment : Android.Support.V4.App.DialogFragment
    {
        public AppCompatDialogFragment() { }

        protected AppCompatDialogFragment(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public override Dialog OnCreateDialog(Bundle savedInstanceState) => new AppCompatDialog(Activity, Theme);
    }
}

namespace Android.Support.Design.Widget
{
    public partial class BottomSheetDialog : Android.Support.V7.App.AppCompatDialog
    {
        /// <summary>
        /// This is a plain AppCompatDialog here; the library's BottomSheetDialog puts its content
        /// view in a bottom sheet layout with its own behavior.
        /// </summary>
        public BottomSheetDialog(Context context) : base(context) { }

        public BottomSheetDialog(Context context, int theme) : base(context, theme) { }
    }

    public partial class BottomSheetDialogFragment : Android.Support.V7.App.AppCompatDialogFragment
    {
        public BottomSheetDialogFragment() { }

        protected BottomSheetDialogFragment(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public override Dialog OnCreateDialog(Bundle savedInstanceState) => new BottomSheetDialog(Activity, Theme);
    }

    /// <summary>The state of a bottom sheet; a state change is told to the callbacks.</summary>
    public partial class BottomSheetBehavior : Java.Lang.Object
    {
        public const int StateDragging = 1;
        public const int StateExpanded = 3;
        public const int StateCollapsed = 4;
        public const int StateHidden = 5;

        static readonly System.Runtime.CompilerServices.ConditionalWeakTable<View, BottomSheetBehavior> Behaviors =
            new System.Runtime.CompilerServices.ConditionalWeakTable<View, BottomSheetBehavior>();

        readonly List<BottomSheetCallback> _callbacks = new List<BottomSheetCallback>();
        View _sheet;
        int _state = StateCollapsed;

        /// <summary>
        /// Any view gets a behavior, made on the first call and kept for that view while the view
        /// lives; the library throws when the view is not a child of a CoordinatorLayout or has no
        /// BottomSheetBehavior set.
        /// </summary>
        public static BottomSheetBehavior From(View view) =>
            Behaviors.GetValue(view, v => new BottomSheetBehavior { _sheet = v });

        public int State
        {
            get => _state;
            // The new state is taken at once and the callbacks get only OnStateChanged, with no
            // settling step, and OnSlide is never called; the library animates the sheet to the
            // new state and reports the slide along the way.
            set
            {
                if (_state == value)
                {
                    return;
                }
                _state = value;
                foreach (var callback in _callbacks.ToList())
                {
                    callback.OnStateChanged(_sheet, value);
                }
            }
        }

        public void SetBottomSheetCallback(BottomSheetCallback callback)
        {
            _callbacks.Clear();
            if (callback != null)
            {
                _callbacks.Add(callback);
            }
        }

        public abstract partial class BottomSheetCallback : Java.Lang.Object
        {
            public abstract void OnSlide(View bottomSheet, float slideOffset);

            public abstract void OnStateChanged(View bottomSheet, int newState);
        }
    }
}

// Stand-in for the Android Support libraries' widgets and helpers (RecyclerView, ViewPager and its
// fragment adapter, TabLayout, BottomNavigationView, Toolbar, CardView, the AppCompat widgets,
// ViewCompat/ContextCompat/ActivityCompat, FileProvider, NotificationCompat): a plain stand-in of
// the device. RecyclerView asks its adapter for every row and asks again on each Notify call.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Graphics;
using Android.StandIn;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Android.Support.V7.Widget
{
    public partial class AppCompatTextView : TextView
    {
        public AppCompatTextView(Context context) : base(context) { }
        public AppCompatTextView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public AppCompatTextView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
    }

    public partial class AppCompatButton : Button
    {
        public AppCompatButton(Context context) : base(context) { }
        public AppCompatButton(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public AppCompatButton(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        protected AppCompatButton(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public partial class AppCompatImageView : ImageView
    {
        public AppCompatImageView(Context context) : base(context) { }
        public AppCompatImageView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public AppCompatImageView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        protected AppCompatImageView(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public partial class AppCompatImageButton : ImageButton
    {
        public AppCompatImageButton(Context context) : base(context) { }
        public AppCompatImageButton(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public AppCompatImageButton(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        protected AppCompatImageButton(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public partial class AppCompatRadioButton : RadioButton
    {
        public AppCompatRadioButton(Context context) : base(context) { }
        public AppCompatRadioButton(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public AppCompatRadioButton(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        protected AppCompatRadioButton(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public partial class CardView : FrameLayout
    {
        public CardView(Context context) : base(context) { }
        public CardView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected CardView(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public float Radius { get; set; }
    }

    /// <summary>A toolbar; its title is shown, and "up" on the device screen taps its up arrow.</summary>
    public partial class Toolbar : ViewGroup
    {
        public Toolbar(Context context) : base(context) { }
        public Toolbar(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected Toolbar(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public string Title { get; set; }

        public string Subtitle { get; set; }

        internal override void Describe(StringBuilder line)
        {
            base.Describe(line);
            if (!string.IsNullOrEmpty(Title))
            {
                line.Append(" \"").Append(Title).Append('"');
            }
            if ((Context as Android.Support.V7.App.AppCompatActivity)?.SupportActionBar?.HomeAsUp == true)
            {
                line.Append(" (up)");
            }
        }
    }

    /// <summary>A list: every row of the adapter is made and bound; Notify calls make them again.</summary>
    public partial class RecyclerView : ViewGroup
    {
        Adapter _adapter;
        LayoutManager _layout;
        readonly List<ViewHolder> _holders = new List<ViewHolder>();
        bool _layoutPending;

        public RecyclerView(Context context) : base(context) { }
        public RecyclerView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public RecyclerView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        protected RecyclerView(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public bool IsComputingLayout { get; private set; }

        /// <summary>
        /// Unlike the library's RecyclerView, which makes views only for visible rows and recycles
        /// them, this stub rebuilds every row on a posted relayout, so each row's ViewHolder is
        /// created and bound once per relayout.
        /// </summary>
        public virtual void SetAdapter(Adapter adapter)
        {
            _adapter?.Detach(this);
            _adapter = adapter;
            _adapter?.Attach(this);
            RequestRelayout();
        }

        public virtual void SetLayoutManager(LayoutManager layout)
        {
            _layout = layout;
            RequestRelayout();
        }

        internal void RequestRelayout()
        {
            if (_layoutPending)
            {
                return;
            }
            _layoutPending = true;
            Device.Loop.Post(Relayout);
        }

        void Relayout()
        {
            _layoutPending = false;
            RemoveAllViews();
            _holders.Clear();
            if (_adapter == null || _layout == null)
            {
                return;
            }
            IsComputingLayout = true;
            try
            {
                var count = _adapter.ItemCount;
                for (var position = 0; position < count; position++)
                {
                    var type = _adapter.GetItemViewType(position);
                    var holder = _adapter.OnCreateViewHolder(this, type);
                    holder.ItemViewType = type;
                    holder.AdapterPosition = position;
                    _holders.Add(holder);
                    AddView(holder.ItemView);
                    _adapter.OnBindViewHolder(holder, position);
                }
            }
            finally
            {
                IsComputingLayout = false;
            }
        }

        internal void Rebind(int start, int count)
        {
            Device.Loop.Post(() =>
            {
                if (_layoutPending)
                {
                    return;
                }
                IsComputingLayout = true;
                try
                {
                    for (var position = start; position < start + count && position < _holders.Count; position++)
                    {
                        _adapter.OnBindViewHolder(_holders[position], position);
                    }
                }
                finally
                {
                    IsComputingLayout = false;
                }
            });
        }

        public abstract partial class Adapter : Java.Lang.Object
        {
            readonly List<RecyclerView> _views = new List<RecyclerView>();

            protected Adapter() { }

            protected Adapter(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

            public abstract int ItemCount { get; }

            public virtual int GetItemViewType(int position) => 0;

            public abstract ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType);

            public abstract void OnBindViewHolder(ViewHolder holder, int position);

            public virtual void OnAttachedToRecyclerView(RecyclerView recyclerView) { }

            public virtual void OnDetachedFromRecyclerView(RecyclerView recyclerView) { }

            internal void Attach(RecyclerView view)
            {
                _views.Add(view);
                OnAttachedToRecyclerView(view);
            }

            internal void Detach(RecyclerView view)
            {
                _views.Remove(view);
                OnDetachedFromRecyclerView(view);
            }

            void Relayout() => _views.ForEach(v => v.RequestRelayout());

            public void NotifyDataSetChanged() => Relayout();

            /// <summary>
            /// Only already-made holders are bound again; the library can also animate the change,
            /// which this stub does not.
            /// </summary>
            public void NotifyItemChanged(int position) => _views.ForEach(v => v.Rebind(position, 1));

            /// <summary>
            /// The payload is dropped and the row is fully rebound, whereas the library passes
            /// payloads to the three-argument OnBindViewHolder.
            /// </summary>
            public void NotifyItemChanged(int position, Java.Lang.Object payload) => NotifyItemChanged(position);

            /// <summary>
            /// Inserted and removed ranges rebuild the whole list here, where the library shifts
            /// positions and animates only the affected rows.
            /// </summary>
            public void NotifyItemRangeInserted(int positionStart, int itemCount) => Relayout();

            public void NotifyItemRangeRemoved(int positionStart, int itemCount) => Relayout();
        }

        public abstract partial class ViewHolder : Java.Lang.Object
        {
            protected ViewHolder(View itemView) { ItemView = itemView; }

            protected ViewHolder(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

            public View ItemView { get; }

            public int AdapterPosition { get; internal set; } = -1;

            public int ItemViewType { get; internal set; }
        }

        public abstract partial class LayoutManager : Java.Lang.Object
        {
            protected LayoutManager() { }

            protected LayoutManager(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

            public virtual bool SupportsPredictiveItemAnimations() => false;

            public virtual bool CanScrollVertically() => false;

            public virtual bool CanScrollHorizontally() => false;
        }
    }

    public partial class LinearLayoutManager : RecyclerView.LayoutManager
    {
        public const int Horizontal = 0;
        public const int Vertical = 1;

        public LinearLayoutManager(Context context) : this(context, Vertical, false) { }

        /// <summary>
        /// reverseLayout is ignored in this stub, while the library's LinearLayoutManager lays rows
        /// out from the end when it is true.
        /// </summary>
        public LinearLayoutManager(Context context, int orientation, bool reverseLayout)
        {
            Orientation = orientation;
        }

        protected LinearLayoutManager(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public int Orientation { get; set; }

        public override bool CanScrollVertically() => Orientation == Vertical;

        public override bool CanScrollHorizontally() => Orientation == Horizontal;
    }
}

namespace Android.Support.V4.View
{
    public static partial class ViewCompat
    {
        public static void SetElevation(Android.Views.View view, float elevation) => view.Elevation = elevation;

        public static float GetElevation(Android.Views.View view) => view.Elevation;
    }

    public abstract partial class PagerAdapter : Java.Lang.Object
    {
        internal ViewPager Pager;

        protected PagerAdapter() { }

        protected PagerAdapter(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public abstract int Count { get; }

        public abstract bool IsViewFromObject(Android.Views.View view, Java.Lang.Object @object);

        public virtual Java.Lang.Object InstantiateItem(ViewGroup container, int position) => throw new NotSupportedException("Required method InstantiateItem was not overridden");

        public virtual void DestroyItem(ViewGroup container, int position, Java.Lang.Object @object) { }

        public virtual void StartUpdate(ViewGroup container) { }

        public virtual void FinishUpdate(ViewGroup container) { }

        public virtual void SetPrimaryItem(ViewGroup container, int position, Java.Lang.Object @object) { }

        public virtual int GetItemPosition(Java.Lang.Object @object) => -1;

        public virtual Java.Lang.ICharSequence GetPageTitleFormatted(int position) => null;

        public void NotifyDataSetChanged() => Pager?.Populate(true);
    }

    /// <summary>Pages: the adapter makes the current page; a tab or "swipe" makes another current.</summary>
    public partial class ViewPager : ViewGroup
    {
        PagerAdapter _adapter;
        int _current;
        readonly Dictionary<int, Java.Lang.Object> _items = new Dictionary<int, Java.Lang.Object>();
        readonly List<IOnPageChangeListener> _listeners = new List<IOnPageChangeListener>();

        public ViewPager(Context context) : base(context) { }
        public ViewPager(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected ViewPager(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public interface IOnPageChangeListener
        {
            void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels);

            void OnPageSelected(int position);

            void OnPageScrollStateChanged(int state);
        }

        internal event Action Changed;

        public PagerAdapter Adapter
        {
            get => _adapter;
            set
            {
                if (_adapter != null)
                {
                    _adapter.StartUpdate(this);
                    foreach (var item in _items)
                    {
                        _adapter.DestroyItem(this, item.Key, item.Value);
                    }
                    _adapter.FinishUpdate(this);
                    _items.Clear();
                    _adapter.Pager = null;
                }
                _adapter = value;
                _current = 0;
                if (_adapter != null)
                {
                    _adapter.Pager = this;
                    Device.Loop.Post(() => Populate(false));
                }
                Changed?.Invoke();
            }
        }

        public int CurrentItem
        {
            get => _current;
            set => SetCurrentItem(value, true);
        }

        /// <summary>
        /// Out-of-range items are ignored here, unlike the library's ViewPager, which clamps them
        /// to the first or last page; smoothScroll is also ignored, since nothing animates.
        /// </summary>
        public void SetCurrentItem(int item, bool smoothScroll)
        {
            if (_adapter == null || item < 0 || item >= _adapter.Count || item == _current)
            {
                return;
            }
            _current = item;
            Populate(false);
            foreach (var listener in _listeners.ToList())
            {
                listener.OnPageSelected(item);
            }
            Changed?.Invoke();
        }

        /// <summary>Keeps the current page made and every other page destroyed.</summary>
        internal void Populate(bool changed)
        {
            if (_adapter == null)
            {
                return;
            }
            _adapter.StartUpdate(this);
            foreach (var item in _items.ToList())
            {
                if (item.Key != _current || (changed && _adapter.GetItemPosition(item.Value) == -2))
                {
                    _adapter.DestroyItem(this, item.Key, item.Value);
                    _items.Remove(item.Key);
                }
            }
            if (_current < _adapter.Count && !_items.ContainsKey(_current))
            {
                _items[_current] = _adapter.InstantiateItem(this, _current);
            }
            if (_items.TryGetValue(_current, out var primary))
            {
                _adapter.SetPrimaryItem(this, _current, primary);
            }
            _adapter.FinishUpdate(this);
            Changed?.Invoke();
        }

        internal override void Describe(StringBuilder line)
        {
            base.Describe(line);
            if (_adapter != null)
            {
                line.Append(" page ").Append(_current + 1).Append('/').Append(_adapter.Count);
            }
        }
    }
}

namespace Android.Support.V4.App
{
    /// <summary>Pages made of fragments, added to the pager's container id as they become current.</summary>
    public abstract partial class FragmentStatePagerAdapter : Android.Support.V4.View.PagerAdapter
    {
        readonly FragmentManager _manager;
        readonly Dictionary<int, Fragment> _fragments = new Dictionary<int, Fragment>();
        FragmentTransaction _transaction;

        protected FragmentStatePagerAdapter(FragmentManager fm) { _manager = fm; }

        protected FragmentStatePagerAdapter(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public abstract Fragment GetItem(int position);

        public override Java.Lang.Object InstantiateItem(ViewGroup container, int position)
        {
            if (_fragments.TryGetValue(position, out var existing))
            {
                return existing;
            }
            var fragment = GetItem(position);
            _transaction = _transaction ?? _manager.BeginTransaction();
            _transaction.Add(container.Id, fragment);
            _fragments[position] = fragment;
            return fragment;
        }

        /// <summary>
        /// The removed fragment's state is discarded, whereas the library's
        /// FragmentStatePagerAdapter saves it and hands it back when the page is made again.
        /// </summary>
        public override void DestroyItem(ViewGroup container, int position, Java.Lang.Object @object)
        {
            _transaction = _transaction ?? _manager.BeginTransaction();
            _transaction.Remove((Fragment)@object);
            _fragments.Remove(position);
        }

        public override void FinishUpdate(ViewGroup container)
        {
            var transaction = _transaction;
            _transaction = null;
            transaction?.CommitNowAllowingStateLoss();
        }

        public override bool IsViewFromObject(Android.Views.View view, Java.Lang.Object @object) => ((Fragment)@object).View == view;
    }

    public static partial class ActivityCompat
    {
        public static void RequestPermissions(Activity activity, string[] permissions, int requestCode) => activity.RequestPermissions(permissions, requestCode);
    }

    public static partial class NotificationCompat
    {
        public partial class Builder : Java.Lang.Object
        {
            readonly Notification _notification = new Notification();

            public Builder(Context context) { }

            public Builder(Context context, string channelId) { _notification.ChannelId = channelId; }

            public Builder SetContentTitle(string title) { _notification.ContentTitle = title; return this; }

            public Builder SetContentText(string text) { _notification.ContentText = text; return this; }

            public Builder SetContentIntent(PendingIntent intent) { _notification.ContentIntent = intent; return this; }

            public Builder SetAutoCancel(bool autoCancel) { _notification.AutoCancel = autoCancel; return this; }

            /// <summary>
            /// Each call returns the same Notification instance, so later setter calls also change
            /// notifications built earlier.
            /// </summary>
            public Notification Build() => _notification;
        }
    }

    public partial class NotificationManagerCompat : Java.Lang.Object
    {
        public static NotificationManagerCompat From(Context context) => new NotificationManagerCompat();

        public void Notify(int id, Notification notification) => Device.Notify(id, notification);
    }
}

namespace Android.Support.V4.Content
{
    public static partial class ContextCompat
    {
        public static Permission CheckSelfPermission(Context context, string permission) =>
            Device.IsGranted(permission) ? Permission.Granted : Permission.Denied;

        public static int GetColor(Context context, int id) => context.GetColor(id);

        public static Android.Graphics.Drawables.Drawable GetDrawable(Context context, int id) => context.Resources.GetDrawable(id);
    }

    public partial class FileProvider : Java.Lang.Object
    {
        /// <summary>A content uri naming the file by its place in the device folder.</summary>
        public static Android.Net.Uri GetUriForFile(Context context, string authority, Java.IO.File file) =>
            Android.Net.Uri.Parse("content://" + authority + "/" + Path.GetRelativePath(Device.Folder, file.AbsolutePath).Replace('\\', '/'));
    }
}

namespace Android.Support.Design.Widget
{
    /// <summary>Tabs of a view pager; tapping "tab N" makes page N current.</summary>
    public partial class TabLayout : LinearLayout
    {
        Android.Support.V4.View.ViewPager _pager;

        public TabLayout(Context context) : base(context) { }
        public TabLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected TabLayout(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public void SetupWithViewPager(Android.Support.V4.View.ViewPager viewPager) => SetupWithViewPager(viewPager, true);

        /// <summary>
        /// autoRefresh is ignored; the tabs are rebuilt on every Changed event of the pager.
        /// </summary>
        public void SetupWithViewPager(Android.Support.V4.View.ViewPager viewPager, bool autoRefresh)
        {
            _pager = viewPager;
            viewPager.Changed += MakeTabs;
            MakeTabs();
        }

        void MakeTabs()
        {
            RemoveAllViews();
            var adapter = _pager?.Adapter;
            for (var i = 0; adapter != null && i < adapter.Count; i++)
            {
                var page = i;
                var title = adapter.GetPageTitleFormatted(i)?.ToString();
                // A page with no title gets "tab N" here, whereas the library's TabLayout would
                // show an empty tab.
                var tab = new TextView(Context) { Text = string.IsNullOrEmpty(title) ? "tab " + (i + 1) : title, Selected = i == _pager.CurrentItem };
                tab.Click += (s, e) => _pager.CurrentItem = page;
                AddView(tab);
            }
        }
    }

    /// <summary>The bottom navigation bar: its menu items are views that select the item when tapped.</summary>
    public partial class BottomNavigationView : FrameLayout
    {
        readonly Menu _menu = new Menu();
        IOnNavigationItemSelectedListener _listener;

        public BottomNavigationView(Context context) : base(context) { _menu.ItemAdded = AddItemView; }
        public BottomNavigationView(Context context, IAttributeSet attrs) : this(context) { }
        protected BottomNavigationView(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { _menu.ItemAdded = AddItemView; }

        public interface IOnNavigationItemSelectedListener
        {
            bool OnNavigationItemSelected(IMenuItem item);
        }

        public IMenu Menu => _menu;

        public ColorStateList ItemIconTintList { get; set; }

        public void SetOnNavigationItemSelectedListener(IOnNavigationItemSelectedListener listener) => _listener = listener;

        void AddItemView(MenuItem item)
        {
            var view = new ItemView(Context, item) { Id = item.ItemId };
            view.Click += (s, e) => Select(item);
            AddView(view);
        }

        void Select(MenuItem item)
        {
            if (_listener == null || _listener.OnNavigationItemSelected(item))
            {
                foreach (var other in _menu.Items)
                {
                    other.SetChecked(other == item);
                }
            }
        }

        internal override Android.Views.View CreateForLookup(int id, Type type) => Find(id) ?? Find(_menu.FindItem(id).ItemId);

        sealed partial class ItemView : FrameLayout
        {
            readonly MenuItem _item;

            public ItemView(Context context, MenuItem item) : base(context) { _item = item; }

            internal override void Describe(StringBuilder line)
            {
                line.Append("item #").Append(Device.IdName(Id)).Append(" \"").Append(_item.Title).Append('"');
                if (_item.IsChecked)
                {
                    line.Append(" (selected)");
                }
            }

            internal override string TapText => _item.Title;
        }
    }
}

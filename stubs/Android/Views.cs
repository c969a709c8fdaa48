// Stand-in for Android.Views (View, ViewGroup, LayoutInflater, Window, menus): a plain stand-in of
// the device. Views keep their state and form a tree; no layout XML is read: a layout is an empty
// container, and FindViewById makes a view of the asked type the first time an id is looked up in it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.StandIn;
using Android.Util;
using Android.Views;

namespace Android.Views
{
    public enum ViewStates { Visible = 0, Invisible = 4, Gone = 8 }

    [Flags]
    public enum SoftInput { StateUnspecified = 0, AdjustResize = 16, AdjustPan = 32, AdjustNothing = 48, StateHidden = 2, StateAlwaysHidden = 3 }

    public interface IViewParent { }

    public partial class ContextThemeWrapper : ContextWrapper
    {
        /// <summary>
        /// themeResId is ignored here, so the wrapper adds no theme to its base context, where
        /// Android applies that theme to the context it wraps.
        /// </summary>
        public ContextThemeWrapper(Context baseContext, int themeResId) : base(baseContext) { }
    }

    /// <summary>A view: its state, listeners and place in the tree.</summary>
    public partial class View : Java.Lang.Object
    {
        IOnClickListener _clickListener;
        ViewStates _visibility;

        public View(Context context) { Context = context; }

        /// <summary>
        /// The attribute set and style arguments of these constructors are dropped in this stub,
        /// where Android reads the view's XML attributes and styles from them.
        /// </summary>
        public View(Context context, IAttributeSet attrs) : this(context) { }

        public View(Context context, IAttributeSet attrs, int defStyleAttr) : this(context) { }

        public View(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : this(context) { }

        public Context Context { get; internal set; }

        public Resources Resources => Context?.Resources ?? Resources.System;

        public int Id { get; set; } = -1;

        public IViewParent Parent { get; internal set; }

        public virtual ViewStates Visibility
        {
            get => _visibility;
            set => _visibility = value;
        }

        public bool IsShown => Visibility == ViewStates.Visible && (!(Parent is View parent) || parent.IsShown);

        public virtual bool Enabled { get; set; } = true;

        public bool Selected { get; set; }

        public Java.Lang.Object Tag { get; set; }

        public string ContentDescription { get; set; }

        public ViewGroup.LayoutParams LayoutParameters { get; set; }

        public float Elevation { get; set; }

        public float Alpha { get; set; } = 1f;

        public ViewOutlineProvider OutlineProvider { get; set; }

        public virtual ColorStateList BackgroundTintList { get; set; }

        public Drawable Background { get; set; }

        public Android.Animation.StateListAnimator StateListAnimator { get; set; }

        /// <summary>
        /// Android gives the width laid out on screen, which is 0 before layout. Here it is a
        /// positive LayoutParameters.Width, else the display width, so MatchParent (-1) and
        /// WrapContent (-2) both give the full display width.
        /// </summary>
        public int Width => LayoutParameters?.Width > 0 ? LayoutParameters.Width : Resources.DisplayMetrics.WidthPixels;

        /// <summary>
        /// This is not a laid-out size either: without a positive LayoutParameters.Height it is 48
        /// density-independent pixels, which is 96 at a density of 2.
        /// </summary>
        public int Height => LayoutParameters?.Height > 0 ? LayoutParameters.Height : (int)(48 * Resources.DisplayMetrics.Density);

        protected int SuggestedMinimumWidth => 0;

        protected int SuggestedMinimumHeight => 0;

        public Android.Views.Animations.Animation Animation { get; private set; }

        public event EventHandler Click;

        public bool HasOnClickListeners => _clickListener != null || Click != null;

        public void SetOnClickListener(IOnClickListener listener)
        {
            _clickListener = listener;
        }

        public virtual bool PerformClick()
        {
            if (!HasOnClickListeners)
            {
                return false;
            }
            _clickListener?.OnClick(this);
            Click?.Invoke(this, EventArgs.Empty);
            return true;
        }

        public void SetBackgroundColor(Color color) => Background = new ColorDrawable(color);

        public void SetBackgroundResource(int resid) => Background = new Drawable { ResourceId = resid };

        public void SetBackground(Drawable background) => Background = background;

        public void SetClipToOutline(bool clipToOutline) { }

        /// <summary>
        /// Padding is not stored in this stub, while Android keeps it and uses it in layout.
        /// </summary>
        public void SetPadding(int left, int top, int right, int bottom) { }

        public void StartAnimation(Android.Views.Animations.Animation animation) => Animation = animation;

        public void Invalidate() { }

        /// <summary>
        /// This is always null here, where Android gives the window's token once the view is
        /// attached.
        /// </summary>
        public Android.OS.IBinder WindowToken => null;

        public bool Post(Action action)
        {
            Device.Loop.Post(action);
            return true;
        }

        protected virtual void OnDraw(Canvas canvas) { }

        /// <summary>
        /// Android measures from the suggested minimum and the spec's mode, and
        /// SetMeasuredDimension stores the result; here the raw specs are passed on and nothing is
        /// kept.
        /// </summary>
        protected virtual void OnMeasure(int widthMeasureSpec, int heightMeasureSpec) => SetMeasuredDimension(widthMeasureSpec, heightMeasureSpec);

        protected void SetMeasuredDimension(int measuredWidth, int measuredHeight) { }

        /// <summary>
        /// A measure spec is taken as a plain size here: a positive spec is returned as it stands,
        /// without Android's decoding of its mode and size.
        /// </summary>
        public static int GetDefaultSize(int size, int measureSpec) => measureSpec > 0 ? measureSpec : size;

        /// <summary>
        /// Android returns null for an id that is not in the tree; here a container without that id
        /// makes a view under it and adds it.
        /// </summary>
        public View FindViewById(int id) => Find(id) ?? (this as ViewGroup)?.CreateForLookup(id, typeof(View));

        /// <summary>
        /// Finds the view with this id below this one; the first lookup of an id in a container makes
        /// a view of the asked type there, as a layout would have held it.
        /// </summary>
        public T FindViewById<T>(int id) where T : View
        {
            var found = Find(id);
            if (found is T view)
            {
                return view;
            }
            if (found != null)
            {
                if (found.GetType() == typeof(View) || typeof(T).IsSubclassOf(found.GetType()))
                {
                    return (T)found.ReplaceWith(typeof(T));
                }
                throw new InvalidCastException($"view {Device.IdName(id)} is a {found.GetType().Name}, not a {typeof(T).Name}");
            }
            return (T)(this as ViewGroup)?.CreateForLookup(id, typeof(T));
        }

        internal virtual View Find(int id) => Id == id ? this : null;

        View ReplaceWith(Type type)
        {
            var view = Device.CreateView(type, Context, Id);
            view.Visibility = Visibility;
            view.Enabled = Enabled;
            view.LayoutParameters = LayoutParameters;
            view._clickListener = _clickListener;
            view.Click = Click;
            if (this is ViewGroup oldGroup && view is ViewGroup newGroup)
            {
                foreach (var child in oldGroup.Children.ToList())
                {
                    oldGroup.RemoveView(child);
                    newGroup.AddView(child);
                }
            }
            if (Parent is ViewGroup parent)
            {
                parent.ReplaceChild(this, view);
            }
            return view;
        }

        /// <summary>One line of the device screen for this view.</summary>
        internal virtual void Describe(StringBuilder line)
        {
            line.Append(GetType().Name);
            if (Id != -1)
            {
                line.Append(" #").Append(Device.IdLabel(this));
            }
        }

        /// <summary>The flags shown after a view on the screen.</summary>
        internal string Flags()
        {
            var flags = new List<string>();
            if (Visibility != ViewStates.Visible)
            {
                flags.Add(Visibility.ToString().ToLowerInvariant());
            }
            if (!Enabled)
            {
                flags.Add("disabled");
            }
            return flags.Count == 0 ? "" : " [" + string.Join(", ", flags) + "]";
        }

        /// <summary>The text a tap by text matches.</summary>
        internal virtual string TapText => ContentDescription;
    }

    /// <summary>A view holding children.</summary>
    public partial class ViewGroup : View, IViewParent
    {
        readonly List<View> _children = new List<View>();

        public ViewGroup(Context context) : base(context) { }

        public ViewGroup(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public ViewGroup(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }


        internal IReadOnlyList<View> Children => _children;

        public int ChildCount => _children.Count;

        public View GetChildAt(int index) => index >= 0 && index < _children.Count ? _children[index] : null;

        public virtual void AddView(View child) => AddView(child, -1);

        public virtual void AddView(View child, int index)
        {
            (child.Parent as ViewGroup)?.RemoveView(child);
            if (child.LayoutParameters == null || child.LayoutParameters.GetType() == typeof(LayoutParams))
            {
                child.LayoutParameters = GenerateDefaultLayoutParams(child.LayoutParameters);
            }
            child.Parent = this;
            if (index < 0 || index > _children.Count)
            {
                _children.Add(child);
            }
            else
            {
                _children.Insert(index, child);
            }
        }

        public virtual void AddView(View child, LayoutParams layoutParams)
        {
            child.LayoutParameters = layoutParams;
            AddView(child);
        }

        public virtual void AddView(View child, int width, int height) => AddView(child, new LayoutParams(width, height));

        public virtual void RemoveView(View view)
        {
            if (_children.Remove(view))
            {
                view.Parent = null;
            }
        }

        public virtual void RemoveAllViews()
        {
            foreach (var child in _children)
            {
                child.Parent = null;
            }
            _children.Clear();
        }

        internal void ReplaceChild(View old, View replacement)
        {
            var index = _children.IndexOf(old);
            RemoveView(old);
            AddView(replacement, index);
        }

        protected virtual LayoutParams GenerateDefaultLayoutParams(LayoutParams from) =>
            from ?? new LayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent);

        internal override View Find(int id)
        {
            if (Id == id)
            {
                return this;
            }
            foreach (var child in _children)
            {
                var found = child.Find(id);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        /// <summary>Makes the view a layout would have held under this id, as the last child.</summary>
        internal virtual View CreateForLookup(int id, Type type)
        {
            var view = Device.CreateView(type, Context, id);
            AddView(view);
            return view;
        }

        public partial class LayoutParams : Java.Lang.Object
        {
            public const int MatchParent = -1;
            public const int WrapContent = -2;

            public LayoutParams(int width, int height)
            {
                Width = width;
                Height = height;
            }

            public LayoutParams(LayoutParams source) : this(source.Width, source.Height) { }

            public int Width { get; set; }

            public int Height { get; set; }
        }

        public partial class MarginLayoutParams : LayoutParams
        {
            public MarginLayoutParams(int width, int height) : base(width, height) { }

            public MarginLayoutParams(LayoutParams source) : base(source) { }
        }
    }

    public partial class LayoutInflater : Java.Lang.Object
    {
        readonly Context _context;

        LayoutInflater(Context context) { _context = context; }

        public Context Context => _context;

        public static LayoutInflater From(Context context) => new LayoutInflater(context);

        public View Inflate(int resource, ViewGroup root) => Inflate(resource, root, root != null);

        /// <summary>Gives the container of the layout; the views in it are made as they are looked up.</summary>
        public View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            // No layout resource is read: Android inflates the views of the XML, while this gives
            // an empty LayoutRoot.
            var layout = new LayoutRoot(_context, resource);
            if (root != null && attachToRoot)
            {
                root.AddView(layout);
                return root;
            }
            return layout;
        }
    }

    public abstract partial class ViewOutlineProvider : Java.Lang.Object
    {
        /// <summary>
        /// This is null in this stub; Android gives a provider that outlines the view by its
        /// background.
        /// </summary>
        public static ViewOutlineProvider Background => null;

        public abstract void GetOutline(View view, Outline outline);
    }

    public partial class WindowManagerLayoutParams : ViewGroup.LayoutParams
    {
        public WindowManagerLayoutParams() : base(-1, -1) { }
    }

    public partial class Window : Java.Lang.Object
    {
        readonly object _owner;

        internal Window(object owner) { _owner = owner; }

        public WindowManagerLayoutParams Attributes { get; set; } = new WindowManagerLayoutParams();

        public View DecorView => (_owner as Android.App.Activity)?.ContentView() ?? (View)(_owner as Android.App.Dialog)?.ContentView();

        public void SetSoftInputMode(SoftInput mode) { }

        public void SetLayout(int width, int height)
        {
            Attributes.Width = width;
            Attributes.Height = height;
        }

        public View FindViewById(int id) => DecorView?.FindViewById(id);

        public T FindViewById<T>(int id) where T : View => DecorView?.FindViewById<T>(id);
    }

    public interface IWindowManager
    {
        Display DefaultDisplay { get; }
    }

    public partial class Display : Java.Lang.Object
    {
        public void GetMetrics(DisplayMetrics outMetrics)
        {
            var metrics = Resources.System.DisplayMetrics;
            outMetrics.WidthPixels = metrics.WidthPixels;
            outMetrics.HeightPixels = metrics.HeightPixels;
            outMetrics.Density = metrics.Density;
            outMetrics.ScaledDensity = metrics.ScaledDensity;
        }
    }

    public interface IMenuItem
    {
        int ItemId { get; }

        string Title { get; }

        bool IsChecked { get; }

        IMenuItem SetTitle(string title);

        IMenuItem SetChecked(bool @checked);
    }

    public interface IMenu
    {
        int Size();

        IMenuItem GetItem(int index);

        IMenuItem FindItem(int id);

        IMenuItem Add(int groupId, int itemId, int order, string title);

        void Clear();
    }
}

namespace Android.Views.InputMethods
{
    [Flags]
    public enum HideSoftInputFlags { None = 0, ImplicitOnly = 1, NotAlways = 2 }

    /// <summary>The soft keyboard; the stand-in device has none on screen, so hiding it always succeeds.</summary>
    public partial class InputMethodManager : Java.Lang.Object
    {
        public bool HideSoftInputFromWindow(Android.OS.IBinder windowToken, HideSoftInputFlags flags) => true;
    }
}

namespace Android
{
    public sealed partial class Resource
    {
        public sealed partial class Id
        {
            public const int Content = 16908290;
            public const int Home = 16908332;
        }
    }
}

namespace Android.StandIn
{
    /// <summary>The container a layout id stands for: its views are made as they are looked up.</summary>
    public partial class LayoutRoot : Android.Widget.FrameLayout
    {
        public LayoutRoot(Context context, int layoutId) : base(context) { LayoutId = layoutId; }

        public int LayoutId { get; }

        internal override void Describe(StringBuilder line) => line.Append("layout ").Append(Device.ResourceName("Layout", LayoutId) ?? LayoutId.ToString());
    }

    /// <summary>The content view of an activity or dialog (android.R.id.content).</summary>
    public partial class ContentFrame : Android.Widget.FrameLayout
    {
        public ContentFrame(Context context) : base(context) { Id = Android.Resource.Id.Content; }

        public void SetLayout(int layoutId) => SetView(new LayoutRoot(Context, layoutId));

        public void SetView(View view)
        {
            RemoveAllViews();
            AddView(view);
        }

        internal override View CreateForLookup(int id, Type type) =>
            GetChildAt(0) is ViewGroup layout ? layout.CreateForLookup(id, type) : base.CreateForLookup(id, type);

        internal override void Describe(StringBuilder line) => line.Append("content");
    }

    /// <summary>A menu whose items are made the first time their id is asked for.</summary>
    public partial class Menu : Java.Lang.Object, Android.Views.IMenu
    {
        readonly List<MenuItem> _items = new List<MenuItem>();

        internal Action<MenuItem> ItemAdded;

        public IReadOnlyList<MenuItem> Items => _items;

        public int Size() => _items.Count;

        public Android.Views.IMenuItem GetItem(int index) => _items[index];

        /// <summary>
        /// Android's FindItem returns null for an id not in the menu; here a new untitled item with
        /// that id is added.
        /// </summary>
        public Android.Views.IMenuItem FindItem(int id) => _items.FirstOrDefault(i => i.ItemId == id) ?? (MenuItem)Add(0, id, _items.Count, null);

        public Android.Views.IMenuItem Add(int groupId, int itemId, int order, string title)
        {
            var item = new MenuItem(itemId) { Title = title };
            _items.Add(item);
            ItemAdded?.Invoke(item);
            return item;
        }

        public void Clear() => _items.Clear();
    }

    public partial class MenuItem : Java.Lang.Object, Android.Views.IMenuItem
    {
        internal MenuItem(int id) { ItemId = id; }

        public int ItemId { get; }

        public string Title { get; internal set; }

        public bool IsChecked { get; private set; }

        public Android.Views.IMenuItem SetTitle(string title) { Title = title; return this; }

        public Android.Views.IMenuItem SetChecked(bool @checked) { IsChecked = @checked; return this; }
    }
}

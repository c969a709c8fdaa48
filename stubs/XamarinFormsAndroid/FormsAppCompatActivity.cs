// Stand-in for Xamarin.Forms.Platform.Android's FormsAppCompatActivity: a plain stand-in of the
// renderer. LoadApplication shows the Forms app's MainPage (or its top modal page) on the stand-in
// device: the screen is the page's element tree, taps go to buttons and tap gestures (found by
// name, text, image file or, failing those, type), typing to entries; exported
// renderers and effects are attached to the elements; alerts show as dialogs.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using Android.OS;
using Android.StandIn;
using Xamarin.Forms.Internals;
using AndroidDevice = Android.StandIn.Device;

namespace Xamarin.Forms.Platform.Android
{
    public partial class FormsAppCompatActivity : global::Android.Support.V7.App.AppCompatActivity, IScreenContent
    {
        readonly ConditionalWeakTable<Element, object> _rendered = new ConditionalWeakTable<Element, object>();
        Xamarin.Forms.Application _application;
        Page _shown;
        Page _visible;
        bool _started;

        public FormsAppCompatActivity() { }

        protected FormsAppCompatActivity(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        protected void LoadApplication(Xamarin.Forms.Application application)
        {
            _application = application ?? throw new ArgumentNullException(nameof(application));
            Xamarin.Forms.Application.Current = application;
            application.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == nameof(Xamarin.Forms.Application.MainPage))
                {
                    AndroidDevice.Loop.Post(ShowPage);
                }
            };
            application.ModalPushed += (s, e) => AndroidDevice.Loop.Post(ShowPage);
            application.ModalPopped += (s, e) => AndroidDevice.Loop.Post(ShowPage);
            // DisplayAlert and DisplayActionSheet reach the activity through these MessagingCenter
            // subscriptions, and this stub answers them with its own plain dialog: a title, a
            // message and one button per choice. Xamarin.Forms shows an Android AlertDialog
            // instead.
            MessagingCenter.Subscribe<Page, AlertArguments>(this, Page.AlertSignalName, (page, args) => ShowAlert(page, args));
            MessagingCenter.Subscribe<Page, ActionSheetArguments>(this, Page.ActionSheetSignalName, (page, args) => ShowActionSheet(page, args));
            ShowPage();
        }

        protected override void OnStart()
        {
            base.OnStart();
            if (!_started)
            {
                _started = true;
                _application?.SendStart();
            }
            else
            {
                _application?.SendResume();
            }
        }

        protected override void OnStop()
        {
            base.OnStop();
            _application?.SendSleep();
        }

        protected override void OnDestroy()
        {
            MessagingCenter.Unsubscribe<Page, AlertArguments>(this, Page.AlertSignalName);
            MessagingCenter.Unsubscribe<Page, ActionSheetArguments>(this, Page.ActionSheetSignalName);
            base.OnDestroy();
        }

        public override void OnBackPressed()
        {
            if (_shown?.SendBackButtonPressed() == true)
            {
                return;
            }
            base.OnBackPressed();
        }

        /// <summary>The page on screen: the top modal page, else the main page.</summary>
        Page Root => _application == null ? null : _application.MainPage?.Navigation.ModalStack.LastOrDefault() ?? _application.MainPage;

        void ShowPage()
        {
            var root = Root;
            if (root == _shown)
            {
                return;
            }
            _shown?.SendDisappearing();
            _shown = root;
            if (root != null)
            {
                root.IsPlatformEnabled = true;
                Attach(root);
                root.SendAppearing();
                _visible = Visible(root);
                if (root is NavigationPage navigation)
                {
                    navigation.Pushed += (s, e) => ShowPushedOrPopped();
                    navigation.Popped += (s, e) => ShowPushedOrPopped();
                    navigation.PoppedToRoot += (s, e) => ShowPushedOrPopped();
                }
            }
        }

        /// <summary>A page pushed on or popped off the shown navigation page appears, and the one it covered or uncovered disappears.</summary>
        void ShowPushedOrPopped()
        {
            var visible = _shown == null ? null : Visible(_shown);
            if (visible != _visible)
            {
                _visible?.SendDisappearing();
                _visible = visible;
                visible?.SendAppearing();
            }
        }

        static Page Visible(Page page) => page switch
        {
            NavigationPage navigation when navigation.CurrentPage != null => Visible(navigation.CurrentPage),
            FlyoutPage flyout when flyout.Detail != null => Visible(flyout.Detail),
            TabbedPage tabs when tabs.CurrentPage != null => Visible(tabs.CurrentPage),
            _ => page,
        };

        /// <summary>An element's children; a list view's are its rows, made from its items and template.</summary>
        static IEnumerable<Element> Children(Element element) => element is ListView list
            ? ((ITemplatedItemsView<Cell>)list).TemplatedItems
            : ((IElementController)element).LogicalChildren;

        /// <summary>Gives each element its exported renderer (or a plain one when it has effects), once.</summary>
        void Attach(Element element)
        {
            if (element is VisualElement visual)
            {
                visual.IsPlatformEnabled = true;
                if (!_rendered.TryGetValue(element, out _))
                {
                    var renderer = Registrar.Registered.GetHandlerForObject<IVisualElementRenderer>(element, this);
                    // Xamarin.Forms gives every element without an exported renderer a default
                    // renderer. This stub gives a plain ViewRenderer only to a View that has
                    // effects. Any other element gets a bare object as its entry, so it has no
                    // native view.
                    if (renderer == null && element.Effects.Count > 0 && element is View)
                    {
                        renderer = new ViewRenderer(this);
                    }
                    _rendered.Add(element, renderer ?? new object());
                    renderer?.SetElement(visual);
                }
            }
            foreach (var child in Children(element).ToList())
            {
                Attach(child);
            }
        }

        // ---- the screen

        static string Text(Element element) => element switch
        {
            Button button => button.Text,
            Label label => label.FormattedText?.ToString() ?? label.Text,
            Entry entry => entry.Text,
            Editor editor => editor.Text,
            SearchBar search => search.Text,
            Span span => span.Text,
            _ => null,
        };

        static string Describe(Element element, Page page)
        {
            var line = new StringBuilder(element.GetType().Name);
            var name = NameOf(element, page);
            if (name != null)
            {
                line.Append(" #").Append(name);
            }
            var text = Text(element);
            if (text != null)
            {
                line.Append(" \"").Append(text.Replace("\n", "\\n")).Append('"');
            }
            switch (element)
            {
                case Page p when !string.IsNullOrEmpty(p.Title):
                    line.Append(" title=\"").Append(p.Title).Append('"');
                    break;
                case Entry entry when string.IsNullOrEmpty(entry.Text) && !string.IsNullOrEmpty(entry.Placeholder):
                    line.Append(" placeholder=\"").Append(entry.Placeholder).Append('"');
                    break;
                case WebView web when web.Source is UrlWebViewSource url:
                    line.Append(" url=").Append(url.Url);
                    break;
                case Image image when image.Source is FileImageSource file:
                    line.Append(" image=").Append(file.File);
                    break;
                case Switch toggle:
                    line.Append(toggle.IsToggled ? " (on)" : " (off)");
                    break;
                case CheckBox check:
                    line.Append(check.IsChecked ? " (checked)" : " (unchecked)");
                    break;
            }
            var flags = new List<string>();
            if (element is VisualElement visual)
            {
                if (!visual.IsVisible)
                {
                    flags.Add("hidden");
                }
                if (!visual.IsEnabled)
                {
                    flags.Add("disabled");
                }
            }
            return flags.Count == 0 ? line.ToString() : line + " [" + string.Join(", ", flags) + "]";
        }

        /// <summary>The x:Name of an element: the page's field that holds it, else its AutomationId or StyleId.</summary>
        static string NameOf(Element element, Page page)
        {
            for (var type = page?.GetType(); type != null && type != typeof(Page); type = type.BaseType)
            {
                foreach (var field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (!field.Name.Contains('<') && ReferenceEquals(field.GetValue(page), element))
                    {
                        return field.Name;
                    }
                }
            }
            return element.AutomationId ?? element.StyleId;
        }

        void IScreenContent.Render(StringBuilder screen, string indent)
        {
            ShowPage();
            if (_shown == null)
            {
                return;
            }
            Attach(_shown);
            var page = Visible(_shown);
            Render(screen, page, page, indent);
        }

        void Render(StringBuilder screen, Element element, Page page, string indent)
        {
            screen.Append(indent).AppendLine(Describe(element, page));
            if (element is VisualElement visual && !visual.IsVisible)
            {
                return;
            }
            NativeContent(element)?.Render(screen, indent + "  ");
            foreach (var child in Children(element))
            {
                Render(screen, child, page, indent + "  ");
            }
        }

        /// <summary>What the element's renderer shows itself (a web view's page).</summary>
        IScreenContent NativeContent(Element element)
        {
            if (!_rendered.TryGetValue(element, out var renderer) || !(renderer is IVisualElementRenderer visual))
            {
                return null;
            }
            IEnumerable<global::Android.Views.View> Tree(global::Android.Views.View view) =>
                view is global::Android.Views.ViewGroup group
                    ? new[] { view }.Concat(Enumerable.Range(0, group.ChildCount).SelectMany(i => Tree(group.GetChildAt(i))))
                    : new[] { view };
            return Tree(visual.View).OfType<IScreenContent>().FirstOrDefault();
        }

        IEnumerable<IScreenContent> ShownNativeContent() =>
            _shown == null ? Enumerable.Empty<IScreenContent>() : Shown(Visible(_shown)).Select(NativeContent).Where(c => c != null).ToList();

        static IEnumerable<Element> Shown(Element element)
        {
            if (element is VisualElement visual && !visual.IsVisible)
            {
                yield break;
            }
            yield return element;
            foreach (var child in Children(element).ToList())
            {
                foreach (var e in Shown(child))
                {
                    yield return e;
                }
            }
        }

        /// <summary>
        /// The lookup takes the first shown element that matches, trying in this order: field name,
        /// AutomationId or StyleId, exact text, trimmed text ignoring case, entry placeholder,
        /// image file, and type name. For example, "ok" matches a button whose text is "OK " only
        /// when nothing earlier matches.
        /// </summary>
        Element Lookup(string target)
        {
            if (_shown == null)
            {
                return null;
            }
            var page = Visible(_shown);
            var elements = Shown(page).ToList();
            return elements.FirstOrDefault(e => NameOf(e, page) == target)
                ?? elements.FirstOrDefault(e => Text(e) == target)
                ?? elements.FirstOrDefault(e => string.Equals(Text(e)?.Trim(), target, StringComparison.OrdinalIgnoreCase))
                ?? elements.FirstOrDefault(e => (e as Entry)?.Placeholder == target)
                ?? elements.FirstOrDefault(e => ((e as Image)?.Source as FileImageSource)?.File == target)
                ?? elements.FirstOrDefault(e => e.GetType().Name == target);
        }

        /// <summary>
        /// A tap acts on the Forms elements directly and not through native touch events. Buttons
        /// get SendClicked, and Switch and CheckBox flip their value. Otherwise the element or its
        /// nearest ancestor gets its first TapGestureRecognizer or a list-view row tap. A disabled
        /// element takes no tap and returns false.
        /// </summary>
        bool IScreenContent.Tap(string target)
        {
            var element = Lookup(target);
            if (element == null)
            {
                return ShownNativeContent().Any(c => c.Tap(target));
            }
            if (element is VisualElement visual && !visual.IsEnabled)
            {
                return false;
            }
            switch (element)
            {
                case null:
                    return false;
                case Button _:
                case ImageButton _:
                    ((IButtonController)element).SendClicked();
                    return true;
                case Switch toggle:
                    toggle.IsToggled = !toggle.IsToggled;
                    return true;
                case CheckBox check:
                    check.IsChecked = !check.IsChecked;
                    return true;
            }
            for (var e = element; e != null; e = e.Parent)
            {
                var tap = (e as View)?.GestureRecognizers.OfType<TapGestureRecognizer>().FirstOrDefault();
                if (tap != null)
                {
                    tap.SendTapped((View)e);
                    return true;
                }
                if (e is Cell cell && cell.Parent is ListView list)
                {
                    list.NotifyRowTapped(((ITemplatedItemsView<Cell>)list).TemplatedItems.IndexOf(cell), cell);
                    return true;
                }
            }
            return false;
        }

        bool IScreenContent.Type(string target, string text)
        {
            switch (Lookup(target))
            {
                case InputView input when input.IsEnabled:
                    input.Text = text;
                    return true;
                case SearchBar search:
                    search.Text = text;
                    return true;
                case null:
                    return ShownNativeContent().Any(c => c.Type(target, text));
                default:
                    return false;
            }
        }

        // ---- alerts, shown as dialogs over the activity

        void ShowAlert(Page page, AlertArguments args)
        {
            if (AndroidDevice.TopActivity != this)
            {
                return;
            }
            var buttons = new List<(string, Action)>();
            if (args.Cancel != null)
            {
                buttons.Add((args.Cancel, () => args.SetResult(false)));
            }
            if (args.Accept != null)
            {
                buttons.Add((args.Accept, () => args.SetResult(true)));
            }
            Show(args.Title, args.Message, buttons, () => args.SetResult(false));
        }

        void ShowActionSheet(Page page, ActionSheetArguments args)
        {
            if (AndroidDevice.TopActivity != this)
            {
                return;
            }
            var buttons = (args.Buttons ?? Enumerable.Empty<string>()).Select(b => (b, (Action)(() => args.SetResult(b)))).ToList();
            if (args.Destruction != null)
            {
                buttons.Add((args.Destruction, () => args.SetResult(args.Destruction)));
            }
            if (args.Cancel != null)
            {
                buttons.Add((args.Cancel, () => args.SetResult(args.Cancel)));
            }
            Show(args.Title, null, buttons, () => args.SetResult(args.Cancel));
        }

        void Show(string title, string message, List<(string text, Action pick)> buttons, Action cancel)
        {
            var dialog = new global::Android.App.Dialog(this) { Owner = new Alert() };
            var layout = new global::Android.Widget.LinearLayout(this);
            if (title != null)
            {
                layout.AddView(new global::Android.Widget.TextView(this) { Text = title });
            }
            if (message != null)
            {
                layout.AddView(new global::Android.Widget.TextView(this) { Text = message });
            }
            var done = false;
            foreach (var (text, pick) in buttons)
            {
                var button = new global::Android.Widget.Button(this) { Text = text };
                button.Click += (s, e) =>
                {
                    done = true;
                    dialog.Dismiss();
                    pick();
                };
                layout.AddView(button);
            }
            dialog.SetContentView(layout);
            dialog.SetOnCancelListener(new CancelListener(() =>
            {
                if (!done)
                {
                    cancel();
                }
            }));
            dialog.Show();
        }

        sealed class Alert
        {
        }

        sealed class CancelListener : Java.Lang.Object, global::Android.Content.IDialogInterfaceOnCancelListener
        {
            readonly Action _onCancel;

            public CancelListener(Action onCancel) { _onCancel = onCancel; }

            public void OnCancel(global::Android.Content.IDialogInterface dialog) => _onCancel();
        }
    }
}

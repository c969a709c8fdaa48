// Stand-in for Android.Webkit (WebView, WebViewClient, WebSettings, CookieManager):
// a plain stand-in of the device's browser. A page is fetched through System.Net.Http (the device's
// host map, network switch and cookies) and handed on to AngleSharp, whose AngleSharp.Js runs its
// scripts; interfaces added with AddJavascriptInterface are globals of the page's script engine, and
// a navigation the page's script starts (location, a form's submit(), a link's click()) is loaded as a tapped link is.
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using AngleSharp;
using AngleSharp.Browser;
using AngleSharp.Dom;
using AngleSharp.Io;
using AngleSharp.Scripting;
using Android.Content;
using Android.StandIn;
using Android.Util;
using Android.Views;

namespace Android.Graphics
{
    public partial class Bitmap : Java.Lang.Object { }
}

namespace Android.Webkit
{
    public partial class WebSettings : Java.Lang.Object
    {
        /// <summary>
        /// Page scripts run whether or not JavaScriptEnabled is true, since Browser always adds
        /// AngleSharp.Js; Android runs them only when it is true. EvaluateJavascript does check it.
        /// </summary>
        public bool JavaScriptEnabled { get; set; }
        public bool DomStorageEnabled { get; set; }
    }

    public interface IWebResourceRequest
    {
        Android.Net.Uri Url { get; }
    }

    public partial class WebResourceError : Java.Lang.Object
    {
        public string Description { get; internal set; }

        public int ErrorCode { get; internal set; }
    }

    public partial class WebViewClient : Java.Lang.Object
    {
        public virtual void OnPageStarted(WebView view, string url, Android.Graphics.Bitmap favicon) { }

        public virtual void OnPageFinished(WebView view, string url) { }

        public virtual bool ShouldOverrideUrlLoading(WebView view, string url) => false;

        public virtual bool ShouldOverrideUrlLoading(WebView view, IWebResourceRequest request) => ShouldOverrideUrlLoading(view, request.Url.ToString());

        public virtual void OnReceivedError(WebView view, IWebResourceRequest request, WebResourceError error) { }
    }

    /// <summary>The browser's cookies, shared by every WebView of the app.</summary>
    public partial class CookieManager : Java.Lang.Object
    {
        internal CookieContainer Cookies = new CookieContainer();

        public static CookieManager Instance { get; } = new CookieManager();

        public string GetCookie(string url)
        {
            var header = Cookies.GetCookieHeader(new System.Uri(url));
            return header.Length == 0 ? null : header;
        }

        public void SetCookie(string url, string value)
        {
            Cookies.SetCookies(new System.Uri(url), value);
        }

        public void RemoveAllCookies(IValueCallback callback)
        {
            var removed = Cookies.Count > 0;
            foreach (Cookie cookie in Cookies.GetAllCookies())
            {
                cookie.Expired = true;
            }
            if (callback != null)
            {
                // The callback gets a Java.Lang.String "true" or "false" here, where Android
                // passes a Boolean. The value is true when any cookie was held before the call.
                Device.Loop.Post(() => callback.OnReceiveValue(new Java.Lang.String(removed ? "true" : "false")));
            }
        }

        /// <summary>
        /// This does nothing in this stub; Android writes the cookies to persistent storage.
        /// </summary>
        public void Flush() { }
    }

    /// <summary>A browser view: pages fetched over the device's network and run by AngleSharp.</summary>
    public partial class WebView : ViewGroup, IScreenContent
    {
        readonly Dictionary<string, Java.Lang.Object> _interfaces = new Dictionary<string, Java.Lang.Object>();
        readonly List<string> _history = new List<string>();
        readonly object _scriptLock = new object();
        WebViewClient _client = new WebViewClient();
        IBrowsingContext _browser;
        IDocument _document;
        int _load;

        public WebView(Context context) : base(context) { }

        public WebView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public WebSettings Settings { get; } = new WebSettings();

        public string Url { get; private set; }

        public string Title => _document?.Title;

        public void SetWebViewClient(WebViewClient client) => _client = client ?? new WebViewClient();

        public void AddJavascriptInterface(Java.Lang.Object obj, string interfaceName) => _interfaces[interfaceName] = obj;

        public void RemoveJavascriptInterface(string name) => _interfaces.Remove(name);

        public bool CanGoBack() => _history.Count > 1;

        /// <summary>
        /// Android keeps forward history, but here going back drops the current entry and reloads
        /// the previous one, which Load adds again. With history [a, b, c] it ends as [a, b]
        /// showing b.
        /// </summary>
        public void GoBack()
        {
            if (CanGoBack())
            {
                _history.RemoveAt(_history.Count - 1);
                var previous = _history[_history.Count - 1];
                _history.RemoveAt(_history.Count - 1);
                LoadUrl(previous);
            }
        }

        public void StopLoading() => _load++;

        public void LoadUrl(string url) => LoadUrl(url, null);

        /// <summary>
        /// additionalHttpHeaders are not sent in this stub, while Android adds them to the request.
        /// </summary>
        public void LoadUrl(string url, IDictionary<string, string> additionalHttpHeaders) => Load(url, () => Open(DocumentRequest.Get(new Url(url))));

        /// <summary>A navigation the page starts (a link, a form): the client may take it over, else it is loaded.</summary>
        void Navigate(DocumentRequest request)
        {
            var url = request.Target.Href;
            if (!_client.ShouldOverrideUrlLoading(this, new Request(url)))
            {
                Load(url, () => Open(request));
            }
        }

        /// <summary>Fetches and runs a page with AngleSharp's own navigation, past the page's.</summary>
        Task<IDocument> Open(DocumentRequest request) =>
            Browser().GetServices<INavigationHandler>().First(h => !(h is PageNavigation) && h.SupportsProtocol(request.Target.Scheme)).NavigateAsync(request, CancellationToken.None);

        /// <summary>A navigation the page's script starts: on the main thread, as a tapped link.</summary>
        sealed class PageNavigation : INavigationHandler
        {
            readonly WebView _view;

            public PageNavigation(WebView view) { _view = view; }

            public bool SupportsProtocol(string protocol) => protocol == "http" || protocol == "https";

            public Task<IDocument> NavigateAsync(DocumentRequest request, CancellationToken cancel)
            {
                Device.Loop.Post(() => _view.Navigate(request));
                return Task.FromResult<IDocument>(null);
            }
        }

        /// <summary>Loads a page: started and finished are told to the client on the main thread.</summary>
        void Load(string url, Func<Task<IDocument>> open)
        {
            var load = ++_load;
            Url = url;
            _history.Add(url);
            // This is called synchronously inside LoadUrl here; Android reports it later on the
            // main thread.
            _client.OnPageStarted(this, url, null);
            Task.Run(async () =>
            {
                string failure = null;
                try
                {
                    var document = await open();
                    if (load != _load)
                    {
                        return;
                    }
                    _document = document;
                }
                catch (Exception e)
                {
                    failure = e.Message;
                }
                Device.Loop.Post(() =>
                {
                    if (load != _load)
                    {
                        return;
                    }
                    if (failure != null)
                    {
                        _client.OnReceivedError(this, new Request(url), new WebResourceError { Description = failure, ErrorCode = -2 });
                    }
                    else
                    {
                        Url = _document?.Url ?? url;
                    }
                    _client.OnPageFinished(this, Url);
                });
            });
        }

        public void LoadData(string data, string mimeType, string encoding) => LoadDataWithBaseURL("about:blank", data, mimeType, encoding, null);

        public void LoadDataWithBaseURL(string baseUrl, string data, string mimeType, string encoding, string historyUrl)
        {
            Url = baseUrl;
            _client.OnPageStarted(this, baseUrl, null);
            // The page is loaded synchronously, with mimeType, encoding and historyUrl ignored and
            // no history entry added; Android records historyUrl as the history entry.
            _document = Browser().OpenAsync(r => r.Content(data).Address(baseUrl ?? "about:blank")).Result;
            Device.Loop.Post(() => _client.OnPageFinished(this, baseUrl));
        }

        /// <summary>Runs a script in the page; the callback gets its value as JSON, as Android gives it.</summary>
        public void EvaluateJavascript(string script, IValueCallback resultCallback)
        {
            string json;
            try
            {
                lock (_scriptLock)
                {
                    if (_document == null || !Settings.JavaScriptEnabled)
                    {
                        json = "null";
                    }
                    else
                    {
                        var engine = Browser().GetService<JsScriptingService>().GetOrCreateJint(_document);
                        engine.SetValue("__androidResult", engine.Evaluate(script));
                        var value = engine.Evaluate("JSON.stringify(__androidResult)");
                        json = value.Type == Jint.Runtime.Types.String ? value.ToString() : "null";
                    }
                }
            }
            catch (Exception e)
            {
                Device.Log("E/chromium: " + e.Message);
                json = "null";
            }
            if (resultCallback != null)
            {
                Device.Loop.Post(() => resultCallback.OnReceiveValue(new Java.Lang.String(json)));
            }
        }

        IBrowsingContext Browser()
        {
            if (_browser == null)
            {
                var scripting = new JsScriptingService();
                var config = Configuration.Default
                    .With(new DeviceRequester())
                    .WithDefaultLoader(new LoaderOptions { IsResourceLoadingEnabled = true, IsNavigationDisabled = false })
                    .With(scripting)
                    .WithJs()
                    .WithEventLoop()
                    .With(new PageNavigation(this));
                _browser = BrowsingContext.New(config);
            }
            var service = _browser.GetService<JsScriptingService>();
            foreach (var pair in _interfaces)
            {
                service.External[pair.Key] = Bridge(pair.Value);
            }
            return _browser;
        }

        /// <summary>The script-side object of an interface: its [JavascriptInterface] methods by their Java names.</summary>
        static object Bridge(Java.Lang.Object target)
        {
            IDictionary<string, object> bridge = new ExpandoObject();
            foreach (var method in target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public))
            {
                if (method.GetCustomAttribute<JavascriptInterfaceAttribute>() == null)
                {
                    continue;
                }
                var name = method.GetCustomAttribute<Java.Interop.ExportAttribute>()?.Name ?? method.Name;
                var types = method.GetParameters().Select(p => p.ParameterType).Append(method.ReturnType).ToArray();
                bridge[name] = Delegate.CreateDelegate(Expression.GetDelegateType(types), target, method);
            }
            return bridge;
        }

        // ---- the page on the device screen: its texts, fields, buttons and links

        static readonly string Shown = "h1, h2, h3, h4, p, label, input, button, a[href], textarea, select";

        IEnumerable<AngleSharp.Dom.IElement> Elements() =>
            _document?.QuerySelectorAll(Shown).Where(e => !e.HasAttribute("hidden") && e.GetAttribute("type") != "hidden")
            ?? Enumerable.Empty<AngleSharp.Dom.IElement>();

        static string Clip(string text)
        {
            text = System.Text.RegularExpressions.Regex.Replace(text ?? "", @"\s+", " ").Trim();
            return text.Length > 100 ? text.Substring(0, 100) + "…" : text;
        }

        static string Label(AngleSharp.Dom.IElement e) => e switch
        {
            AngleSharp.Html.Dom.IHtmlInputElement input when input.Type == "submit" || input.Type == "button" => input.Value,
            AngleSharp.Html.Dom.IHtmlInputElement _ => null,
            AngleSharp.Html.Dom.IHtmlTextAreaElement _ => null,
            _ => Clip(e.TextContent),
        };

        void IScreenContent.Render(StringBuilder screen, string indent)
        {
            foreach (var e in Elements())
            {
                screen.Append(indent).Append(e.LocalName);
                var name = string.IsNullOrEmpty(e.Id) ? e.GetAttribute("name") : e.Id;
                if (name != null)
                {
                    screen.Append(" #").Append(name);
                }
                switch (e)
                {
                    case AngleSharp.Html.Dom.IHtmlInputElement input when input.Type != "submit" && input.Type != "button":
                        screen.Append(" (").Append(input.Type).Append(") \"").Append(input.Type == "password" ? new string('•', input.Value.Length) : input.Value).Append('"');
                        if (!string.IsNullOrEmpty(input.Placeholder))
                        {
                            screen.Append(" placeholder=\"").Append(input.Placeholder).Append('"');
                        }
                        break;
                    case AngleSharp.Html.Dom.IHtmlTextAreaElement area:
                        screen.Append(" \"").Append(area.Value).Append('"');
                        break;
                    case AngleSharp.Html.Dom.IHtmlAnchorElement link:
                        screen.Append(" \"").Append(Label(e)).Append("\" -> ").Append(link.Href);
                        break;
                    default:
                        screen.Append(" \"").Append(Label(e)).Append('"');
                        break;
                }
                screen.AppendLine();
            }
        }

        AngleSharp.Dom.IElement Find(string target) =>
            Elements().FirstOrDefault(e => e.Id == target || e.GetAttribute("name") == target)
            ?? Elements().FirstOrDefault(e => string.Equals(Label(e), target, StringComparison.OrdinalIgnoreCase))
            ?? Elements().FirstOrDefault(e => e.GetAttribute("placeholder") == target);

        /// <summary>A tap on the page: a link or a form's submit button navigates; anything else is clicked.</summary>
        bool IScreenContent.Tap(string target)
        {
            var element = Find(target);
            switch (element)
            {
                case null:
                    return false;
                case AngleSharp.Html.Dom.IHtmlAnchorElement link:
                    Navigate(new DocumentRequest(new Url(link.Href)));
                    return true;
                case AngleSharp.Html.Dom.IHtmlButtonElement button when button.Form != null && button.Type == "submit":
                    Navigate(button.Form.GetSubmission(button));
                    return true;
                case AngleSharp.Html.Dom.IHtmlInputElement input when input.Form != null && input.Type == "submit":
                    Navigate(input.Form.GetSubmission(input));
                    return true;
                case AngleSharp.Html.Dom.IHtmlElement html:
                    lock (_scriptLock)
                    {
                        html.DoClick();
                    }
                    return true;
                default:
                    return false;
            }
        }

        bool IScreenContent.Type(string target, string text)
        {
            switch (Find(target))
            {
                case AngleSharp.Html.Dom.IHtmlInputElement input:
                    input.Value = text;
                    return true;
                case AngleSharp.Html.Dom.IHtmlTextAreaElement area:
                    area.Value = text;
                    return true;
                default:
                    return false;
            }
        }

        internal override void Describe(StringBuilder line)
        {
            base.Describe(line);
            line.Append(" url=").Append(Url ?? "(none)");
            if (!string.IsNullOrEmpty(Title))
            {
                line.Append(" title=\"").Append(Title).Append('"');
            }
        }

        sealed class Request : Java.Lang.Object, IWebResourceRequest
        {
            public Request(string url) { Url = Android.Net.Uri.Parse(url); }

            public Android.Net.Uri Url { get; }
        }

        /// <summary>AngleSharp's HTTP: System.Net.Http with the device's host map, network switch and cookies.</summary>
        sealed class DeviceRequester : BaseRequester
        {
            static readonly HttpClient Client = new HttpClient(new Xamarin.Android.Net.AndroidClientHandler { UseCookies = false, AllowAutoRedirect = false });

            public override bool SupportsProtocol(string protocol) => protocol == "http" || protocol == "https";

            protected override async Task<IResponse> PerformRequestAsync(AngleSharp.Io.Request request, CancellationToken cancel)
            {
                var uri = new System.Uri(request.Address.Href);
                var message = new HttpRequestMessage(new System.Net.Http.HttpMethod(request.Method.ToString().ToUpperInvariant()), uri);
                foreach (var header in request.Headers)
                {
                    message.Headers.TryAddWithoutValidation(header.Key, header.Value);
                }
                if (request.Content != null && request.Method == AngleSharp.Io.HttpMethod.Post)
                {
                    var body = new MemoryStream();
                    await request.Content.CopyToAsync(body, cancel);
                    message.Content = new ByteArrayContent(body.ToArray());
                    if (request.Headers.TryGetValue("Content-Type", out var type))
                    {
                        message.Content.Headers.TryAddWithoutValidation("Content-Type", type);
                    }
                }
                var cookies = CookieManager.Instance.GetCookie(uri.ToString());
                if (cookies != null)
                {
                    message.Headers.TryAddWithoutValidation("Cookie", cookies);
                }
                var response = await Client.SendAsync(message, cancel);
                var headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                foreach (var header in response.Headers.Concat(response.Content.Headers))
                {
                    if (header.Key.Equals("Set-Cookie", StringComparison.OrdinalIgnoreCase))
                    {
                        foreach (var cookie in header.Value)
                        {
                            CookieManager.Instance.SetCookie(uri.ToString(), cookie);
                        }
                    }
                    headers[header.Key] = string.Join(", ", header.Value);
                }
                return new DefaultResponse
                {
                    Address = new Url(uri.ToString()),
                    StatusCode = response.StatusCode,
                    Headers = headers,
                    Content = await response.Content.ReadAsStreamAsync(),
                };
            }
        }
    }
}

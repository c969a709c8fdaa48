/*
 * Wraps one Android WebView for the Forms control; the WebView is created on the first attach and
 * reused for later elements. Each element change moves the bridge and the script handler to the
 * new element, and a change to Source reloads the page. A nested WebViewClient reports page loads
 * and redefines the script helper after each one.
 */
using System.ComponentModel;
using System.Threading.Tasks;
using Android.Content;
using Android.Webkit;
using Obvevan.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using AWebView = Android.Webkit.WebView;

namespace Obvevan.Droid.Plugins
{
    /// <summary>
    /// Shows CustomWebViewControl in Android's WebView: page scripts reach the control through the
    /// jsBridge interface (invokeCSharpAction), the control's JavaScript runs with EvaluateJavascript,
    /// and page loads are reported to it as navigating and navigated.
    /// </summary>
    public class CustomWebViewRenderer : ViewRenderer<CustomWebViewControl, AWebView>
    {
        /// <summary>
        /// Page script that forwards its argument to jsBridge. It is redefined after every finished
        /// page because a newly loaded page starts without it.
        /// </summary>
        private const string JavascriptFunction = "function invokeCSharpAction(data){jsBridge.invokeAction(data);}";

        public CustomWebViewRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<CustomWebViewControl> e)
        {
            base.OnElementChanged(e);

            if (e.OldElement != null)
            {
                // Unhooking the old element stops a replaced element from receiving bridge calls
                // or script requests.
                Control.RemoveJavascriptInterface("jsBridge");
                ((IWebViewController) e.OldElement).EvaluateJavaScriptRequested -= EvaluateJavascript;
            }

            if (e.NewElement != null)
            {
                if (Control == null)
                {
                    var webView = new AWebView(Context);
                    // JavaScript must be on for the bridge, the injected helper and
                    // EvaluateJavascript to work.
                    webView.Settings.JavaScriptEnabled = true;
                    webView.Settings.DomStorageEnabled = true;
                    webView.SetWebViewClient(new CustomWebViewClient(this));
                    SetNativeControl(webView);
                }
                Control.AddJavascriptInterface(new JSBridge(this), "jsBridge");
                ((IWebViewController) e.NewElement).EvaluateJavaScriptRequested += EvaluateJavascript;
                LoadSource();
            }
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            // Setting ClearCookie to false does nothing; only a change to true clears cookies,
            // through RemoveAllCookies with no completion callback.
            if (e.PropertyName == Xamarin.Forms.WebView.SourceProperty.PropertyName)
            {
                LoadSource();
            }
            else if (e.PropertyName == CustomWebViewControl.ClearCookieProperty.PropertyName && Element.ClearCookie)
            {
                CookieManager.Instance.RemoveAllCookies(null);
            }
        }

        private void LoadSource()
        {
            // Any source other than a non-empty URL, such as an HTML source or an empty URL, only
            // stops a load that is in progress.
            if (Element.Source is UrlWebViewSource source && !string.IsNullOrEmpty(source.Url))
            {
                Control.LoadUrl(source.Url);
            }
            else
            {
                Control.StopLoading();
            }
        }

        private Task<string> EvaluateJavascript(string script)
        {
            var result = new TaskCompletionSource<string>();
            // The task completes when the WebView hands the script's result to the callback as a
            // JSON-encoded string.
            Control.EvaluateJavascript(script, new JavascriptCallback(result.SetResult));
            return result.Task;
        }

        private class CustomWebViewClient : WebViewClient
        {
            private readonly CustomWebViewRenderer _renderer;

            public CustomWebViewClient(CustomWebViewRenderer renderer)
            {
                _renderer = renderer;
            }

            /// <summary>
            /// A page start is reported as a new-page navigation with the URL as its source; the ?.
            /// skips the report when no element is attached.
            /// </summary>
            public override void OnPageStarted(AWebView view, string url, Android.Graphics.Bitmap favicon)
            {
                ((IWebViewController) _renderer.Element)?.SendNavigating(
                    new WebNavigatingEventArgs(WebNavigationEvent.NewPage, new UrlWebViewSource { Url = url }, url));
            }

            public override void OnPageFinished(AWebView view, string url)
            {
                // The helper is requested before the navigated event is raised, and that event
                // always reports Success.
                view.EvaluateJavascript(JavascriptFunction, null);
                ((IWebViewController) _renderer.Element)?.SendNavigated(
                    new WebNavigatedEventArgs(WebNavigationEvent.NewPage, new UrlWebViewSource { Url = url }, url, WebNavigationResult.Success));
            }
        }
    }
}

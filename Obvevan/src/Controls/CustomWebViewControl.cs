/*
 * Defines the web view that drives page scraping through bindings. Commands receive its navigation
 * events, the view model gets a script runner through ExecuteJavascript, and changing
 * TriggerWebviewUrlNavigation loads Uri or stops loading. Pages report results through
 * InvokeActionAsync, which parses a {type, data} message into GetDownloadedData for the view
 * model.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Obvevan.Enums;
using Obvevan.Model.InterpretDataSourceModel;
using Xamarin.Forms;

namespace Obvevan.Controls
{
    /// <summary>
    /// The scraping web view: it loads Uri again whenever TriggerWebviewUrlNavigation changes
    /// (-1 stops loading), hands its navigation events to commands, offers JavaScript execution,
    /// and turns page script messages {type, data} into GetDownloadedData.
    /// </summary>
    public class CustomWebViewControl : WebView
    {
        public static readonly BindableProperty UriProperty =
            BindableProperty.Create(nameof(Uri), typeof(string), typeof(CustomWebViewControl));

        public static readonly BindableProperty NavigatedCommandProperty =
            BindableProperty.Create(nameof(NavigatedCommand), typeof(ICommand), typeof(CustomWebViewControl));

        public static readonly BindableProperty NavigatingCommandProperty =
            BindableProperty.Create(nameof(NavigatingCommand), typeof(ICommand), typeof(CustomWebViewControl));

        /// <summary>
        /// OneWayToSource pushes the control's own script runner out to the bound view model, which
        /// can then run JavaScript in this page.
        /// </summary>
        public static readonly BindableProperty ExecuteJavascriptProperty =
            BindableProperty.Create(nameof(ExecuteJavascript), typeof(Func<string, Task<string>>), typeof(CustomWebViewControl), null, BindingMode.OneWayToSource);

        /// <summary>
        /// TwoWay lets the view model both receive scraped results and reset them.
        /// </summary>
        public static readonly BindableProperty GetDownloadedDataProperty =
            BindableProperty.Create(nameof(GetDownloadedData), typeof(ScrappingResult), typeof(CustomWebViewControl), null, BindingMode.TwoWay);

        /// <summary>
        /// The callback fires only when the value changes, so loading the same Uri again needs a
        /// new number; -1 means stop.
        /// </summary>
        public static readonly BindableProperty TriggerWebviewUrlNavigationProperty =
            BindableProperty.Create(nameof(TriggerWebviewUrlNavigation), typeof(int), typeof(CustomWebViewControl), 0, propertyChanged: OnTriggerWebviewUrlNavigation);

        public static readonly BindableProperty ClearCookieProperty =
            BindableProperty.Create(nameof(ClearCookie), typeof(bool), typeof(CustomWebViewControl), false);

        public CustomWebViewControl()
        {
            // Setting this in the constructor hands the runner to any binding as soon as one is
            // attached.
            ExecuteJavascript = EvaluateJavaScriptAsync;
            // The raw event arguments become the command parameter, so commands can read the URL
            // and the navigation result.
            Navigated += (s, e) => NavigatedCommand?.Execute(e);
            Navigating += (s, e) => NavigatingCommand?.Execute(e);
        }

        public string Uri
        {
            get { return (string)GetValue(UriProperty); }
            set { SetValue(UriProperty, value); }
        }

        public ICommand NavigatedCommand
        {
            get { return (ICommand)GetValue(NavigatedCommandProperty); }
            set { SetValue(NavigatedCommandProperty, value); }
        }

        public ICommand NavigatingCommand
        {
            get { return (ICommand)GetValue(NavigatingCommandProperty); }
            set { SetValue(NavigatingCommandProperty, value); }
        }

        public Func<string, Task<string>> ExecuteJavascript
        {
            get { return (Func<string, Task<string>>)GetValue(ExecuteJavascriptProperty); }
            set { SetValue(ExecuteJavascriptProperty, value); }
        }

        public ScrappingResult GetDownloadedData
        {
            get { return (ScrappingResult)GetValue(GetDownloadedDataProperty); }
            set { SetValue(GetDownloadedDataProperty, value); }
        }

        public int TriggerWebviewUrlNavigation
        {
            get { return (int)GetValue(TriggerWebviewUrlNavigationProperty); }
            set { SetValue(TriggerWebviewUrlNavigationProperty, value); }
        }

        public bool ClearCookie
        {
            get { return (bool)GetValue(ClearCookieProperty); }
            set { SetValue(ClearCookieProperty, value); }
        }

        /// <summary>
        /// Called by the page's invokeCSharpAction(json) bridge.
        /// </summary>
        public Task InvokeActionAsync(string data)
        {
            // The message must be valid JSON with a numeric type; a missing type makes the int
            // cast throw.
            JObject message = JObject.Parse(data);
            JToken content = message["data"];
            GetDownloadedData = new ScrappingResult
            {
                Type = (ScrappingType)(int)message["type"],
                Data = content == null || content.Type == JTokenType.Null ? null
                    : content.Type == JTokenType.String ? (string)content : content.ToString(Formatting.None)
            };
            // All work is done synchronously, so an already completed task is returned.
            return Task.CompletedTask;
        }

        private static void OnTriggerWebviewUrlNavigation(BindableObject bindable, object oldValue, object newValue)
        {
            var webView = (CustomWebViewControl)bindable;
            // -1 clears the source to stop the page, while any other value reloads Uri; an empty
            // Uri leaves the current page as it is.
            if ((int)newValue == -1)
            {
                webView.Source = null;
            }
            else if (!string.IsNullOrEmpty(webView.Uri))
            {
                webView.Source = new UrlWebViewSource { Url = webView.Uri };
            }
        }
    }
}

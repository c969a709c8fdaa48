/*
 * Exposes invokeAction to page JavaScript and forwards each call's string to the renderer's
 * element, holding the renderer only weakly so the bridge does not keep it alive.
 */
using Java.Interop;
using Obvevan.Controls;
using Java.Lang;
using Android.Webkit;
using System;

namespace Obvevan.Droid.Plugins
{

    public class JSBridge : Java.Lang.Object
    {
        readonly WeakReference<CustomWebViewRenderer> customWebViewRenderer;

        public JSBridge(CustomWebViewRenderer customRenderer)
        {
            customWebViewRenderer = new WeakReference<CustomWebViewRenderer>(customRenderer);
        }

        [JavascriptInterface]
        [Export("invokeAction")]
        public void InvokeAction(string data)
        {
            CustomWebViewRenderer customRenderer;

            if (customWebViewRenderer != null && customWebViewRenderer.TryGetTarget(out customRenderer))
            {
                // Not awaited; nothing happens once the renderer is collected or has no element.
                customRenderer.Element?.InvokeActionAsync(data);
            }
        }
    }
}

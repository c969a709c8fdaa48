/*
 * Wraps an Action<string> as an Android IValueCallback; each received Java value is passed on as
 * its invariant-culture string, with null becoming an empty string.
 */
using System;
using System.Globalization;
using Android.Webkit;
using Java.Lang;

namespace Obvevan.Droid.Plugins
{
    class JavascriptCallback : Java.Lang.Object, IValueCallback
    {
        private Action<string> _callback;

        public JavascriptCallback(Action<string> callback)
        {
            this._callback = callback;
        }

        public void OnReceiveValue(Java.Lang.Object value)
        {
            this._callback?.Invoke(Convert.ToString(value, CultureInfo.InvariantCulture));
        }
    }
}

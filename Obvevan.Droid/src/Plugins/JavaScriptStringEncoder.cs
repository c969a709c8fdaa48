/*
 * Escapes a string for use inside a JavaScript string literal, without adding surrounding quotes.
 */
using System.Web;
using Obvevan.Interfaces;

namespace Obvevan.Droid.Plugins
{
    public class JavaScriptStringEncoder : IJavaScriptStringEncoder
    {
        public string EncodeString(string value)
        {
            return HttpUtility.JavaScriptStringEncode(value);
        }
    }
}

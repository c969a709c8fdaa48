// Stand-in for the smaller Android and Java APIs the app calls (graphics, util, text, net, prefs,
// webkit attributes, animation, Java.IO/Util, Org.Json, AndroidClientHandler): a plain stand-in of
// the device. Files live in the device folder, HTTP goes through System.Net.Http with the device's
// host map and network switch, and nothing is drawn.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.StandIn;

namespace Android.Graphics
{
    public partial struct Color
    {
        readonly int _argb;

        public Color(int argb) { _argb = argb; }

        public Color(int r, int g, int b) : this(r, g, b, 255) { }

        public Color(int r, int g, int b, int a) { _argb = (a & 255) << 24 | (r & 255) << 16 | (g & 255) << 8 | (b & 255); }

        public byte A => (byte)(_argb >> 24);
        public byte R => (byte)(_argb >> 16);
        public byte G => (byte)(_argb >> 8);
        public byte B => (byte)_argb;

        public static implicit operator int(Color color) => color._argb;

        public static Color Argb(int alpha, int red, int green, int blue) => new Color(red, green, blue, alpha);

        public static Color Rgb(int red, int green, int blue) => new Color(red, green, blue);

        public static Color Transparent => new Color(0);
        public static Color White => new Color(unchecked((int)0xFFFFFFFF));
        public static Color Black => new Color(unchecked((int)0xFF000000));
        public static Color DarkGray => new Color(unchecked((int)0xFF444444));
        public static Color Gray => new Color(unchecked((int)0xFF888888));
        public static Color Red => new Color(unchecked((int)0xFFFF0000));
        public static Color Green => new Color(unchecked((int)0xFF00FF00));
        public static Color Blue => new Color(unchecked((int)0xFF0000FF));

        public override string ToString() => "#" + ((uint)_argb).ToString("X8");
    }

    [Flags]
    public enum PaintFlags { AntiAlias = 1, FilterBitmap = 2, Dither = 4, UnderlineText = 8, StrikeThruText = 16 }

    public partial class Paint : Java.Lang.Object
    {

        public Paint(PaintFlags flags) { Flags = flags; }

        /// <summary>
        /// Flags and AntiAlias are kept apart here, while on Android AntiAlias is the AntiAlias bit
        /// of the flags, so setting one changes the other.
        /// </summary>
        public PaintFlags Flags { get; set; }

        public Color Color { get; set; }

        public float StrokeWidth { get; set; }

        public float TextSize { get; set; }

        public bool AntiAlias { get; set; }

        public void SetStyle(Style style) { }

        public partial class Style : Java.Lang.Object
        {
            public static readonly Style Stroke = new Style();
        }
    }

    public partial class RectF : Java.Lang.Object
    {

        public RectF(float left, float top, float right, float bottom) { Set(left, top, right, bottom); }

        public float Left, Top, Right, Bottom;

        public void Set(float left, float top, float right, float bottom)
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }
    }

    public partial class Canvas : Java.Lang.Object
    {
        public void DrawOval(RectF oval, Paint paint) { }

        public void DrawArc(RectF oval, float startAngle, float sweepAngle, bool useCenter, Paint paint) { }
    }

    public partial class Outline : Java.Lang.Object
    {
        public void SetRoundRect(int left, int top, int right, int bottom, float radius) { }
    }
}

namespace Android.Graphics.Drawables
{
    public partial class Drawable : Java.Lang.Object
    {
        public int ResourceId { get; set; }
    }

    public partial class ColorDrawable : Drawable
    {
        public ColorDrawable(Color color) { Color = color; }

        public Color Color { get; set; }
    }

    public partial class GradientDrawable : Drawable
    {
        public float CornerRadius { get; private set; }

        public Color Color { get; private set; }

        public void SetCornerRadius(float radius) => CornerRadius = radius;

        public void SetColor(int argb) => Color = new Color(argb);
    }

    public partial class ShapeDrawable : Drawable
    {
        public ShapeDrawable(Shapes.Shape shape) { Shape = shape; }

        public Shapes.Shape Shape { get; }
    }
}

namespace Android.Graphics.Drawables.Shapes
{
    public abstract partial class Shape : Java.Lang.Object { }

    public partial class RoundRectShape : Shape
    {
        public RoundRectShape(float[] outerRadii, RectF inset, float[] innerRadii) { }
    }
}

namespace Android.Util
{

    public enum ComplexUnitType { Px = 0, Dip = 1, Sp = 2, Pt = 3 }

    public partial class DisplayMetrics : Java.Lang.Object
    {
        public int WidthPixels { get; set; }

        public int HeightPixels { get; set; }

        public float Density { get; set; }

        public float ScaledDensity { get; set; }
    }

    /// <summary>The device's log: lines go to logcat.txt in the device folder.</summary>
    public static partial class Log
    {
        static int Write(string level, string tag, string msg)
        {
            Device.Log(level + "/" + tag + ": " + msg);
            // This always returns 0 here, while Android's Log methods give the number of bytes
            // written.
            return 0;
        }

        static string Format(string format, object[] args) => args == null || args.Length == 0 ? format : string.Format(format, args);

        public static int Debug(string tag, string msg) => Write("D", tag, msg);
        public static int Debug(string tag, string format, params object[] args) => Write("D", tag, Format(format, args));
        public static int Info(string tag, string msg) => Write("I", tag, msg);
        public static int Info(string tag, string format, params object[] args) => Write("I", tag, Format(format, args));
        public static int Error(string tag, string msg) => Write("E", tag, msg);
        public static int Error(string tag, string format, params object[] args) => Write("E", tag, Format(format, args));
    }
}

namespace Android.Text
{
    public interface ISpanned : Java.Lang.ICharSequence { }

    [Flags]
    public enum FromHtmlOptions { ModeLegacy = 0, ModeCompact = 63, OptionUseCssColors = 256 }

    /// <summary>HTML as the text it shows: tags dropped, line breaks kept, entities decoded.</summary>
    public static partial class Html
    {
        public static ISpanned FromHtml(string source) => FromHtml(source, FromHtmlOptions.ModeLegacy);

        /// <summary>
        /// The flags are ignored and no style or link spans are kept, unlike Android; for example,
        /// "&lt;p&gt;a &amp;amp; b&lt;/p&gt;&lt;br&gt;c" gives "a &amp; b", a blank line and "c".
        /// </summary>
        public static ISpanned FromHtml(string source, FromHtmlOptions flags)
        {
            var text = Regex.Replace(source ?? "", @"<\s*br\s*/?\s*>", "\n", RegexOptions.IgnoreCase);
            text = Regex.Replace(text, @"</\s*(p|div|h\d|li)\s*>", "\n", RegexOptions.IgnoreCase);
            text = Regex.Replace(text, @"<\s*li[^>]*>", "• ", RegexOptions.IgnoreCase);
            text = Regex.Replace(text, "<[^>]*>", "");
            return new Spanned(WebUtility.HtmlDecode(text).Trim());
        }

        sealed partial class Spanned : Java.Lang.String, ISpanned
        {
            public Spanned(string text) : base(text) { }
        }
    }
}

namespace Android.Text.Method
{
    public interface IMovementMethod { }
}

namespace Android.Net
{
    public partial class Uri : Java.Lang.Object
    {
        readonly string _text;

        Uri(string text) { _text = text; }

        public static Uri Parse(string uriString) => new Uri(uriString);

        public static Uri FromFile(Java.IO.File file) => new Uri("file://" + file.AbsolutePath);

        System.Uri Parsed => System.Uri.TryCreate(_text, UriKind.Absolute, out var uri) ? uri : null;

        public string Host => Parsed?.Host;

        /// <summary>
        /// For a string that is not an absolute URI, Host and Path give null here, while Android's
        /// Uri still gives a relative reference's path.
        /// </summary>
        public string Path => Parsed?.AbsolutePath;

        public override string ToString() => _text;
    }

    public partial class NetworkInfo : Java.Lang.Object
    {
        public bool IsConnectedOrConnecting => Device.NetworkOn;
    }

    public partial class ConnectivityManager : Java.Lang.Object
    {
        /// <summary>Null while the device's network is off.</summary>
        public NetworkInfo ActiveNetworkInfo => Device.NetworkOn ? new NetworkInfo() : null;
    }
}

namespace Android.Preferences
{
    public static partial class PreferenceManager
    {
        public static ISharedPreferences GetDefaultSharedPreferences(Context context) =>
            context.GetSharedPreferences(Device.PackageName + "_preferences", FileCreationMode.Private);
    }
}

namespace Android.Webkit
{
    [AttributeUsage(AttributeTargets.Method)]
    public sealed partial class JavascriptInterfaceAttribute : Attribute { }

    public interface IValueCallback
    {
        void OnReceiveValue(Java.Lang.Object value);
    }
}

namespace Android.Views.Animations
{
    public interface IInterpolator : Android.Animation.ITimeInterpolator { }

    public partial class DecelerateInterpolator : Java.Lang.Object, IInterpolator
    {
        public DecelerateInterpolator() { }

        public DecelerateInterpolator(float factor) { }
    }

    public partial class Animation : Java.Lang.Object
    {
        public int ResourceId { get; set; }

        public long Duration { get; set; }
    }

    public static partial class AnimationUtils
    {
        /// <summary>
        /// Only the id is kept and nothing is read from resources, so Duration stays 0, unlike
        /// Android, which inflates the animation the id names.
        /// </summary>
        public static Animation LoadAnimation(Context context, int id) => new Animation { ResourceId = id };
    }
}

namespace Android.Animation
{
    public interface ITimeInterpolator { }

    public partial class StateListAnimator : Java.Lang.Object { }

    public abstract partial class Animator : Java.Lang.Object
    {
        public virtual void Start() { }

        public virtual void Cancel() { }
    }

    public partial class ValueAnimator : Animator
    {
        public long Duration { get; protected set; } = 300;

        public virtual ValueAnimator SetDuration(long duration)
        {
            Duration = duration;
            return this;
        }

        public void SetInterpolator(ITimeInterpolator value) { }
    }

    /// <summary>Sets the target's property to the first value at once and to the last when the duration is over.</summary>
    public partial class ObjectAnimator : ValueAnimator
    {
        object _target;
        string _property;
        object[] _values;

        public static ObjectAnimator OfFloat(Java.Lang.Object target, string propertyName, params float[] values) =>
            new ObjectAnimator { _target = target, _property = propertyName, _values = values.Cast<object>().ToArray() };

        public override ValueAnimator SetDuration(long duration)
        {
            base.SetDuration(duration);
            return this;
        }

        public override void Start()
        {
            if (_values.Length == 0)
            {
                return;
            }
            Set(_values[0]);
            // Cancel does nothing here, so once started the last value is still set after the
            // duration, while Android stops a cancelled animation where it is.
            Device.Loop.Post(() => Set(_values[_values.Length - 1]), Duration);
        }

        void Set(object value)
        {
            var setter = "set" + char.ToUpperInvariant(_property[0]) + _property.Substring(1);
            // For property "alpha" this gives "setAlpha"; the first one-parameter method that
            // matches by Export name or by case-insensitive name wins, and with no match nothing
            // happens, unlike Android, which logs it.
            foreach (var method in _target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                var export = method.GetCustomAttribute<Java.Interop.ExportAttribute>();
                if ((export?.Name == setter || string.Equals(method.Name, setter, StringComparison.OrdinalIgnoreCase))
                    && method.GetParameters().Length == 1)
                {
                    method.Invoke(_target, new[] { Convert.ChangeType(value, method.GetParameters()[0].ParameterType) });
                    return;
                }
            }
        }
    }
}

namespace Java.Interop
{
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor)]
    public sealed partial class ExportAttribute : Attribute
    {
        public ExportAttribute() { }

        public ExportAttribute(string name) { Name = name; }

        public string Name { get; }
    }
}

namespace Java.Lang
{
    public interface ICharSequence
    {
        int Length();
    }

    public partial class String : Object, ICharSequence
    {
        readonly string _value;

        public String(string value) { _value = value ?? ""; }

        public int Length() => _value.Length;

        public override string ToString() => _value;
    }

    public partial class Throwable : System.Exception
    {
        public Throwable() { }

        public Throwable(string message) : base(message) { }

        public Throwable(string message, System.Exception inner) : base(message, inner) { }
    }

    public partial class Exception : Throwable
    {
        public Exception() { }

        public Exception(string message) : base(message) { }
    }
}

namespace Java.IO
{
    public partial class IOException : Java.Lang.Exception
    {
        public IOException() { }

        public IOException(string message) : base(message) { }
    }

    /// <summary>A file of the device: Android paths (/system, /data, /sdcard …) lie in the device folder.</summary>
    public partial class File : Java.Lang.Object
    {
        /// <summary>
        /// Path holds the result of Device.MapPath, not the pathname passed in, so ToString and
        /// Name show that form, where Android shows the pathname as given.
        /// </summary>
        public File(string pathname) { Path = Device.MapPath(pathname); }

        public File(File parent, string child) : this(System.IO.Path.Combine(parent.Path, child)) { }

        public File(string parent, string child) : this(System.IO.Path.Combine(parent, child)) { }

        public string Path { get; }

        public string AbsolutePath => System.IO.Path.GetFullPath(Path);

        public string Name => System.IO.Path.GetFileName(Path.TrimEnd('/'));

        public string Parent => System.IO.Path.GetDirectoryName(AbsolutePath);

        public bool Exists() => System.IO.File.Exists(Path) || Directory.Exists(Path);

        public long Length() => System.IO.File.Exists(Path) ? new FileInfo(Path).Length : 0;

        public bool Delete()
        {
            if (System.IO.File.Exists(Path))
            {
                System.IO.File.Delete(Path);
                return true;
            }
            if (Directory.Exists(Path) && !Directory.EnumerateFileSystemEntries(Path).Any())
            {
                Directory.Delete(Path);
                return true;
            }
            return false;
        }

        public bool Mkdir()
        {
            if (Exists() || !Directory.Exists(Parent))
            {
                return false;
            }
            Directory.CreateDirectory(Path);
            return true;
        }

        public override string ToString() => Path;
    }

    public partial class FileOutputStream : Java.Lang.Object
    {
        readonly FileStream _stream;

        public FileOutputStream(File file) : this(file, false) { }

        /// <summary>
        /// A file that cannot be opened throws FileStream's .NET exceptions here, not Java's
        /// FileNotFoundException.
        /// </summary>
        public FileOutputStream(File file, bool append) { _stream = new FileStream(file.Path, append ? FileMode.Append : FileMode.Create); }

        public FileOutputStream(string name) : this(new File(name)) { }

        public void Write(byte[] buffer) => _stream.Write(buffer, 0, buffer.Length);

        public void Write(byte[] buffer, int offset, int count) => _stream.Write(buffer, offset, count);

        public void Flush() => _stream.Flush();

        public void Close() => _stream.Dispose();
    }
}

namespace Java.Util
{
    /// <summary>The device's locale, from the STANDIN_DEVICE_LOCALE setting (nl-NL when unset).</summary>
    public partial class Locale : Java.Lang.Object
    {
        /// <summary>
        /// Both parts are kept as given, while Java lowercases the language and uppercases the
        /// country, so Locale("NL", "nl") prints "NL_nl" here but "nl_NL" in Java.
        /// </summary>
        public Locale(string language, string country)
        {
            Language = language;
            Country = country;
        }

        public static Locale Default => Parse(Device.Locale);

        static Locale Parse(string tag)
        {
            var parts = tag.Replace('_', '-').Split('-');
            return new Locale(parts[0], parts.Length > 1 ? parts[1] : "");
        }

        public string Language { get; }

        public string Country { get; }

        public override string ToString() => string.IsNullOrEmpty(Country) ? Language : Language + "_" + Country;
    }
}

namespace Java.Util.Concurrent
{
    public partial class TimeUnit : Java.Lang.Object
    {
        readonly long _millis;

        TimeUnit(long millis) { _millis = millis; }

        public static readonly TimeUnit Seconds = new TimeUnit(1000);

        /// <summary>
        /// The product is not clamped on overflow here, while Java's toMillis saturates at
        /// Long.MAX_VALUE or Long.MIN_VALUE.
        /// </summary>
        public long ToMillis(long duration) => duration * _millis;
    }
}

namespace Javax.Net.Ssl
{
    public partial class SSLException : Java.IO.IOException
    {
        public SSLException(string reason) : base(reason) { }
    }

    public partial class SSLPeerUnverifiedException : SSLException
    {
        public SSLPeerUnverifiedException(string reason) : base(reason) { }
    }
}

namespace Org.Json
{
    public partial class JSONException : Java.Lang.Exception
    {
        public JSONException(string message) : base(message) { }
    }

    /// <summary>A JSON object, kept with System.Text.Json.</summary>
    public partial class JSONObject : Java.Lang.Object
    {
        readonly JsonObject _json = new JsonObject();

        public JSONObject(string json)
        {
            try
            {
                _json = JsonNode.Parse(json).AsObject();
            }
            catch (System.Exception e)
            {
                throw new JSONException(e.Message);
            }
        }

        JSONObject Set(string name, JsonNode value)
        {
            _json[name] = value;
            return this;
        }

        public JSONObject Put(string name, string value) => Set(name, value);

        public JSONObject Put(string name, int value) => Set(name, value);

        public JSONObject Put(string name, long value) => Set(name, value);

        public JSONObject Put(string name, double value) => Set(name, value);

        public JSONObject Put(string name, bool value) => Set(name, value);

        /// <summary>
        /// A null object is stored as a JSON null, so Has still finds the key, while Android's put
        /// with null removes it.
        /// </summary>
        public JSONObject Put(string name, JSONObject value) => Set(name, value == null ? null : JsonNode.Parse(value.ToString()));

        public bool Has(string name) => _json.ContainsKey(name);

        public string GetString(string name) => Has(name) ? _json[name]?.ToString() : throw new JSONException("No value for " + name);

        /// <summary>
        /// A string such as "5" is not converted here, and the cast throws a .NET exception rather
        /// than a JSONException, whereas org.json gives 5.
        /// </summary>
        public int GetInt(string name) => Has(name) ? (int)_json[name] : throw new JSONException("No value for " + name);

        public override string ToString() => _json.ToJsonString();
    }
}

namespace Xamarin.Android.Net
{
    /// <summary>HTTP on the device: the host map points named hosts at this machine; no network, no answer.</summary>
    public partial class AndroidClientHandler : HttpClientHandler
    {
        // As Mono's handler did: the process-wide ServicePointManager callback judges a TLS server's certificate.
        public AndroidClientHandler()
        {
            ServerCertificateCustomValidationCallback = (request, certificate, chain, errors) =>
                System.Net.ServicePointManager.ServerCertificateValidationCallback?.Invoke(request, certificate, chain, errors) ?? errors == System.Net.Security.SslPolicyErrors.None;
        }

        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            if (!Device.NetworkOn)
            {
                throw new HttpRequestException("Unable to resolve host \"" + request.RequestUri?.Host + "\": no network");
            }
            request.RequestUri = Device.MapUri(request.RequestUri);
            return base.SendAsync(request, cancellationToken);
        }
    }
}

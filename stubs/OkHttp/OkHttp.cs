// Stands in for Square.OkHttp3 (OkHttpClient, Request, RequestBody, MediaType, Response,
// CertificatePinner). Working replacement: calls go through System.Net.Http on the device's
// AndroidClientHandler, with the builder's timeouts; on a TLS connection the server's public key
// must match a pin of its host's pattern, else the call throws SSLPeerUnverifiedException.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading.Tasks;
using Java.Util.Concurrent;

namespace Square.OkHttp3
{
    public sealed class CertificatePinner
    {
        readonly List<(string pattern, string[] pins)> _pins;

        CertificatePinner(List<(string, string[])> pins) { _pins = pins; }

        public sealed class Builder
        {
            readonly List<(string, string[])> _pins = new List<(string, string[])>();

            public Builder Add(string pattern, params string[] pins)
            {
                _pins.Add((pattern, pins));
                return this;
            }

            public CertificatePinner Build() => new CertificatePinner(_pins);
        }

        /// <summary>"*.a.b" matches one label before a.b, "**.a.b" any number, else the exact host.</summary>
        static bool Matches(string pattern, string host)
        {
            if (pattern.StartsWith("**."))
                return host.EndsWith(pattern.Substring(2), StringComparison.OrdinalIgnoreCase);
            if (pattern.StartsWith("*."))
            {
                var suffix = pattern.Substring(1);
                return host.EndsWith(suffix, StringComparison.OrdinalIgnoreCase)
                    && host.Length > suffix.Length && host.IndexOf('.') == host.Length - suffix.Length;
            }
            return string.Equals(pattern, host, StringComparison.OrdinalIgnoreCase);
        }

        internal bool Check(string host, X509Certificate2 certificate)
        {
            var pins = _pins.Where(p => Matches(p.pattern, host)).SelectMany(p => p.pins).ToList();
            if (pins.Count == 0)
                return true;
            // Only the leaf certificate's key is hashed, and only sha256/ pins can match, whereas
            // OkHttp accepts a match on any certificate of the verified chain.
            var key = "sha256/" + Convert.ToBase64String(SHA256.HashData(certificate.PublicKey.ExportSubjectPublicKeyInfo()));
            return pins.Contains(key);
        }
    }

    public class OkHttpClient
    {
        readonly TimeSpan _timeout;
        readonly CertificatePinner _pinner;

        OkHttpClient(TimeSpan timeout, CertificatePinner pinner)
        {
            _timeout = timeout;
            _pinner = pinner;
        }

        public sealed class Builder
        {
            long _millis = 10000;
            CertificatePinner _pinner;

            public Builder ConnectTimeout(long timeout, TimeUnit unit) => SetTimeout(timeout, unit);

            public Builder ReadTimeout(long timeout, TimeUnit unit) => SetTimeout(timeout, unit);

            public Builder WriteTimeout(long timeout, TimeUnit unit) => SetTimeout(timeout, unit);

            Builder SetTimeout(long timeout, TimeUnit unit)
            {
                // All three timeouts collapse into one value: the largest given, never below the
                // 10-second default. That value then bounds the whole call through
                // HttpClient.Timeout, while OkHttp keeps separate connect, read and write
                // timeouts.
                _millis = Math.Max(_millis, unit.ToMillis(timeout));
                return this;
            }

            public Builder CertificatePinner(CertificatePinner pinner)
            {
                _pinner = pinner;
                return this;
            }

            public OkHttpClient Build() => new OkHttpClient(TimeSpan.FromMilliseconds(_millis), _pinner);
        }

        public ICall NewCall(Request request) => new Call(this, request);

        internal Response Execute(Request request)
        {
            var pinFailed = false;
            var handler = new Xamarin.Android.Net.AndroidClientHandler();
            if (_pinner != null)
            {
                handler.ServerCertificateCustomValidationCallback = (message, certificate, chain, errors) =>
                {
                    pinFailed = errors == SslPolicyErrors.None && !_pinner.Check(message.RequestUri.Host, certificate);
                    return errors == SslPolicyErrors.None && !pinFailed;
                };
            }
            using (var client = new HttpClient(handler) { Timeout = _timeout })
            {
                var message = new HttpRequestMessage(request.Body == null ? HttpMethod.Get : HttpMethod.Post, request.Url);
                if (request.Body != null)
                    message.Content = new StringContent(request.Body.Content, Encoding.UTF8, request.Body.ContentType.ToString());
                foreach (var header in request.Headers)
                {
                    // A Content-Type header on a request with no body is dropped, because it is
                    // refused as a request header and there is no content to carry it. OkHttp
                    // sends it.
                    if (!message.Headers.TryAddWithoutValidation(header.Key, header.Value) && message.Content != null
                        && !header.Key.Equals("Content-Type", StringComparison.OrdinalIgnoreCase))
                        message.Content.Headers.TryAddWithoutValidation(header.Key, header.Value);
                }
                // Other failures reach the caller as HttpRequestException, or as
                // TaskCanceledException on timeout, rather than as OkHttp's IOException types.
                try
                {
                    var response = client.SendAsync(message).GetAwaiter().GetResult();
                    return new Response((int)response.StatusCode, response.Content.ReadAsStringAsync().GetAwaiter().GetResult());
                }
                catch (HttpRequestException e) when (pinFailed)
                {
                    throw new Javax.Net.Ssl.SSLPeerUnverifiedException("Certificate pinning failure for " + request.Url + ": " + e.Message);
                }
            }
        }
    }

    public interface ICall
    {
        Response Execute();
    }

    sealed class Call : ICall
    {
        readonly OkHttpClient _client;
        readonly Request _request;

        public Call(OkHttpClient client, Request request)
        {
            _client = client;
            _request = request;
        }

        public Response Execute() => _client.Execute(_request);
    }

    public sealed class MediaType
    {
        readonly string _value;

        MediaType(string value) { _value = value; }

        public static MediaType Parse(string value) => new MediaType(value);

        public override string ToString() => _value;
    }

    public sealed class RequestBody
    {
        RequestBody(MediaType contentType, string content)
        {
            ContentType = contentType;
            Content = content;
        }

        internal MediaType ContentType { get; }

        internal string Content { get; }

        public static RequestBody Create(MediaType contentType, string content) => new RequestBody(contentType, content);
    }

    public sealed class Request
    {
        internal string Url;
        internal RequestBody Body;
        internal List<KeyValuePair<string, string>> Headers = new List<KeyValuePair<string, string>>();

        public sealed class Builder
        {
            readonly Request _request = new Request();

            public Builder AddHeader(string name, string value)
            {
                _request.Headers.Add(new KeyValuePair<string, string>(name, value));
                return this;
            }

            public Builder Post(RequestBody body)
            {
                _request.Body = body;
                return this;
            }

            public Builder Url(string url)
            {
                _request.Url = url;
                return this;
            }

            public Request Build() => _request;
        }
    }

    public sealed class Response
    {
        readonly int _code;
        readonly ResponseBody _body;

        internal Response(int code, string body)
        {
            _code = code;
            _body = new ResponseBody(body);
        }

        public bool IsSuccessful => _code >= 200 && _code < 300;

        public ResponseBody Body() => _body;
    }

    public sealed class ResponseBody
    {
        readonly string _content;

        internal ResponseBody(string content) { _content = content; }

        public Task<string> StringAsync() => Task.FromResult(_content);
    }
}

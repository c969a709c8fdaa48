/*
 * Sends JSON POST requests through OkHttp with certificate pinning, and separately hands out a
 * System.Net.Http client on the Android handler. GetServiceResult builds a pinned client per call,
 * runs the blocking request on a thread-pool thread and deserializes a successful body into T. A
 * non-success response is thrown as an ObvevanException carrying its body; a pinning failure
 * instead sets a global tamper error type and yields default(T).
 */
using System;
using System.Threading.Tasks;
using Java.Util.Concurrent;
using Obvevan.Constants;
using Obvevan.Exceptions;
using Obvevan.Model;
using Square.OkHttp3;
using Xamarin.Android.Net;
using Exception = System.Exception;
using String = System.String;

namespace Obvevan.Droid.Plugins
{
    public class HttpClientService : IHttpClientService
    {
        public System.Net.Http.HttpClient CreateHttpClient()
        {
            // Requests from this client do not go through the pinning set up in GetServiceResult.
            return new System.Net.Http.HttpClient(new AndroidClientHandler());
        }

        public async Task<T> GetServiceResult<T>(string url, string requestData, string token, string fireBaseToken)
        {
            var result = default(T);
            await Task.Run(async () =>
            {

                try
                {
                    // Every environment domain gets the same pin list; a certificate chain with
                    // none of these keys fails with SSLPeerUnverifiedException.
                    var certificatePinner = new CertificatePinner.Builder()
                        .Add(Constant.ProductionEnvironmentDomain, Constant.CertificateSHA256PublicKeyList)
                        .Add(Constant.DevEnvironmentDomains, Constant.CertificateSHA256PublicKeyList)
                        .Add(Constant.TestEnvironmentDomains, Constant.CertificateSHA256PublicKeyList)
                        .Add(Constant.AcceptanceEnvironmentDomains, Constant.CertificateSHA256PublicKeyList)
                        .Add(Constant.StageEnvironmentDomains, Constant.CertificateSHA256PublicKeyList)
                        .Build();

                    var mClient = new OkHttpClient.Builder()
                        .ConnectTimeout(Constant.HttpClientTimeOut, TimeUnit.Seconds)
                        .ReadTimeout(Constant.HttpClientTimeOut, TimeUnit.Seconds)
                        .WriteTimeout(Constant.HttpClientTimeOut, TimeUnit.Seconds)
                        .CertificatePinner(certificatePinner)
                        .Build();

                    RequestBody body = RequestBody.Create(MediaType.Parse("application/json"), requestData);

                    var requestBuilder = new Request.Builder().AddHeader("Content-Type", "application/json");

                    // The auth token wins; the Firebase token is sent only when the auth token is
                    // blank.
                    if (!string.IsNullOrWhiteSpace(token))
                    {
                        requestBuilder.AddHeader("DalvoTor-Auth-Token", token);
                    }
                    else if (!string.IsNullOrWhiteSpace(fireBaseToken))
                    {
                        requestBuilder.AddHeader("Firebase-Token", fireBaseToken);
                    }

                    var request = requestBuilder.Post(body)
                        .Url(url)
                        .Build();

                    // Execute blocks until the response arrives, hence the surrounding Task.Run.
                    var response = mClient.NewCall(request).Execute();

                    if (response != null && response.IsSuccessful)
                    {
                        var bodyString = await response.Body().StringAsync();
                        // Written to the outer captured variable, which the method returns after
                        // the await.
                        result = Newtonsoft.Json.JsonConvert.DeserializeObject<T>(bodyString);
                    }
                    else
                    {
                        var message = await response?.Body()?.StringAsync();

                        throw new ObvevanException(message, null);
                    }
                }
                catch (Javax.Net.Ssl.SSLPeerUnverifiedException)
                {
                    // Swallowed: the caller gets default(T) and can tell this case apart only
                    // through DataModels.Instance.ErrorType.
                    DataModels.Instance.ErrorType = Enums.ErrorType.FalsePositiveTamper;
                }
                catch (Exception err)
                {
                    err.Message.ToString();
                    // Rethrows with the original stack, so the ObvevanException above reaches the
                    // caller through the await.
                    throw;
                }

                return result;
            });

            return result;
        }
    }
}

/*
 * Wraps outgoing HTTP calls for derived service classes. PostDataAsync checks the URI and
 * connectivity, then hands the request to the platform IHttpClientService resolved through
 * DependencyService and returns its result untyped. GetData and GetByteArrayFromUrl build a client
 * from that same service with a fixed timeout. They catch any exception, store its message in
 * strError, and return an empty string or null instead.
 */
using System;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Obvevan.Constants;
using Obvevan.Enums;
using Obvevan.Exceptions;
using Obvevan.Interfaces;
using Obvevan.Model;
using Xamarin.Forms;
using Newtonsoft.Json.Linq;
using System.Net;
using System.Net.Http.Headers;

namespace Obvevan.Services
{
    public class BaseProvider
    {
        /// <summary>
        /// Seconds, applied to every client made by CreateHttpClient.
        /// </summary>
        private const int HTTP_CLIENT_TIMEOUT = 120;
        /// <summary>
        /// Holds the last failure message from GetData or GetByteArrayFromUrl; a later success does
        /// not clear it.
        /// </summary>
        private string strError = string.Empty;

        /// <summary>
        /// Checks the address and connectivity before delegating to the platform HTTP service, so
        /// callers get a ObvevanException rather than a failed request.
        /// </summary>
        protected async Task<object> PostDataAsync<T>(System.Uri requestUri, string body = "", string token = "" , string fireBaseToken = "")
        {
            // Uri.AbsoluteUri throws InvalidOperationException for a relative Uri, so only
            // absolute URIs get past this check.
            if (string.IsNullOrWhiteSpace(requestUri.AbsoluteUri))
            {
                throw new ObvevanException("Empty URL");
            }

            if (!DependencyService.Get<INetworkService>().CheckNetworkConnection())
            {
                throw new ObvevanException("No Internet Connection");
            }

           // T is passed through to the platform service, which decides how the body is
           // deserialized.
           var responseMessage = await DependencyService.Get<IHttpClientService>().GetServiceResult<T>(requestUri.ToString(), body, token, fireBaseToken);
           return responseMessage;
        }

        private async Task<object> GetResponseBody<T>(HttpResponseMessage response)
        {
            // Deserializes only on status 200 with content present; a response with any other
            // status falls through.
            if (response != null && response.StatusCode == HttpStatusCode.OK && response.Content != null)
            {
                var responceString = await response.Content.ReadAsStringAsync();
                if (!string.IsNullOrWhiteSpace(responceString))
                {
                    return JsonConvert.DeserializeObject<T>(responceString);
                }
            }

            // Callers get either a T or the raw HttpResponseMessage (possibly null), so they must
            // check the type.
            return response;
        }
        private HttpClient CreateHttpClient()
        {
            var httpClient = DependencyService.Get<IHttpClientService>().CreateHttpClient();
            httpClient.Timeout = TimeSpan.FromSeconds(HTTP_CLIENT_TIMEOUT);
            return httpClient;
        }

        private HttpContent CreateHttpContent(string content, string token)
        {
            var httpContent = new StringContent(content, Encoding.UTF8, "application/json");
            // The token goes on the content headers, so it is sent only with requests that carry
            // this body.
            httpContent.Headers.Add("DalvoTor-Auth-Token", token);
            return httpContent;
        }

        protected string GetData(String url)
        {
            String responseString = string.Empty;
            try
            {
                var httpClient = this.CreateHttpClient();

                // .Result blocks the calling thread until the download ends, and failures surface
                // wrapped in AggregateException, whose message lands in strError.
                responseString = httpClient.GetStringAsync(url).Result;
            }
            catch (Exception ex)
            {
                strError = ex.Message;
            }
            return responseString;
        }


        protected async Task<byte[]> GetByteArrayFromUrl(String url)
        {
            byte[] byteData = null;
            try
            {
                var httpClient = CreateHttpClient();
                byteData = await httpClient.GetByteArrayAsync(url);
            }
            catch (Exception ex)
            {
                // On failure byteData stays null, which is what the caller receives.
                strError = ex.Message;
            }
            return byteData;

        }
    }
}

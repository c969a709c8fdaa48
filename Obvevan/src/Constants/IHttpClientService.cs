/*
 * Contract for creating an HttpClient and fetching a typed result with two tokens.
 */
namespace Obvevan.Constants
{
    public interface IHttpClientService
    {
        System.Net.Http.HttpClient CreateHttpClient();
        System.Threading.Tasks.Task<T> GetServiceResult<T>(string url, string requestData, string token, string fireBaseToken);
    }
}

/*
 * Downloads a file over HTTP with the stored session cookie and returns its bytes as Base64. Up to
 * three attempts are made, 1.5 seconds apart, and a reply whose content type mentions HTML counts
 * as a failed attempt.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Obvevan.Constants;
using Obvevan.Enums;
using Obvevan.Model;

namespace Obvevan.Services {
  public class PDFHandler {

    private const int MaxRetries = 3;

    public static async Task<string> GetPDF(string url) {
      for (int i = 0; i < MaxRetries; i++) {
        var httpclient = new HttpClient();
        httpclient.DefaultRequestHeaders.Add("Cookie", "mijnoverheid=" + DataModels.Instance.MOHCookie);
        var result = await httpclient.GetAsync(url);
        if (result != null && result.Content.Headers.ContentType.ToString().Contains("html") == false) {
          return Convert.ToBase64String(await result.Content.ReadAsByteArrayAsync());
        }
        await Task.Delay(1500);
      }
      // Before the exception is thrown, the error kind is recorded in the shared model.
      DataModels.Instance.ErrorType = ErrorType.RetryThreeTimeError;
      throw new Exception($"WOZ PDF not available from {url} after {MaxRetries} tries");
    }
  }
}

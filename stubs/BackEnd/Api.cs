// Working replacement of the app's back end (the host of Constant.BASE_URI and of app_config.json's
// BaseUri), written from the app's callers in ApiCallService: tokens, the session config of the
// provider that asked for one (its sites hashed as the app checks them), the interpretation of the
// pages the app submits into the client context (photos of an identity document it cannot read), and
// the logging calls, which are kept in its log.
using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using AngleSharp.Dom;
using AngleSharp.Html.Parser;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace BackEnd
{
    public sealed partial class Server
    {
        const string AuthenticationFailed = "07-Authentication failed";

        /// <summary>What the app takes for photos of an identity document that could not be read.</summary>
        const string LormenixProcessingFailed = "Lormenix Processing Failed";

        /// <summary>The fields the app leaves out of the sites before it checks their hash.</summary>
        static readonly string[] UnhashedFields = { "sharedCode", "onLoadEvent", "entireScrapingTimeout", "pageLoadTimeout", "maxLoadOfSamePage", "scrapingTimeout", "blockedURL", "ScrapingMessage", "globalWatcher", "globalStop", "forInterpretation", "required" };

        /// <summary>Access token → the provider's session file.</summary>
        readonly ConcurrentDictionary<string, string> _tokens = new ConcurrentDictionary<string, string>();

        void MapApi(RouteGroupBuilder api)
        {
            api.MapPost("/GetToken2/", async (HttpRequest request) =>
            {
                var body = await Body(request);
                var file = Path.Combine(SessionFolder, body.Value<string>("Provider") + "-" + body.Value<string>("ObvevanType") + ".json");
                if (!File.Exists(file))
                {
                    return Json(new { Result = (string)null, HasError = true, ResultMessage = "Invalid provider or type" });
                }
                var token = Convert.ToHexString(RandomNumberGenerator.GetBytes(16)).ToLowerInvariant();
                _tokens[token] = file;
                var provider = JObject.Parse(File.ReadAllText(file));
                var message = string.Join(",", body.Value<string>("Provider"), body.Value<string>("ObvevanType"), provider.Value<string>("consentCode"),
                    provider.Value<bool>("logFailedDataSource").ToString().ToLowerInvariant(), provider.Value<bool>("disablePartner").ToString().ToLowerInvariant());
                return Json(new { Result = token, HasError = false, ResultMessage = message });
            });

            api.MapPost("/GetObvevanSession/", (HttpRequest request) =>
            {
                if (!_tokens.TryGetValue(request.Headers["DalvoTor-Auth-Token"].ToString(), out var file))
                {
                    return Json(new { Result = (object)null, HasError = true, ResultMessage = AuthenticationFailed });
                }
                var session = (JObject)Parse(File.ReadAllText(file))["session"];
                session["sitesHashKey"] = Hash(Unhashed((JContainer)session["sites"].DeepClone()).ToString(Formatting.None));
                return Json(new { Result = session, HasError = false, ResultMessage = (string)null });
            });

            api.MapPost("/InterpretDataSource/", async (HttpRequest request) =>
            {
                var body = await Body(request);
                if (!_tokens.ContainsKey(request.Headers["DalvoTor-Auth-Token"].ToString()))
                {
                    return Json(new { Result = (object)null, HasError = true, ResultMessage = AuthenticationFailed });
                }
                // Identity documents are not read here: photos get the answer of a capture service
                // that could not process them.
                if (body["data"]?.Any(d => d.Value<string>("type") == "image") == true)
                {
                    Write("InterpretDataSource: " + body.Value<string>("source") + ", " + body["data"].Count() + " image(s) not processed");
                    return Json(new { Result = (object)null, HasError = true, ResultMessage = LormenixProcessingFailed });
                }
                var context = body["data"]?.Select(d => Interpret(d.Value<string>("data"))).FirstOrDefault(c => c != null);
                Write("InterpretDataSource: " + body.Value<string>("source") + (context == null ? ", nothing read" : ", client context made"));
                return context == null
                    ? Json(new { Result = (object)null, HasError = true, ResultMessage = "No pension overview found in the submitted data" })
                    : Json(new { Result = context, HasError = false, ResultMessage = (string)null });
            });

            foreach (var name in new[] { "LogDataSource", "SaveErrorLogForMobileApp", "LogUserEventForMobileApp", "SavePhoneDetails" })
            {
                api.MapPost("/" + name + "/", async (HttpRequest request) =>
                {
                    var body = await new StreamReader(request.Body).ReadToEndAsync();
                    Write(name + ": " + (body.Length > 300 ? body.Substring(0, 300) + "…" : body));
                    return Json(new { HasError = false, ResultMessage = "OK" });
                });
            }
        }

        static async Task<JObject> Body(HttpRequest request) => (JObject)Parse(await new StreamReader(request.Body).ReadToEndAsync());

        /// <summary>JSON as written, no strings read as dates, so it is written back the same.</summary>
        static JToken Parse(string json) => JsonConvert.DeserializeObject<JToken>(json, new JsonSerializerSettings { DateParseHandling = DateParseHandling.None });

        static JContainer Unhashed(JContainer token)
        {
            foreach (var property in token.Descendants().OfType<JProperty>().Where(p => UnhashedFields.Contains(p.Name)).ToList())
            {
                property.Remove();
            }
            return token;
        }

        /// <summary>Salted SHA-512 as the app's hash service checks it: base64 of hash(text + salt) + salt.</summary>
        static string Hash(string text)
        {
            var salt = new byte[RandomNumberGenerator.GetInt32(4, 8)];
            for (var i = 0; i < salt.Length; i++)
            {
                salt[i] = (byte)RandomNumberGenerator.GetInt32(1, 256);
            }
            var hash = SHA512.HashData(Encoding.UTF8.GetBytes(text).Concat(salt).ToArray());
            return Convert.ToBase64String(hash.Concat(salt).ToArray());
        }

        /// <summary>
        /// The client context that 014 reads, made from a submitted overview page: the person, the
        /// state pension and each fund with its start age and yearly amount. Null for anything else.
        /// </summary>
        static JObject Interpret(string page)
        {
            if (string.IsNullOrEmpty(page))
            {
                return null;
            }
            var document = new HtmlParser().ParseDocument(page);
            var person = document.QuerySelector("#persoon");
            if (person == null)
            {
                return null;
            }
            var details = new JArray();
            foreach (var row in document.QuerySelectorAll("#vooruitblik tr.regeling"))
            {
                details.Add(new JObject
                {
                    ["ID"] = "PD" + (details.Count + 1),
                    ["Active"] = true,
                    ["Type"] = row.GetAttribute("data-type"),
                    ["Supplier"] = Text(row, ".naam"),
                    ["Owners"] = new JArray("P1"),
                    ["Values"] = new JArray(new JObject
                    {
                        ["Date"] = DateTime.Today.ToString("yyyy-MM-dd"),
                        ["ElderlyPension"] = new JArray(new JObject
                        {
                            ["StartAgePayment"] = Age(Text(row, ".vanaf")),
                            ["Expected"] = 12 * Amount(Text(row, ".verwacht")),
                        }),
                    }),
                });
            }
            return new JObject
            {
                ["Input"] = new JObject
                {
                    ["Application"] = new JObject
                    {
                        ["Inventory"] = new JObject
                        {
                            ["Persons"] = new JArray(new JObject
                            {
                                ["ID"] = "P1",
                                ["User"] = "1",
                                ["Initials"] = Text(person, ".voorletters"),
                                ["SurName"] = Text(person, ".achternaam"),
                                ["DateOfBirth"] = Date(Text(person, ".geboortedatum")),
                                ["RetirementDate"] = Date(Text(person, ".aow-datum")),
                            }),
                            ["Pensions"] = new JObject { ["PensionDetails"] = details },
                        },
                    },
                },
            };
        }

        static string Text(IElement element, string selector) => element.QuerySelector(selector)?.TextContent.Trim();

        static readonly CultureInfo Dutch = new CultureInfo("nl-NL");

        /// <summary>"14-05-1981" → "1981-05-14"</summary>
        static string Date(string text) => text == null ? null : DateTime.ParseExact(text, "dd-MM-yyyy", Dutch).ToString("yyyy-MM-dd");

        /// <summary>"€ 1.425,00" → 1425.00</summary>
        static decimal Amount(string text) => decimal.Parse(text.Replace("€", "").Trim(), NumberStyles.Number, Dutch);

        /// <summary>"67 jaar en 3 maanden" → 67.25</summary>
        static double Age(string text)
        {
            var match = Regex.Match(text ?? "", @"(\d+) jaar(?: en (\d+) maand)?");
            return int.Parse(match.Groups[1].Value) + (match.Groups[2].Success ? int.Parse(match.Groups[2].Value) / 12.0 : 0);
        }
    }
}

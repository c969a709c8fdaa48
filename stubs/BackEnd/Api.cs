// Working replacement of the app's back end (the host of Constant.BASE_URI and of app_config.json's
// BaseUri), written from the app's callers in ApiCallService: tokens, the session config of the
// provider that asked for one (its sites hashed as the app checks them), the interpretation of the
// pages the app submits, and of the machine-readable zone of the identity document it photographs,
// into the client context it sends along, and the logging calls, which are kept in its log.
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
                var provider = Provider(file);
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
                var session = (JObject)Provider(file)["session"];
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
                // Photos are of an identity document: the one whose QR code holds its machine-readable
                // zone is read; with none, the answer is that of a capture service that could not
                // process them.
                var photos = body["data"]?.Any(d => d.Value<string>("type") == "image") == true;
                var context = body["data"]?.Select(d => photos ? IdentityDocument(QrText(d.Value<string>("data"))) : Interpret(d.Value<string>("data"))).FirstOrDefault(c => c != null);
                if (photos && context == null)
                {
                    Write("InterpretDataSource: " + body.Value<string>("source") + ", " + body["data"].Count() + " image(s) not processed");
                    return Json(new { Result = (object)null, HasError = true, ResultMessage = LormenixProcessingFailed });
                }
                Write("InterpretDataSource: " + body.Value<string>("source") + (context == null ? ", nothing read" : ", client context made"));
                if (context == null)
                {
                    return Json(new { Result = (object)null, HasError = true, ResultMessage = "No pension overview found in the submitted data" });
                }
                // What is read is added to the client context the app sent, which holds what earlier
                // sources gave (the same person in the same place).
                var result = body["clientcontext"] as JObject ?? new JObject();
                result.Merge(context, new JsonMergeSettings { MergeArrayHandling = MergeArrayHandling.Merge });
                return Json(new { Result = result, HasError = false, ResultMessage = (string)null });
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

        /// <summary>
        /// The provider's session file as served: that of Data/sessions/, and when BACKEND_SESSIONS
        /// names another folder, the sites of its file of the same name put in front of its own.
        /// </summary>
        JObject Provider(string file)
        {
            var provider = (JObject)Parse(File.ReadAllText(Path.Combine(DataFolder, "sessions", Path.GetFileName(file))));
            if (Path.GetDirectoryName(file) != Path.Combine(DataFolder, "sessions"))
            {
                var sites = (JArray)provider["session"]["sites"];
                provider["session"]["sites"] = new JArray(Parse(File.ReadAllText(file))["session"]["sites"].Concat(sites));
            }
            return provider;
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
        /// The client context that PensioenChecker.Core reads, made from a submitted overview page: the person, the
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
            return ClientContext(new JObject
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
            });
        }

        /// <summary>A client context holding the inventory: Input.Application.Inventory, where the app reads it.</summary>
        static JObject ClientContext(JObject inventory) =>
            new JObject { ["Input"] = new JObject { ["Application"] = new JObject { ["Inventory"] = inventory } } };

        /// <summary>The text of the QR code in a photo (base64 of a binary PGM or PPM, as the device's camera gives it), or null.</summary>
        static string QrText(string photo)
        {
            try
            {
                return ZXing.Mobile.CameraFrame.Decode(Convert.FromBase64String(photo ?? ""))?.Text;
            }
            catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException || e is ArgumentException)
            {
                return null;
            }
        }

        /// <summary>
        /// The client context of the identity document whose machine-readable zone is the text: an
        /// ID card's three lines of 30 (TD1) or a passport's two lines of 44 (TD3), every check digit
        /// right. The holder is the person, the document one of their identification documents; it
        /// is read, not verified. Null for anything else.
        /// </summary>
        static JObject IdentityDocument(string mrz)
        {
            var lines = mrz?.Replace("\r", "").Trim().Split('\n');
            string type, number, birth, expiry, composite, names;
            if (lines == null || !lines.All(l => Regex.IsMatch(l, "^[A-Z0-9<]+$")))
            {
                return null;
            }
            if (lines.Length == 3 && lines.All(l => l.Length == 30) && lines[0][0] == 'I')
            {
                type = "IdentityCard";
                (number, birth, expiry, names) = (lines[0].Substring(5, 10), lines[1].Substring(0, 7), lines[1].Substring(8, 7), lines[2]);
                composite = lines[0].Substring(5) + lines[1].Substring(0, 7) + lines[1].Substring(8, 7) + lines[1].Substring(18);
            }
            else if (lines.Length == 2 && lines.All(l => l.Length == 44) && lines[0][0] == 'P')
            {
                type = "Passport";
                (number, birth, expiry, names) = (lines[1].Substring(0, 10), lines[1].Substring(13, 7), lines[1].Substring(21, 7), lines[0].Substring(5));
                composite = lines[1].Substring(0, 10) + lines[1].Substring(13, 7) + lines[1].Substring(21);
            }
            else
            {
                return null;
            }
            var dateOfBirth = MrzDate(birth);
            var expirationDate = MrzDate(expiry);
            if (!new[] { number, birth, expiry, composite }.All(Checked) || dateOfBirth == null || expirationDate == null)
            {
                return null;
            }
            // "DE<VRIES<<ADRIAAN<JAN<<<": the surname, then the given names.
            var name = names.Split("<<", 2);
            var givenNames = name.Length > 1 ? name[1].Replace('<', ' ').Trim() : "";
            return ClientContext(new JObject
            {
                ["Persons"] = new JArray(new JObject
                {
                    ["ID"] = "P1",
                    ["User"] = "1",
                    ["Initials"] = string.Concat(givenNames.Split(' ', StringSplitOptions.RemoveEmptyEntries).Select(n => n[0] + ".")),
                    ["FirstName"] = givenNames,
                    ["SurName"] = name[0].Replace('<', ' ').Trim(),
                    ["DateOfBirth"] = (dateOfBirth > DateTime.Today ? dateOfBirth.Value.AddYears(-100) : dateOfBirth.Value).ToString("yyyy-MM-dd"),
                    ["IdentificationDocuments"] = new JArray(new JObject
                    {
                        ["Type"] = type,
                        ["DocumentNumber"] = number.Substring(0, 9).TrimEnd('<'),
                        ["IssuingCountry"] = lines[0].Substring(2, 3).TrimEnd('<'),
                        ["ExpirationDate"] = expirationDate.Value.ToString("yyyy-MM-dd"),
                        ["Authenticated"] = "Niet geverifieerd",
                    }),
                }),
            });
        }

        /// <summary>"810514" and its check digit → 14-05-1981 (two-digit years as .NET reads them: 1950–2049), or null.</summary>
        static DateTime? MrzDate(string field) =>
            DateTime.TryParseExact(field.Substring(0, 6), "yyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out var date) ? date : null;

        /// <summary>Whether the field's last character is the check digit of the others (weights 7, 3, 1; A–Z are 10–35, the filler &lt; is 0).</summary>
        static bool Checked(string field)
        {
            var sum = 0;
            for (var i = 0; i < field.Length - 1; i++)
            {
                var c = field[i];
                sum += (char.IsDigit(c) ? c - '0' : c == '<' ? 0 : c - 'A' + 10) * new[] { 7, 3, 1 }[i % 3];
            }
            return field[field.Length - 1] == (char)('0' + sum % 10);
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

// Working replacement of the back end's sharing calls of the QR app (the host of app_config.json's
// BaseUri), written from their callers in ApiCallService: the permission to share that each person
// gives, the application that is sent to the provider, kept with the date its stored consent ends,
// and that date asked for again by the consent's session id; by that session id also the log of
// what was done with it, the consent revoked (the kept application dropped) and the app's rating
// answered. What it keeps is held in memory.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace BackEnd
{
    public sealed partial class Server
    {
        const string InProgress = "18-SaveAndSend Application is in Progress";

        /// <summary>How long the provider takes to take an application in; the same application sent again meanwhile is "in progress".</summary>
        static readonly TimeSpan Processing = TimeSpan.FromSeconds(2);

        /// <summary>How long a consent kept with an application lasts.</summary>
        const int ConsentDays = 365;

        /// <summary>Access token → the permissions given in that session.</summary>
        readonly ConcurrentDictionary<string, List<JObject>> _permissions = new ConcurrentDictionary<string, List<JObject>>();

        /// <summary>Application id (the session's token when the app has none) → when it came in.</summary>
        readonly ConcurrentDictionary<string, DateTime> _applications = new ConcurrentDictionary<string, DateTime>();

        /// <summary>Consent session id → the day its consent ends.</summary>
        readonly ConcurrentDictionary<string, DateTime> _consentEnds = new ConcurrentDictionary<string, DateTime>();

        /// <summary>Consent session id → the application kept with it.</summary>
        readonly ConcurrentDictionary<string, string> _sessionApplications = new ConcurrentDictionary<string, string>();

        /// <summary>Consent session id → what was logged for it (TransactionLogData entries).</summary>
        readonly ConcurrentDictionary<string, List<JObject>> _transactions = new ConcurrentDictionary<string, List<JObject>>();

        void MapObs(RouteGroupBuilder api)
        {
            api.MapPost("/SetSharePermission/", async (HttpRequest request) =>
            {
                var body = await Body(request);
                var token = request.Headers["DalvoTor-Auth-Token"].ToString();
                if (!_tokens.ContainsKey(token))
                {
                    return Json(new { HasError = true, ResultMessage = AuthenticationFailed });
                }
                var permissions = _permissions.GetOrAdd(token, _ => new List<JObject>());
                lock (permissions)
                {
                    permissions.Add(body);
                }
                Write("SetSharePermission: " + body.Value<string>("personType") + " " + body.Value<bool>("permissionToShare"));
                return Json(new { HasError = false, ResultMessage = "OK" });
            });

            api.MapPost("/SaveAndSendApplicationHttpPostJson/", async (HttpRequest request) =>
            {
                var body = await Body(request);
                var token = request.Headers["DalvoTor-Auth-Token"].ToString();
                if (!_tokens.ContainsKey(token))
                {
                    return Json(new { HasError = true, ResultMessage = AuthenticationFailed });
                }
                if (!_permissions.TryGetValue(token, out var permissions) || !permissions.Any(p => p.Value<bool>("permissionToShare")))
                {
                    return Json(new { HasError = true, ResultMessage = "No permission to share" });
                }
                var id = body.Value<string>("applicationId") ?? token;
                var now = DateTime.Now;
                if (_applications.TryGetValue(id, out var received) && now - received < Processing)
                {
                    Write("SaveAndSendApplicationHttpPostJson: " + id + " in progress");
                    return Json(new { HasError = true, ResultMessage = InProgress });
                }
                _applications[id] = now;
                var sessionId = body["obsInternalData"]?.Value<string>("SessionId");
                if (sessionId != null)
                {
                    _consentEnds[sessionId] = now.Date.AddDays(ConsentDays);
                    _sessionApplications[sessionId] = id;
                    Transaction(sessionId, "GetObvevanData", body, token, now);
                }
                Write("SaveAndSendApplicationHttpPostJson: " + id + " for " + body.Value<string>("provider") + ", " + (body["consents"] as JArray)?.Count + " consent(s)");
                return Json(new { HasError = false, ResultMessage = "OK" });
            });

            api.MapPost("/GetObsSessionExpirtyDate/", async (HttpRequest request) =>
            {
                var body = await Body(request);
                return _consentEnds.TryGetValue(body.Value<string>("value") ?? "", out var end)
                    ? Json(new { Result = end.ToString("yyyy-MM-dd"), HasError = false, ResultMessage = (string)null })
                    : Json(new { Result = (string)null, HasError = true, ResultMessage = "Unknown session" });
            });

            api.MapPost("/GetTransactionLogData/", async (HttpRequest request) =>
            {
                var sessionId = await new StreamReader(request.Body).ReadToEndAsync();
                var log = _transactions.TryGetValue(sessionId, out var entries) ? entries : new List<JObject>();
                Write("GetTransactionLogData: " + sessionId + ", " + log.Count + " entr" + (log.Count == 1 ? "y" : "ies"));
                return Json(new { Result = new { TransactionLogData = log }, HasError = false, ResultMessage = (string)null });
            });

            api.MapPost("/DeleteBronData/", async (HttpRequest request) =>
            {
                var sessionId = (await Body(request)).Value<string>("value") ?? "";
                if (!_sessionApplications.TryRemove(sessionId, out var id))
                {
                    return Json(new { Result = (string)null, HasError = true, ResultMessage = "Unknown session" });
                }
                _applications.TryRemove(id, out _);
                _consentEnds.TryRemove(sessionId, out _);
                Write("DeleteBronData: " + sessionId + ", application " + id + " dropped");
                return Json(new { Result = "OK", HasError = false, ResultMessage = (string)null });
            });

            api.MapPost("/UpdateRateAppStatus/", async (HttpRequest request) =>
            {
                Write("UpdateRateAppStatus: " + await new StreamReader(request.Body).ReadToEndAsync());
                return Json(new { HasError = false, ResultMessage = "OK" });
            });
        }

        /// <summary>
        /// Logs for the consent's session what the provider was given: the data of the persons in the
        /// client context (as the app lists them: initials, birth date and surname), by provider name.
        /// </summary>
        void Transaction(string sessionId, string type, JObject application, string token, DateTime time)
        {
            var persons = application.SelectToken("clientcontext.Input.Application.Inventory.Persons") as JArray ?? new JArray();
            var provider = Provider(_tokens[token]).SelectToken("session.providerConfig.providerData.providerName");
            var entry = new JObject
            {
                ["DataRequestPersons"] = new JArray(persons.Select(p => new JObject { ["Initials"] = p["Initials"], ["BirthDate"] = p["DateOfBirth"], ["Surname"] = p["SurName"] })).ToString(Formatting.None),
                ["Type"] = type,
                ["DataSourceName"] = null,
                ["ObsProvider"] = provider,
                ["TimeStamp"] = time.ToString("yyyy-MM-ddTHH:mm:ss"),
            };
            var log = _transactions.GetOrAdd(sessionId, _ => new List<JObject>());
            lock (log)
            {
                log.Add(entry);
            }
        }
    }
}

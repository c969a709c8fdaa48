// Working replacement of the back end's sharing calls of the QR app (the host of app_config.json's
// BaseUri), written from their callers in ApiCallService: the permission to share that each person
// gives, the application that is sent to the provider, kept with the date its stored consent ends,
// and that date asked for again by the consent's session id. What it keeps is held in memory.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;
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
        }
    }
}

// Stand-in for the hosts the app talks to, as one ASP.NET Core server on loopback, each host under
// a path prefix of its own that the device's host map points its name at:
//   /api     the app's back end (working replacement, Api.cs; the QR app's sharing calls, Obs.cs;
//            the client context as a PDF, Pdf.cs)
//   /config  the host of app_config.json (a data file)
//   /digid   DigiD (plain stand-in, Sites.cs)
//   /upo     the pension overview site (plain stand-in, Sites.cs)
// Its data (people, sessions, app_config.json) are the files in Data/, or in the folder it is given;
// the session configs are taken from its sessions/ folder, with the sites of the one BACKEND_SESSIONS
// names put in front (sessions-id/: the provider's collection starts with an identity document).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace BackEnd
{
    public sealed partial class Server : IDisposable
    {
        public const string DigidHost = "digid.nl";
        public const string OverviewHost = "www.mijnpensioenoverzicht.nl";

        /// <summary>The host names the app and its sites use, with the path prefix each has here.</summary>
        static readonly Dictionary<string, string> Hosts = new Dictionary<string, string>
        {
            ["mobile-api.obvevan.nl"] = "/api",
            ["mobile.pensionapp.example"] = "/config",
            [DigidHost] = "/digid",
            [OverviewHost] = "/upo",
        };

        readonly WebApplication _app;
        readonly ConcurrentQueue<string> _log = new ConcurrentQueue<string>();

        /// <summary>Starts the server on the port (0: a free one) with the data of the folder (null: Data/ beside it).</summary>
        public Server(int port = 0, string data = null)
        {
            DataFolder = data ?? Path.Combine(AppContext.BaseDirectory, "Data");
            SessionFolder = Path.Combine(DataFolder, Environment.GetEnvironmentVariable("BACKEND_SESSIONS") ?? "sessions");
            People = JArray.Parse(File.ReadAllText(Path.Combine(DataFolder, "people.json"))).Children<JObject>().ToList();
            var builder = WebApplication.CreateSlimBuilder();
            builder.Logging.ClearProviders();
            builder.WebHost.UseUrls("http://127.0.0.1:" + port);
            _app = builder.Build();
            MapApi(_app.MapGroup(Hosts["mobile-api.obvevan.nl"]));
            MapObs(_app.MapGroup(Hosts["mobile-api.obvevan.nl"]));
            MapPdf(_app.MapGroup(Hosts["mobile-api.obvevan.nl"]));
            _app.MapGet(Hosts["mobile.pensionapp.example"] + "/PensionChecker/{version}/app_config.json",
                (string version) => Results.Text(File.ReadAllText(Path.Combine(DataFolder, "app_config.json")), "application/json"));
            MapDigid(_app.MapGroup(Hosts[DigidHost]));
            MapOverview(_app.MapGroup(Hosts[OverviewHost]));
            _app.StartAsync().GetAwaiter().GetResult();
            Address = _app.Urls.First();
        }

        public string DataFolder { get; }

        /// <summary>The session configs served, one per provider and type.</summary>
        public string SessionFolder { get; }

        /// <summary>The people one can sign in as.</summary>
        public List<JObject> People { get; }

        /// <summary>http://127.0.0.1:PORT</summary>
        public string Address { get; }

        /// <summary>The device's host map: each host name pointed at its prefix here.</summary>
        public string HostMap => string.Join(";", Hosts.Select(h => h.Key + "=" + Address + h.Value));

        /// <summary>What the server kept: calls to its logging endpoints, and the SMS DigiD sent.</summary>
        public IReadOnlyList<string> Log => _log.ToList();

        void Write(string line)
        {
            _log.Enqueue(line);
            Console.WriteLine("back end: " + line);
        }

        static IResult Json(object value) => Results.Text(JsonConvert.SerializeObject(value), "application/json");

        public void Dispose() => _app.StopAsync().GetAwaiter().GetResult();

        static void Main(string[] args)
        {
            var port = args.Length > 0 ? int.Parse(args[0]) : 0;
            using (var server = new Server(port, args.Length > 1 ? args[1] : null))
            {
                Console.WriteLine("STANDIN_DEVICE_HOSTS=" + server.HostMap);
                Console.WriteLine("Press Enter to stop.");
                Console.ReadLine();
            }
        }
    }
}

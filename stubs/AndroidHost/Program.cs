// The stand-in Android device as a console program (plain stand-in of a device, no Android behind
// it): it loads the app, launches its MainLauncher activity (or --activity NAME, as "am start"
// would), prints the screen, then reads commands from standard input, one a line, and prints the
// screen after each: tap ID|TEXT, type ID TEXT, back, background, foreground (the app sent to the
// background and brought back), wait SECONDS, sms SENDER TEXT, push TITLE|BODY|ID (a push message
// from Firebase), screen, quit.
// With --backend it first starts stubs/BackEnd on a free port and points the device's host map at it.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using Android.StandIn;

namespace AndroidHost
{
    static class Program
    {
        const string AppName = "Obvevan.Droid";

        static int Main(string[] args)
        {
            string activity = null, appPath = null;
            BackEnd.Server backEnd = null;
            for (var i = 0; i < args.Length; i++)
            {
                if (args[i] == "--backend")
                {
                    backEnd = new BackEnd.Server();
                    Environment.SetEnvironmentVariable("STANDIN_DEVICE_HOSTS", backEnd.HostMap);
                    Console.WriteLine("back end: " + backEnd.Address + "; sign in as " + string.Join(", ", backEnd.People.Select(p => p.Value<string>("UserName") + " / " + p.Value<string>("Password"))));
                }
                if (args[i] == "--activity" && i + 1 < args.Length)
                {
                    activity = args[++i];
                }
                else if (args[i] == "--app" && i + 1 < args.Length)
                {
                    appPath = args[++i];
                }
            }
            var app = LoadApp(appPath ?? Environment.GetEnvironmentVariable("STANDIN_DEVICE_APP"));
            if (app == null)
            {
                Console.Error.WriteLine("No app: build " + AppName + " or name its assembly with --app PATH or STANDIN_DEVICE_APP.");
                return 2;
            }
            Device.Boot(app);
            Console.WriteLine("device folder: " + Device.Folder);
            try
            {
                Device.Launch(activity);
            }
            catch (ArgumentException e)
            {
                Console.Error.WriteLine(e.Message);
                return 2;
            }
            Console.Write(Device.Screen());

            string line;
            while ((line = Console.ReadLine()) != null)
            {
                line = line.Trim();
                if (line.Length == 0)
                {
                    continue;
                }
                var parts = line.Split(' ', 2);
                var rest = parts.Length > 1 ? parts[1].Trim() : "";
                Console.WriteLine("> " + line);
                switch (parts[0].ToLowerInvariant())
                {
                    case "tap":
                        Console.WriteLine(Device.Tap(rest));
                        break;
                    case "type":
                        var typed = rest.Split(' ', 2);
                        Console.WriteLine(Device.Type(typed[0], typed.Length > 1 ? typed[1] : ""));
                        break;
                    case "back":
                        Device.Back();
                        break;
                    case "background":
                        Device.Background();
                        break;
                    case "foreground":
                        Device.Foreground();
                        break;
                    case "wait":
                        Device.Run(double.TryParse(rest, NumberStyles.Float, CultureInfo.InvariantCulture, out var seconds) ? seconds : 1);
                        break;
                    case "sms":
                        var sms = rest.Split(' ', 2);
                        Console.WriteLine("sms taken by " + Device.ReceiveSms(sms[0], sms.Length > 1 ? sms[1] : "") + " receiver(s)");
                        break;
                    case "push":
                        var push = rest.Split('|', 3);
                        var data = new System.Collections.Generic.Dictionary<string, string> { ["titleMessage"] = push[0], ["bodyMessage"] = push.Length > 1 ? push[1] : "", ["messageId"] = push.Length > 2 ? push[2] : "" };
                        Console.WriteLine(Firebase.Messaging.FirebaseMessagingService.Deliver(data) ? "push message delivered" : "the app has no messaging service");
                        Device.RunUntilIdle();
                        break;
                    case "screen":
                        Device.RunUntilIdle();
                        break;
                    case "quit":
                        Console.Out.Flush();
                        Environment.Exit(0);
                        break;
                    default:
                        Console.WriteLine("commands: tap ID|TEXT, type ID TEXT, back, background, foreground, wait SECONDS, sms SENDER TEXT, push TITLE|BODY|ID, screen, quit");
                        continue;
                }
                Console.Write(Device.Screen());
            }
            Console.Out.Flush();
            Environment.Exit(0);
            return 0;
        }

        /// <summary>The app: the given assembly, else the one beside this program, else Obvevan.Droid's build output.</summary>
        static Assembly LoadApp(string path)
        {
            if (path == null)
            {
                var beside = Path.Combine(AppContext.BaseDirectory, AppName + ".dll");
                var root = AppContext.BaseDirectory;
                while (root != null && !File.Exists(Path.Combine(root, "PensioenChecker.sln")))
                {
                    root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
                }
                var built = root == null ? Enumerable.Empty<string>() : Directory.Exists(Path.Combine(root, "Obvevan.Droid", "bin"))
                    ? Directory.GetFiles(Path.Combine(root, "Obvevan.Droid", "bin"), AppName + ".dll", SearchOption.AllDirectories)
                    : Enumerable.Empty<string>();
                path = File.Exists(beside) ? beside : built.OrderByDescending(File.GetLastWriteTimeUtc).FirstOrDefault();
            }
            if (path == null)
            {
                return null;
            }
            path = Path.GetFullPath(path);
            ResolvePackagesOf(path);
            return Assembly.LoadFrom(path);
        }

        /// <summary>
        /// A library's build output holds its project references but not its packages: those are
        /// found where its .deps.json says, in the NuGet package folder.
        /// </summary>
        static void ResolvePackagesOf(string appPath)
        {
            var deps = Path.ChangeExtension(appPath, ".deps.json");
            if (!File.Exists(deps))
            {
                return;
            }
            var packages = Environment.GetEnvironmentVariable("NUGET_PACKAGES")
                ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".nuget", "packages");
            var found = new System.Collections.Generic.Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            using (var json = System.Text.Json.JsonDocument.Parse(File.ReadAllText(deps)))
            {
                var libraries = json.RootElement.GetProperty("libraries");
                foreach (var target in json.RootElement.GetProperty("targets").EnumerateObject())
                {
                    foreach (var library in target.Value.EnumerateObject())
                    {
                        if (!library.Value.TryGetProperty("runtime", out var runtime)
                            || !libraries.TryGetProperty(library.Name, out var info) || !info.TryGetProperty("path", out var dir))
                        {
                            continue;
                        }
                        foreach (var file in runtime.EnumerateObject())
                        {
                            found[Path.GetFileNameWithoutExtension(file.Name)] = Path.Combine(packages, dir.GetString(), file.Name);
                        }
                    }
                }
            }
            AppDomain.CurrentDomain.AssemblyResolve += (sender, e) =>
                found.TryGetValue(new AssemblyName(e.Name).Name, out var file) && File.Exists(file) ? Assembly.LoadFrom(file) : null;
        }
    }
}

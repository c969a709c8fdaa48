// Plain stand-ins of the two sites the session config sends the app's web view to:
// - DigiD: sign-in (user name and password of a person in Data/people.json), then an SMS step whose
//   code is made per sign-in and "sent" by writing the SMS to the server's log and console, then
//   back to the site that sent the user, with a ticket; a wrong password or code gives its error page.
// - The pension overview site: its start page sends the user to DigiD; signed in (a cookie), it shows
//   the person's overview (age, state pension and each fund with expected, optimistic and pessimistic
//   monthly amounts and start age, the providers' contact details) and has a logout page.
using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;
using Newtonsoft.Json.Linq;

namespace BackEnd
{
    public sealed partial class Server
    {
        sealed class SignIn
        {
            public JObject Person;
            public string Code;
            public string ReturnUrl;
            public string Ticket;
        }

        readonly ConcurrentDictionary<string, SignIn> _signIns = new ConcurrentDictionary<string, SignIn>();
        readonly ConcurrentDictionary<string, JObject> _tickets = new ConcurrentDictionary<string, JObject>();
        readonly ConcurrentDictionary<string, JObject> _sessions = new ConcurrentDictionary<string, JObject>();

        static string NewId() => Convert.ToHexString(RandomNumberGenerator.GetBytes(12)).ToLowerInvariant();

        static string Html(string text) => WebUtility.HtmlEncode(text);

        static IResult Page(string title, string body) => Results.Content(
            "<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>" + Html(title) + "</title></head><body>" + body + "</body></html>",
            "text/html; charset=utf-8");

        void MapDigid(RouteGroupBuilder digid)
        {
            digid.MapGet("/inloggen", (string doel) => Page("DigiD | Inloggen",
                "<h1>Inloggen bij DigiD</h1><form method=\"post\" action=\"/inloggen\">" +
                "<input type=\"hidden\" name=\"doel\" value=\"" + Html(doel) + "\">" +
                "<label for=\"username\">DigiD gebruikersnaam</label><input id=\"username\" name=\"username\" type=\"text\">" +
                "<label for=\"password\">Wachtwoord</label><input id=\"password\" name=\"password\" type=\"password\">" +
                "<button type=\"submit\">Inloggen</button></form>"));

            digid.MapPost("/inloggen", async (HttpContext http) =>
            {
                var form = await http.Request.ReadFormAsync();
                var person = People.FirstOrDefault(p => p.Value<string>("UserName") == form["username"] && p.Value<string>("Password") == form["password"]);
                if (person == null)
                {
                    return Results.Redirect("/fout/inloggegevens");
                }
                var id = NewId();
                var signIn = new SignIn { Person = person, Code = RandomNumberGenerator.GetInt32(0, 1000000).ToString("D6"), ReturnUrl = form["doel"] };
                _signIns[id] = signIn;
                http.Response.Cookies.Append("digid", id, new CookieOptions { Path = "/" });
                Write("SMS to " + person.Value<string>("Phone") + " from DigiD: Uw DigiD sms-code om in te loggen bij Mijnpensioenoverzicht.nl is: " + signIn.Code);
                return Results.Redirect("/sms");
            });

            digid.MapGet("/sms", () => Page("DigiD | Sms-code",
                "<h1>Sms-code</h1><p>Vul de code in die we per sms naar uw telefoon hebben gestuurd.</p><form method=\"post\" action=\"/sms\">" +
                string.Concat(Enumerable.Range(0, 6).Select(i => "<input id=\"smscode_smscode_field_" + i + "\" name=\"smscode_smscode_field_" + i + "\" type=\"text\" maxlength=\"1\">")) +
                "<button type=\"submit\">Inloggen</button></form>"));

            digid.MapPost("/sms", async (HttpContext http) =>
            {
                var form = await http.Request.ReadFormAsync();
                var code = string.Concat(Enumerable.Range(0, 6).Select(i => form["smscode_smscode_field_" + i].ToString()));
                if (!_signIns.TryGetValue(http.Request.Cookies["digid"] ?? "", out var signIn) || code != signIn.Code)
                {
                    return Results.Redirect("/fout/sms");
                }
                signIn.Ticket = NewId();
                _tickets[signIn.Ticket] = signIn.Person;
                return Results.Redirect("/doorsturen");
            });

            digid.MapGet("/doorsturen", (HttpContext http) =>
            {
                if (!_signIns.TryRemove(http.Request.Cookies["digid"] ?? "", out var signIn) || signIn.Ticket == null)
                {
                    return Results.Redirect("/fout/sessie");
                }
                return Page("DigiD | Doorsturen", "<h1>U bent ingelogd</h1><p>U wordt doorgestuurd.</p>" +
                    "<a id=\"doorgaan\" href=\"" + Html(signIn.ReturnUrl + "?ticket=" + signIn.Ticket) + "\">Doorgaan</a>");
            });

            digid.MapGet("/fout/{reden}", (string reden) => Page("DigiD | Foutmelding",
                "<h1>Er is een fout opgetreden</h1><p>" +
                (reden == "inloggegevens" ? "De combinatie van gebruikersnaam en wachtwoord is niet bij ons bekend."
                    : reden == "sms" ? "De ingevoerde sms-code is niet juist." : "Uw sessie is verlopen.") +
                "</p><a href=\"/inloggen\">Opnieuw inloggen</a>"));
        }

        void MapOverview(RouteGroupBuilder overview)
        {
            overview.MapGet("/", () => Results.Redirect("https://" + DigidHost + "/inloggen?doel=" + Uri.EscapeDataString("https://" + OverviewHost + "/digid")));

            overview.MapGet("/digid", (HttpContext http, string ticket) =>
            {
                if (ticket == null || !_tickets.TryRemove(ticket, out var person))
                {
                    return Results.Redirect("/");
                }
                var id = NewId();
                _sessions[id] = person;
                http.Response.Cookies.Append("mpo", id, new CookieOptions { Path = "/" });
                return Results.Redirect("/overzicht");
            });

            overview.MapGet("/overzicht", (HttpContext http) => SignedIn(http, person =>
                "<h1>Welkom " + Html(person.Value<string>("Initials") + " " + person.Value<string>("SurName")) + "</h1>" + PersonSection(person) +
                "<a id=\"details\" href=\"/overzicht/details\">Bekijk uw pensioen</a><a href=\"/uitloggen\">Uitloggen</a>"));

            overview.MapGet("/overzicht/details", (HttpContext http) => SignedIn(http, person =>
                "<h1>Uw pensioenoverzicht</h1>" + PersonSection(person) + Outlook(person) + Contacts(person) + "<a href=\"/uitloggen\">Uitloggen</a>"));

            overview.MapGet("/uitloggen", (HttpContext http) =>
            {
                _sessions.TryRemove(http.Request.Cookies["mpo"] ?? "", out _);
                http.Response.Cookies.Delete("mpo");
                return Page("Mijnpensioenoverzicht.nl", "<h1>U bent uitgelogd</h1>");
            });
        }

        IResult SignedIn(HttpContext http, Func<JObject, string> body) =>
            _sessions.TryGetValue(http.Request.Cookies["mpo"] ?? "", out var person) ? Page("Mijnpensioenoverzicht.nl", body(person)) : Results.Redirect("/");

        static string Euro(decimal amount) => "€ " + amount.ToString("N2", Dutch);

        static string PersonSection(JObject person)
        {
            var born = DateTime.ParseExact(person.Value<string>("DateOfBirth"), "yyyy-MM-dd", CultureInfo.InvariantCulture);
            var today = DateTime.Today;
            var age = today.Year - born.Year - (today < born.AddYears(today.Year - born.Year) ? 1 : 0);
            var state = (JObject)person["StatePension"];
            return "<section id=\"persoon\"><p>Naam: <span class=\"voorletters\">" + Html(person.Value<string>("Initials")) + "</span> <span class=\"achternaam\">" +
                Html(person.Value<string>("SurName")) + "</span></p><p>Geboortedatum: <span class=\"geboortedatum\">" + born.ToString("dd-MM-yyyy") +
                "</span></p><p>Leeftijd: <span class=\"leeftijd\">" + age + "</span> jaar</p><p>AOW vanaf <span class=\"aow-datum\">" +
                DateTime.ParseExact(state.Value<string>("Date"), "yyyy-MM-dd", CultureInfo.InvariantCulture).ToString("dd-MM-yyyy") +
                "</span>, op <span class=\"aow-leeftijd\">" + Html(state.Value<string>("Age")) + "</span></p></section>";
        }

        /// <summary>The outlook ("vooruitblik"): per month from the start age, in three scenarios; the state pension is the same in each.</summary>
        static string Outlook(JObject person)
        {
            if (!person.Value<bool>("Outlook"))
            {
                return "<p id=\"geen-vooruitblik\">Voor u is geen vooruitblik beschikbaar.</p>";
            }
            var state = (JObject)person["StatePension"];
            var funds = person["Funds"].Children<JObject>().ToList();
            decimal Total(string scenario) => state.Value<decimal>("Amount") + funds.Sum(f => f.Value<decimal>(scenario));
            var table = new StringBuilder("<section id=\"vooruitblik\"><h2>Vooruitblik: wat krijgt u per maand</h2><table>" +
                "<tr><th>Regeling</th><th>Vanaf</th><th>Verwacht</th><th>Optimistisch</th><th>Pessimistisch</th></tr>");
            table.Append(Row("StatePension", "AOW", state.Value<string>("Age"), state.Value<decimal>("Amount"), state.Value<decimal>("Amount"), state.Value<decimal>("Amount")));
            foreach (var fund in funds)
            {
                table.Append(Row("RetirementPension", fund.Value<string>("Name"), fund.Value<string>("Age"), fund.Value<decimal>("Expected"), fund.Value<decimal>("Optimistic"), fund.Value<decimal>("Pessimistic")));
            }
            table.Append("<tr class=\"totaal\"><td>Totaal</td><td></td><td class=\"verwacht\">" + Euro(Total("Expected")) + "</td><td class=\"optimistisch\">" +
                Euro(Total("Optimistic")) + "</td><td class=\"pessimistisch\">" + Euro(Total("Pessimistic")) + "</td></tr></table></section>");
            return table.ToString();
        }

        static string Row(string type, string name, string age, decimal expected, decimal optimistic, decimal pessimistic) =>
            "<tr class=\"regeling\" data-type=\"" + type + "\"><td class=\"naam\">" + Html(name) + "</td><td class=\"vanaf\">" + Html(age) +
            "</td><td class=\"verwacht\">" + Euro(expected) + "</td><td class=\"optimistisch\">" + Euro(optimistic) + "</td><td class=\"pessimistisch\">" + Euro(pessimistic) + "</td></tr>";

        static string Contacts(JObject person) => "<section id=\"contact\"><h2>Uw pensioenuitvoerders</h2>" + string.Concat(person["Funds"].Children<JObject>().Select(fund =>
            "<div class=\"uitvoerder\"><h3 class=\"naam\">" + Html(fund.Value<string>("Name")) + "</h3><p class=\"adres\">" +
            string.Concat(fund["Address"].Values<string>().Select(line => "<span>" + Html(line) + "</span>")) +
            "</p><p>Telefoon: <span class=\"telefoon\">" + Html(fund.Value<string>("Phone")) + "</span></p><p>Relatienummer: <span class=\"relatienummer\">" +
            Html(fund.Value<string>("RelatieNumber")) + "</span></p>" + string.Concat(fund["Links"].Values<string>().Select(link => "<a class=\"link\" href=\"" +
            Html(link.Contains('@') ? "mailto:" + link : "https://" + link) + "\">" + Html(link) + "</a>")) +
            "<a class=\"inloggen\" href=\"" + Html(fund.Value<string>("Inloggen")) + "\">Inloggen bij " + Html(fund.Value<string>("Name")) + "</a></div>")) + "</section>";
    }
}

// Working replacement of the back end's ClientContextToPdf (the host of app_config.json's BaseUri),
// written from its caller in ApiCallService: the client context of the application it is sent,
// written out as a one-page PDF (the persons, then each pension with the age it starts at and what
// it is expected to pay a year), handed back as the bytes of the reply.
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;
using Newtonsoft.Json.Linq;

namespace BackEnd
{
    public sealed partial class Server
    {
        void MapPdf(RouteGroupBuilder api)
        {
            api.MapPost("/ClientContextToPdf/", async (HttpRequest request) =>
            {
                var body = await Body(request);
                if (!_tokens.ContainsKey(request.Headers["DalvoTor-Auth-Token"].ToString()))
                {
                    return Json(new { Result = (object)null, HasError = true, ResultMessage = AuthenticationFailed });
                }
                var inventory = body.SelectToken("clientcontext.Input.Application.Inventory");
                var lines = new List<string>();
                foreach (var person in inventory?["Persons"]?.Children() ?? Enumerable.Empty<JToken>())
                {
                    lines.Add(person.Value<string>("Initials") + " " + person.Value<string>("SurName") + ", geboren " + person.Value<string>("DateOfBirth") + ", AOW-datum " + person.Value<string>("RetirementDate"));
                }
                foreach (var pension in inventory?.SelectToken("Pensions.PensionDetails")?.Children() ?? Enumerable.Empty<JToken>())
                {
                    var value = pension.SelectToken("Values[0].ElderlyPension[0]");
                    var age = value?.Value<double>("StartAgePayment") ?? 0;
                    lines.Add(pension.Value<string>("Supplier") + " (" + pension.Value<string>("Type") + "): vanaf " + (int)age + " jaar en " + (int)System.Math.Round((age - (int)age) * 12) + " maanden, verwacht EUR "
                        + (value?.Value<decimal>("Expected") ?? 0).ToString("N2", Dutch) + " per jaar");
                }
                var pdf = Pdf("Je pensioengegevens", lines);
                Write("ClientContextToPdf: " + pdf.Length + " bytes, " + lines.Count + " lines");
                return Json(new { Result = pdf, HasError = false, ResultMessage = (string)null });
            });
        }

        /// <summary>A PDF of one A4 page in Helvetica: the title, then one line per text.</summary>
        static byte[] Pdf(string title, IEnumerable<string> lines)
        {
            var text = new StringBuilder("BT /F1 16 Tf 50 790 Td (" + PdfText(title) + ") Tj /F1 11 Tf 16 TL T*");
            foreach (var line in lines)
            {
                text.Append(" T* (" + PdfText(line) + ") Tj");
            }
            text.Append(" ET");
            var objects = new[]
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 4 0 R >> >> /Contents 5 0 R >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>",
                "<< /Length " + text.Length + " >>\nstream\n" + text + "\nendstream",
            };
            var pdf = new StringBuilder("%PDF-1.4\n");
            var offsets = new List<int>();
            for (var i = 0; i < objects.Length; i++)
            {
                offsets.Add(pdf.Length);
                pdf.Append(i + 1).Append(" 0 obj\n").Append(objects[i]).Append("\nendobj\n");
            }
            var xref = pdf.Length;
            pdf.Append("xref\n0 ").Append(objects.Length + 1).Append("\n0000000000 65535 f \n");
            foreach (var offset in offsets)
            {
                pdf.Append(offset.ToString("D10", CultureInfo.InvariantCulture)).Append(" 00000 n \n");
            }
            pdf.Append("trailer\n<< /Size ").Append(objects.Length + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            // One byte a character (the text is Latin-1), so the offsets above are byte offsets.
            return Encoding.Latin1.GetBytes(pdf.ToString());
        }

        /// <summary>A PDF string's text: backslash and brackets escaped.</summary>
        static string PdfText(string text) => text.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)");
    }
}

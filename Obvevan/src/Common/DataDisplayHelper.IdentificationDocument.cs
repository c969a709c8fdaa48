/*
 * Turns a list of identification-document records, read through dynamic members, into one
 * accordion header whose item count comes from the list's Count. Each record becomes an accordion
 * item whose title is the enum lookup of its Type. The item's subtitles show the expiration date
 * and document number, and the issuing country, authentication result and probability become
 * detail rows. Fields that are null or empty are left out, and an item that ends with no detail
 * rows cannot be expanded.
 */
using System;
using System.Globalization;
using System.Linq;
using Obvevan.Enums;
using Obvevan.Model;
using Obvevan.Model.InterpretDataSourceModel;
using Xamarin.Forms;

namespace Obvevan.Common
{
    public partial class DataDisplayHelper
    {
        private AccordianHeader SetIdentificationDocument(dynamic identificationDocumentList)
        {
            dynamic list = SetAccorianHeaderObject("Identificatiedocument(en)", AccordianType.IdentificationDocument, ChildAccordion.NoChild, identificationDocumentList.Count);

            Accordian identificationDocument = new Accordian();
            foreach (dynamic document in identificationDocumentList)
            {
                var idType = "";

                if (document.Type != null)
                {
                    // Without a Type the title stays an empty string.
                    idType = GetEnumValue(Convert.ToString(document.Type), "IdType");
                }

                identificationDocument = SetAccordianObject(idType, AccordianType.IdentificationDocument);
                identificationDocument.ColumnSpan = 1;
                // Star widths split the row roughly 65:33 between title and subtitle.
                identificationDocument.TitleWidth = new GridLength(65, GridUnitType.Star);
                identificationDocument.SubtitleWidth = new GridLength(33, GridUnitType.Star);

                if (document.ExpirationDate != null && document.ExpirationDate.ToString() != String.Empty)
                {
                    // An unparseable date throws a FormatException that leaves the method and
                    // stops the whole list; a value such as "2030-05-01" ends up as "Geldig tot:
                    // 01-05-2030".
                    var expirationDate = DateTime.Parse(document.ExpirationDate.ToString(), CultureInfo.CurrentCulture, DateTimeStyles.RoundtripKind);
                    // A parsed DateTime.MinValue produces no validity subtitle.
                    if (( expirationDate != DateTime.MinValue ))
                    {
                        identificationDocument.SubtitleMiddle = "Geldig tot: " + ( expirationDate.ToString("dd-MM-yyyy") );
                    }
                }

                // Trim makes a whitespace-only number count as absent.
                if (document.DocumentNumber != null && document.DocumentNumber.ToString().Trim() != string.Empty)
                {
                    identificationDocument.ListSubtitleRight = document.DocumentNumber;
                }
                identificationDocument.DisplaySubtitleInline = false;

                if (document.IssuingCountry != null && document.IssuingCountry.ToString() != string.Empty)
                {
                    dynamic land;

                    // ToUpper makes the match case-insensitive, so "nld" also becomes "Nederland";
                    // any other code is shown as given.
                    if (Convert.ToString(document.IssuingCountry).ToUpper() == "NLD")
                    {
                        land = "Nederland";
                    }
                    else
                    {
                        land = Convert.ToString(document.IssuingCountry);
                    }

                    identificationDocument.ListData.Add(SetAccordianDetail("Land van uitgifte:", land));
                }

                if (document.Authenticated != null && document.Authenticated.ToString() != string.Empty)
                {
                    identificationDocument.ListData.Add(SetAccordianDetail("ID controle", Convert.ToString(document.Authenticated)));
                }

                if (document.ProbabilityAuthentication != null && document.ProbabilityAuthentication.ToString() != string.Empty)
                {
                    identificationDocument.ListData.Add(SetAccordianDetail("Status waarschijnlijk:", document.ProbabilityAuthentication));
                }

                // With no detail rows the item gets expand/collapse turned off and the marker Id
                // "disableexpandcollapse".
                if (0 == identificationDocument.ListData.Count)
                {
                    identificationDocument.EnableExpandCollapse = false;
                    identificationDocument.Id = "disableexpandcollapse";
                }

                list.AccordianDataList.Add(identificationDocument);
            }

            return list;
        }
    }
}

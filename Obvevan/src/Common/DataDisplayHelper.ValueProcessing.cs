using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json.Linq;
using Obvevan.Model;
using Obvevan.Model.InterpretDataSourceModel;

namespace Obvevan.Common
{
    public partial class DataDisplayHelper
    {
		#region Private Methods
		/// <summary>
		/// Replaces a token holding person ids with a comma-separated list of matching person
		/// titles; ids with no match or an empty title are skipped.
		/// </summary>
		private void ProcessOwner(ref JToken value)
		{
			var result = string.Empty;

			foreach (var strVal in ((IEnumerable<JToken>)value))
			{
				//get the Name by Id from Interpret Datasource
				var ownerName = Model.DataModels.Instance.AccordianDataList
					.Where(x => x.ItemType.ToLower() == "persons" && x.Id == Convert.ToString(strVal))
					.Select(x => x.Title).FirstOrDefault();

				// Each kept title is followed by a comma, so ids whose titles are A and B give
				// "A,B," before trimming.
				result = !string.IsNullOrEmpty(ownerName) ? result + ownerName + "," : result;
			}

			// Drops the trailing comma; if nothing matched, the result stays an empty string.
			result = result.TrimEnd(',');
			value = result;
		}

		private void ProcessAddress(ref JToken value, JToken item)
		{
			if (item["Address"] != null)
			{
				var itemAddress = item["Address"];
				var postalCode = itemAddress["PostalCode"] != null ? itemAddress["PostalCode"].ToString() : string.Empty;
				var street = itemAddress["Street"] != null ? itemAddress["Street"].ToString() : string.Empty;
				var houseNumber = itemAddress["HouseNumber"] != null ? itemAddress["HouseNumber"].ToString() : string.Empty;
				var municipality = itemAddress["Municipality"] != null ? itemAddress["Municipality"].ToString() : string.Empty;
				// Missing parts become empty strings, and Trim only removes outer spaces, so a
				// missing street leaves two spaces between postal code and house number.
				value = String.Format("{0} {1} {2} {3}", postalCode, street, houseNumber, municipality).Trim();
			}
			else
			{
				// With no Address object, the value becomes null.
				value = null;
			}
		}

		private void ProcessIncomeYerly(JToken item, ref JToken value)
		{
			if (item["YearlyIncomes"] != null && item["YearlyIncomes"].Count() > 0)
			{
				// Descending order puts the highest Year first, so only that year's income is
				// shown.
				var itemList = item["YearlyIncomes"].OrderByDescending(x => x["Year"]);
				var lastItem = itemList.FirstOrDefault();

				// Dichtstbijzijnde jaar.
				value = string.Format(new CultureInfo("nl-NL"), "{0:C}", lastItem["Value"]);
			}
			else
			{
				// With no yearly incomes, a plain "0" is returned, without the Dutch currency
				// format used above.
				value = "0";
			}
		}
		#endregion
    }
}

/*
 * Turns a collection of partner orphan pension entries into one accordion header, with one child
 * accordion per entry titled by its age range.
 */
namespace Obvevan.Common
{
	public partial class DataDisplayHelper
	{
		/// <summary>
		/// The header count is read from partnerOrphanPension.Count, so the argument must have
		/// Count as well as be enumerable.
		/// </summary>
		Model.InterpretDataSourceModel.AccordianHeader setPartnerOrphanPensionDetail(dynamic partnerOrphanPension, string title, Enums.AccordianType type, Enums.ChildAccordion index)
		{
			// initializing header
			dynamic orphanPension = SetAccorianHeaderObject(title, type, index, partnerOrphanPension.Count);

			// Initialize accordian object
			Model.InterpretDataSourceModel.Accordian objAccordian = new Model.InterpretDataSourceModel.Accordian();

			string titleText = "";
			string valueFrom = "";
			string valueUntil = "";
			foreach (var orphan in partnerOrphanPension)
			{
				// A null, zero or negative age shows as "-". For example, AgeFrom 0 and AgeUntil
				// 18 give the title "Van - tot 18 jaar".
				string valueFormatFrom = orphan.AgeFrom != null && orphan.AgeFrom > 0 ? orphan.AgeFrom.ToString() : "-";

				valueFrom = valueFormatFrom;

				string valueFormatUntil = orphan.AgeUntil != null && orphan.AgeUntil > 0 ? orphan.AgeUntil.ToString() : "-";

				valueUntil = valueFormatUntil;

				titleText = "Van " + valueFrom + " tot " + valueUntil + " jaar";
				objAccordian = SetAccordianObject(titleText, type);
				// Age rows are added only for known ages, so that example gets a TOT row but no
				// VAN row.
				if (valueFrom != "-")
				{
					objAccordian.ListData.Add(new Model.InterpretDataSourceModel.AccordianDetail("Van".ToUpper(), orphan.AgeFrom, "", "", false));
				}
				if (valueUntil != "-")
				{
					objAccordian.ListData.Add(new Model.InterpretDataSourceModel.AccordianDetail("tot".ToUpper(), orphan.AgeUntil, "", "", false));
				}
				// The entry's other values are added after the age rows.
				setPartnerOrphanPensionDetailValues(objAccordian, orphan);
				orphanPension.AccordianDataList.Add(objAccordian);
			}
			return orphanPension;
		}
	}
}

/*
 * Builds the detail rows of a partner or orphan pension accordion, adding up to four rows for
 * amounts accumulated or expected before and after retirement. Absent or non-positive amounts are
 * skipped, and an accordion left with no rows loses its expand/collapse behaviour.
 */
using Obvevan.Model.InterpretDataSourceModel;
using Obvevan.Services;

namespace Obvevan.Common {
	/// <summary>
	/// Data display helper
	/// </summary>
	public partial class DataDisplayHelper {

		/// <summary>
		/// This method sets the partner pension orphan detail values.
		/// </summary>
		/// <param name="pensionAccordian">Pension accordian</param>
		/// <param name="pension">Pension</param>
		private void setPartnerOrphanPensionDetailValues(Accordian pensionAccordian, dynamic pension) {
			// Because pension is dynamic, each property lookup and comparison is resolved at run
			// time; the null test runs first, so zero or negative amounts add no row.
			if(pension.AccumulatedBeforeRetirement != null && pension.AccumulatedBeforeRetirement > 0) {
				// The nl-NL currency format uses a dot for thousands and a comma for decimals, so
				// 1234.5 shows as € 1.234,50.
				pensionAccordian.ListData.Add(new AccordianDetail("Opgebouwd voor pensioen".ToUpper(), string.Format(new System.Globalization.CultureInfo("nl-NL"), "{0:C}", pension.AccumulatedBeforeRetirement), "", "", false));
			}
			if(pension.ExpectedBeforeRetirement != null && pension.ExpectedBeforeRetirement > 0) {
				pensionAccordian.ListData.Add(new AccordianDetail("Verwacht voor pensioen".ToUpper(), string.Format(new System.Globalization.CultureInfo("nl-NL"), "{0:C}", pension.ExpectedBeforeRetirement), "", "", false));
			}
			if(pension.AccumulatedAfterRetirement != null && pension.AccumulatedAfterRetirement > 0) {
				pensionAccordian.ListData.Add(new AccordianDetail("Opgebouwd na pensioen".ToUpper(), string.Format(new System.Globalization.CultureInfo("nl-NL"), "{0:C}", pension.AccumulatedAfterRetirement), "", "", false));
			}
			if(pension.ExpectedAfterRetirement != null && pension.ExpectedAfterRetirement > 0) {
				pensionAccordian.ListData.Add(new AccordianDetail("Verwacht na pensioen".ToUpper(), string.Format(new System.Globalization.CultureInfo("nl-NL"), "{0:C}", pension.ExpectedAfterRetirement), "", "", false));
			}
			// Count includes any rows added before this call.
			if(pensionAccordian.ListData.Count == 0) {
				pensionAccordian.Id = "disableexpandcollapse";
				pensionAccordian.EnableExpandCollapse = false;
			}
		}
	}
}

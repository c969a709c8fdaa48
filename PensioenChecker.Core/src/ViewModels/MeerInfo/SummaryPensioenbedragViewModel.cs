/*
 * Splits the expected monthly net pension into a state-pension part and an other-pension part, and
 * shows them as a pie, three amount rows and a footer. Initialize reads the stored partner choice
 * and fills the two amount properties, whose setters pass every value through ToNearest(10).
 * RetrieveItems then builds the rows from those two values and from ExpectedMonthlyNet. Tapping an
 * amount row runs ShowUwAowMeerInfoCommand, which opens a detail view with the amounts packed in
 * UwMeerInfoParams.
 */
using PensioenChecker.Core.Common;
using PensioenChecker.Core.Resources;
using PensioenChecker.Core.ViewModels.Base;
using MvvmCross.Commands;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;

namespace PensioenChecker.Core.ViewModels.MeerInfo
{
    public class SummaryPensioenbedragViewModel : BaseListViewModel
    {
        private double _statePensionMonthlyNetValue;
        private double _elderlyPensionMonthlyNetValue;

        private bool _hasPartner;

        public double StatePensionMonthlyNetValue
        {
            get => _statePensionMonthlyNetValue;
            // Every assignment, including those in Initialize, goes through ToNearest(10), so the
            // raw input is never stored.
            set => _statePensionMonthlyNetValue = value.ToNearest(10);
        }

        public double ElderlyPensionMonthlyNetValue
        {
            get => _elderlyPensionMonthlyNetValue;
            set => _elderlyPensionMonthlyNetValue = value.ToNearest(10);
        }

        public string TitleText { get; set; } = "Pensioenbedrag";
        public string MeerInfoText { get; set; } = "Meer info";

        /// <summary>
        /// Reads the two split amounts as they stand, so Initialize must have set them first. The
        /// pie and the total row also pass ExpectedMonthlyNet through ToNearest(10).
        /// </summary>
        protected override Task<List<IResource>> RetrieveItems()
        {
            return Task.FromResult(new List<IResource>
            {
                new PensioenbedragPieResource(StatePensionMonthlyNetValue, ElderlyPensionMonthlyNetValue, ExpectedMonthlyNet.ToNearest(10), ViewOwner.Pensioenbedrag),
                new PensioenbedragInfoResource("Je pensioenuitvoerders", "(via je werkgevers)", ViewOwner.UwPensioenfondsen, ElderlyPensionMonthlyNetValue),
                new PensioenbedragInfoResource("Je AOW", "(via de overheid)", ViewOwner.UwAow, StatePensionMonthlyNetValue),
                new PensioenbedragInfoResource("Je pensioenbedrag", "netto per maand incl. AOW", ViewOwner.Pensioenbedrag, ExpectedMonthlyNet.ToNearest(10)),
                new PensioenbedragFooterResource("Waarom is dit pensioenbedrag ‘ongeveer’?", $"Je ontvangt straks ongeveer €{ExpectedMonthlyNet.ToNearest(10)} netto. Dit bedrag kan lager worden als het economisch tegenzit en hoger als het economisch meezit. " + "(De bedragen in de Pensioenchecker zijn afgerond.)")
            });
        }

        public override Task Initialize()
        {
            // Reads the choice saved by PartnerViewModel, and a missing or null value counts as
            // single.
            _hasPartner = AppUserPreferences.Get("has_partner", (bool?)false) ?? false;
            // This is what is left for non-state pensions after subtracting the standard state
            // amount for this household type.
            var elderlyPensionValue = ExpectedMonthlyNet - (_hasPartner ? StatePensionPartner : StatePensionSingle);

            // Floors the other-pension part at 10. For example, ExpectedMonthlyNet 1005 against a
            // state amount of 1000 leaves 5, so the split becomes 10 and 995 before ToNearest is
            // applied.
            if (elderlyPensionValue < 10)
            {
                ElderlyPensionMonthlyNetValue = 10;
                StatePensionMonthlyNetValue = ExpectedMonthlyNet - 10;
            }
            else
            {

                // als ouderdomspensioen niet bestaat dan heeft persoon meer dan AOW-pensioen
                var elderlyPension = ScrappedOdm.Pensions.PensioenDetails.FirstOrDefault(p => !"StatePension".Equals(p.Type));
                // When the scraped data has no non-state pension, the whole expected amount is
                // shown as state pension and the other part is zero.
                if (elderlyPension == null)
                {
                    StatePensionMonthlyNetValue = ExpectedMonthlyNet;
                    elderlyPensionValue = 0;
                }
                else
                    StatePensionMonthlyNetValue = _hasPartner ? StatePensionPartner : StatePensionSingle;

                ElderlyPensionMonthlyNetValue = elderlyPensionValue;
            }

            return base.Initialize();
        }

        public override CellViewType GetRowViewType(int section, int row)
        {
            var item = GetRowItem(section, row);
            // Any other resource type throws, so a new row type needs a case here.
            switch (item)
            {
                case PensioenbedragPieResource t:
                    return CellViewType.PensioenbedragPie;

                case PensioenbedragInfoResource ec:
                    return CellViewType.PensioenbedragInfo;

                case PensioenbedragFooterResource tr:
                    return CellViewType.PensioenbedragFooter;

                default:
                    throw new ArgumentException("resource not supported");
            }
        }

        public ICommand ShowUwAowMeerInfoCommand =>
            new MvxAsyncCommand<int>(async (int row) =>
            {
                // Reads section 0 only. Rows that aren't info rows, such as the pie or the footer,
                // do nothing.
                var res = GetRowItem(0, row);

                if (res is PensioenbedragInfoResource resource)
                {
                    // Owner is copied from the tapped row, so each info row leads to its own
                    // subject. ExpectedMontlyNet is passed without ToNearest, unlike the total
                    // shown in the list.
                    await MvxNavigationService.Navigate<UwMeerInfoViewModel, UwMeerInfoParams>(new UwMeerInfoParams
                    {
                        StatePensionMonthlyNet = StatePensionMonthlyNetValue,
                        ElderlyPensionMonthyNet = ElderlyPensionMonthlyNetValue,
                        ExpectedMontlyNet = ExpectedMonthlyNet,
                        Owner = resource.Owner
                    });
                }
            });
    }

    /// <summary>
    /// A struct, so each navigation call gets its own copy. Owner is the one member that every
    /// caller shown sets.
    /// </summary>
    public struct UwMeerInfoParams
    {
        public double StatePensionMonthlyNet { get; set; }
        public double ElderlyPensionMonthyNet { get; set; }
        public double ExpectedMontlyNet { get; set; }
        public ViewOwner Owner { get; set; }
    }
}

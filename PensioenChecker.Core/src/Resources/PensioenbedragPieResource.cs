/*
 * Splits two monthly net amounts into whole-number pie percentages. The constructor stores the
 * inputs and then calls CalculatePercentageValue, which writes AowPercentage; that setter clamps
 * to 0–100 and sets UwPensioenfondsenPercentage to 100 minus it, so the two always add to 100.
 */
using System;

namespace PensioenChecker.Core.Resources
{
    public class PensioenbedragPieResource : IResource
    {
        public double ElderlyPensionMonthlyNet { get; }
        public double StatePensionMonthlyNet { get; }

        private int _uwAowPercentage;
        public int UwPensioenfondsenPercentage { get; private set; }
        public double ExpectedMonthlyNet { get; }

        public ViewOwner ViewOwner { get; }

        /// <summary>
        /// Setting this is the only way UwPensioenfondsenPercentage changes, since its own setter
        /// is private.
        /// </summary>
        public int AowPercentage
        {
            get => _uwAowPercentage;

            set
            {
                if (value < 0) _uwAowPercentage = 0;
                else if(value > 100) _uwAowPercentage = 100;
                else _uwAowPercentage = value;

                this.UwPensioenfondsenPercentage = 100 - _uwAowPercentage;
            }
        }


        public PensioenbedragPieResource(
            double statePensionMonthlyNet, 
            double elderlyPensionMonthlyNet,
            double expectedMonthlyNet, 
            ViewOwner viewOwner)
        {
            StatePensionMonthlyNet = statePensionMonthlyNet;
            ElderlyPensionMonthlyNet = elderlyPensionMonthlyNet;
            ExpectedMonthlyNet = expectedMonthlyNet;
            this.ViewOwner = viewOwner;

            this.CalculatePercentageValue();
        }

        /// <summary>
        /// Must run after the amounts are assigned, which is why the constructor calls it last.
        /// </summary>
        private void CalculatePercentageValue()
        {
            // When neither amount is positive the pie shows 100% state pension and 0% funds.
            if (StatePensionMonthlyNet <= 0 && ElderlyPensionMonthlyNet <= 0)
                AowPercentage = 100;
            else
            {
                var totalMonthlyNet = StatePensionMonthlyNet + ElderlyPensionMonthlyNet;
                // Example: 1200 state and 800 pension gives 1200 / 2000 * 100 = 60, so 60 and 40.
                // Math.Round rounds halves to even, so 62.5 becomes 62; a state amount of -100
                // with 300 pension gives -50, which the setter clamps to 0.
                AowPercentage = (int)Math.Round((StatePensionMonthlyNet / totalMonthlyNet * 100));
            }
        }
    }

    public enum ViewOwner
    {
        MyProjection,
        MyPartnerProjection,
        AllProjection,
        Pensioenbedrag,
        UwPensioenfondsen,
        UwAow,
        PensioenbedragVerhogen,
        StoppenMetWerken,
        Pensioenleeftijd,
        RetireBeforeAOWInfo,
        BadGoodEconomyInfo,
        LinkNotSupported,
        Obvevan,
        AppSharing,
        IncomeQuestion
    }
}

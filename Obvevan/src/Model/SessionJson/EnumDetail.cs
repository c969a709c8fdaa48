/*
 * Groups the option strings for each choice field. EnumDetail has one property per field, and that
 * property's class lists the field's options as string properties, read by name, for example
 * EnumDetail.Gender.Female. Many of these property names match variables in ListVariables
 * (DivorceType, EducationalLevel, EverDivorced, Gender, MaritalStatus, Nationality, ObjectType,
 * RedemptionType, Smoker, Type, Usage), and LoanPartInterestType matches a LoanPart descriptor.
 * The same name can therefore reach both a variable's descriptor and its option strings. Adding an
 * option means adding a string property to the matching class.
 */
namespace Obvevan.Model.SessionJson
{
    /// <summary>
    /// EnumBoolean is reused for EverDivorced, EducationCurrent and Smoker, so those three share
    /// one False/True pair of members.
    /// </summary>
    public class EnumDetail
    {
        public DivorceType DivorceType { get; set; }
        public EducationalLevel EducationalLevel { get; set; }
        public EnumBoolean EverDivorced { get; set; }
        public EnumBoolean EducationCurrent { get; set; }
        public Gender Gender { get; set; }
        /// <summary>
        /// The property is named HouseType while its class is HouseTypeProvider, so readers reach
        /// it as EnumDetail.HouseType.
        /// </summary>
        public HouseTypeProvider HouseType { get; set; }
        public MaritalStatus MaritalStatus { get; set; }
        public Nationality Nationality { get; set; }
        public ObjectType ObjectType { get; set; }
        public RedemptionType RedemptionType { get; set; }
        public EnumBoolean Smoker { get; set; }
        /// <summary>
        /// Unqualified Type binds to the Type class of this namespace, not System.Type, because
        /// types in the enclosing namespace are found before those brought in by using directives;
        /// code in this namespace that needs System.Type must qualify it.
        /// </summary>
        public Type Type { get; set; }
        public Usage Usage { get; set; }
        public IdType IdType { get; set; }

        public ActualityType ActualityType { get; set; }

        public Function Function { get; set; }

        public ValuationType ValuationType { get; set; }

        /// <summary>
        /// IdType and IdTypeEnum declare the same four members but are distinct classes, so an
        /// instance of one cannot be assigned to a property of the other.
        /// </summary>
        public IdTypeEnum IdTypeEnum { get; set; }

        /// <summary>
        /// RealPropertyObjectType declares the same seventeen members as ObjectType in a different
        /// order; member order does not affect reading properties by name.
        /// </summary>
        public RealPropertyObjectType RealPropertyObjectType { get; set; }

        public LoanPartInterestType LoanPartInterestType { get; set; }
    }

    public class LoanPartInterestType
    {
        public string PaidInterest { get; set; }
        public string PrepaidInterest { get; set; }
        public string PenaltyInterest { get; set; }
        public string Combi21en23 { get; set; }
        public string Combi2122en23 { get; set; }
    }

    public class IdType
    {
        public string Unknown { get; set; }
        public string DriversLicense { get; set; }
        public string Passport { get; set; }
        public string IdentityCard { get; set; }
    }

    public class DivorceType
    {
        public string Both { get; set; }
        public string Married { get; set; }
        public string RegisteredPartner { get; set; }
    }

    public class EducationalLevel
    {
        public string College { get; set; }
        public string VocationalStudies { get; set; }
    }

    public class Gender
    {
        public string Female { get; set; }
        public string Male { get; set; }
        public string Unknown { get; set; }
    }

    public class HouseTypeProvider
    {
        public string BuyExistingHouse { get; set; }
        public string BuyNewlyBuiltHouse { get; set; }
        public string CurrentHouse { get; set; }
    }

    public class MaritalStatus
    {
        public string Cohabiting { get; set; }
        public string CohabitingWithContract { get; set; }
        public string Divorced { get; set; }
        public string Married { get; set; }
        public string MarriedForeign { get; set; }
        public string MarriedWithPrenup { get; set; }
        public string RegisteredPartner { get; set; }
        public string RegisteredPartnerWithConditions { get; set; }
        public string Single { get; set; }
        public string Undefined { get; set; }
    }

    /// <summary>
    /// Only one option, NL, is declared; any other nationality has no member of its own here.
    /// </summary>
    public class Nationality
    {
        public string NL { get; set; }
    }

    public class ObjectType
    {
        public string AgriculturalLand { get; set; }
        public string Apartment { get; set; }
        public string ApartmentWithGarage { get; set; }
        public string FamilyHouse { get; set; }
        public string FamilyHouseWithGarage { get; set; }
        public string Farm { get; set; }
        public string Garage { get; set; }
        public string HouseBoat { get; set; }
        public string HouseWithCommercialSpace { get; set; }
        public string Other { get; set; }
        public string Pledge { get; set; }
        public string Plot { get; set; }
        public string Premises { get; set; }
        public string RecreationalBoat { get; set; }
        public string RecreationalHouse { get; set; }
        public string Shop { get; set; }
        public string Storehouse { get; set; }
    }

    /// <summary>
    /// Member names such as LinaerLoan are the identifiers code must use to reach these options, so
    /// renaming one changes every reference to it.
    /// </summary>
    public class RedemptionType
    {
        public string AnnuityLoan { get; set; }
        public string AnnuityMortgage { get; set; }
        public string BankSavingsMortgage { get; set; }
        public string EndowmentMortgage { get; set; }
        public string InterestOnlyLoan { get; set; }
        public string InterestOnlyMortgage { get; set; }
        public string LinaerLoan { get; set; }
        public string LinaerMortgage { get; set; }
        public string RevolvingLoan { get; set; }
    }

    /// <summary>
    /// False and True are string properties, not bool values; the keywords false and true are
    /// lowercase, so the capitalized names are legal identifiers.
    /// </summary>
    public class EnumBoolean
    {
        public string False { get; set; }
        public string True { get; set; }
    }

    /// <summary>
    /// Holds options of many kinds in one flat class; nothing here ties an option to a particular
    /// variable.
    /// </summary>
    public class Type
    {
        public string Alimony { get; set; }
        public string AnnuitySavingsAccount { get; set; }
        public string AnnuitySavingsPlanPolicy { get; set; }
        public string DefinedBenefit { get; set; }
        public string DisabilityInsurancePolicy { get; set; }
        public string FlexWorker { get; set; }
        public string Freelancer { get; set; }
        public string InterestOnlyMortgage { get; set; }
        public string MiscellaneousAsset { get; set; }
        public string MortgagePaymentProtectionInsurancePolicy { get; set; }
        public string MutualFund { get; set; }
        public string MutualGreenFund { get; set; }
        public string OtherLoan { get; set; }
        public string OtherNonTaxableIncome { get; set; }
        public string OtherTaxableIncome { get; set; }
        public string PaidAlimony { get; set; }
        public string Permanent { get; set; }
        public string SavingsAccount { get; set; }
        public string SavingsPlanPolicy { get; set; }
        public string ShareholderIncome { get; set; }
        public string StudentLoan { get; set; }
        public string TemporaryWithPositiveIntent { get; set; }
        public string TemporaryWithoutPositiveIntent { get; set; }
        public string TermLifeInsurancePolicy { get; set; }
        public string WajongBenefit { get; set; }
        public string WaoBenefit { get; set; }
        public string ZZP { get; set; }

        public string StatePension { get; set; }
        public string PartnerPension { get; set; }
        public string ElderlyPension { get; set; }
        public string LumpSumAnnuity { get; set; }
        public string UnemploymentBenefit { get; set; }

    }

    public class Usage
    {
        public string MainResidence { get; set; }
        public string SecondResidence { get; set; }
        public string NotOwnHome { get; set; }
    }

    public class ActualityType
    {
        public string Previous { get; set; }
        public string Present { get; set; }
        public string Future { get; set; }
    }

    public class Function
    {
        public string Residential { get; set; }
        public string Postal { get; set; }
        public string Recreation { get; set; }
    }

    public class IdTypeEnum
    {
        public string Unknown { get; set; }
        public string DriversLicense { get; set; }
        public string Passport { get; set; }
        public string IdentityCard { get; set; }
    }

    public class RealPropertyObjectType
    {
        public string FamilyHouse { get; set; }
        public string FamilyHouseWithGarage { get; set; }
        public string Apartment { get; set; }
        public string ApartmentWithGarage { get; set; }
        public string Storehouse { get; set; }
        public string HouseWithCommercialSpace { get; set; }
        public string Shop { get; set; }
        public string Premises { get; set; }
        public string RecreationalHouse { get; set; }
        public string Farm { get; set; }
        public string Pledge { get; set; }
        public string AgriculturalLand { get; set; }
        public string Garage { get; set; }
        public string Plot { get; set; }
        public string HouseBoat { get; set; }
        public string RecreationalBoat { get; set; }
        public string Other { get; set; }
    }

    /// <summary>
    /// Each option is a string that defaults to null, so an unset option reads as null, not as the
    /// Unknown entry.
    /// </summary>
    public class ValuationType
    {
        public string Unknown { get; set; }
        public string Governmental { get; set; }
        public string Physical { get; set; }
        public string Modeled { get; set; }
        public string Calcasa { get; set; }
    }
}

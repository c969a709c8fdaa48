/*
 * Describes, as plain settable objects, how data is laid out in accordion sections: an
 * AccordionConfiguration holds a list of AccordionData sections, each section holds a list of List
 * entries, and each List entry carries its variables in listVariables. ListVariables names every
 * variable an entry may describe, and types each one as a descriptor class (DataType,
 * DataTypeRule, DataTypeExclude, FullName, LoanPart); these classes differ only in the extra
 * fields they add, such as displayRule or excluded. No method here reads or fills these objects.
 * Every property is an auto-property without an initializer, so anything never assigned stays
 * null, 0 or false.
 */
using System.Collections.Generic;

namespace Obvevan.Model.SessionJson
{ 
    public class AccordionConfiguration
    {
        /// <summary>
        /// Sections in list order; with no initializer, a null list and an empty list are separate
        /// states that readers must both handle.
        /// </summary>
        public List<AccordionData> accordionData { get; set; }
        public string title { get; set; }
        /// <summary>
        /// Values has a single untyped member, so whatever arrives there must be cast or inspected
        /// before use.
        /// </summary>
        public Values values { get; set; }

    }

    /// <summary>
    /// Three title and subtitle pairs (plain, partner-prefixed and finished-prefixed);
    /// Screens.collectScreen holds an instance of it.
    /// </summary>
    public class CollectScreen
    {
        public string title { get; set; }
        public string subTitle { get; set; }
        public string partnerTitle { get; set; }
        public string partnerSubTitle { get; set; }
        public string finishedTitle { get; set; }
        public string finishedSubTitle { get; set; }
    }

    /// <summary>
    /// Held by Screens.accordionScreen; its title and subtitle are separate from the per-section
    /// titles in AccordionData.
    /// </summary>
    public class AccordionScreen
    {
        public string title { get; set; }
        public string subTitle { get; set; }
    }

    /// <summary>
    /// titleOne and titleMultiple are two title forms kept side by side with emptyText, and nothing
    /// in this class chooses between them; sectionVisibility is text, not a bool, so its format is
    /// whatever the source supplies.
    /// </summary>
    public class AccordionData
    {
        public string emptyText { get; set; }
        public string label { get; set; }
        /// <summary>
        /// List&lt;List&gt; is System.Collections.Generic.List&lt;T&gt; of the List class declared
        /// below; the two names differ in generic arity, so the generic one still resolves through
        /// the using directive.
        /// </summary>
        public List<List> lists { get; set; }
        public string sectionVisibility { get; set; }
        public string titleMultiple { get; set; }
        public string titleOne { get; set; }
    }

    /// <summary>
    /// Inside this namespace an unqualified List without type arguments always means this class,
    /// not the generic collection.
    /// </summary>
    public class List
    {
        /// <summary>
        /// The @ prefix lets the keyword enum serve as the property name; EnumClass declares no
        /// members, so an instance carries no values of its own.
        /// </summary>
        public EnumClass @enum { get; set; }
        public string listSubtitle { get; set; }
        public string listSubtitleRight { get; set; }
        public string listTitle { get; set; }
        public string listType { get; set; }
        /// <summary>
        /// Declared dynamic rather than as ListVariables, so member access on it compiles without
        /// checks and is bound at run time; a wrong member name surfaces only when that line runs.
        /// </summary>
        public dynamic listVariables { get; set; }
        /// <summary>
        /// Visibility is held as text, like sectionVisibility, not as a bool.
        /// </summary>
        public string listVisibility { get; set; }
        
    }
    public class EnumClass { }

    /// <summary>
    /// Holds one descriptor per variable rather than the variable's value. Most use DataType.
    /// DataTypeRule adds a displayRule (EmploymentHistory, Gender, MaritalStatus, Deposit),
    /// DataTypeExclude adds an excluded flag (Description, LastUpdated, MortgageTotal), FullName
    /// nests its parts, and Loanpart nests a whole LoanPart. Changing a property's type changes
    /// which extra fields that variable can carry.
    /// </summary>
    public class ListVariables
    {
        public DataType AccountNumber { get; set; }
        public DataType BirthSurName { get; set; }
        public DataType DateOfBirth { get; set; }
        public DataType DiscountAOWYears { get; set; }
        public DataType DivorceDate { get; set; }
        public DataType DivorceType { get; set; }
        public DataType EducationalLevel { get; set; }
        public DataTypeRule EmploymentHistory { get; set; }
        public DataType EverDivorced { get; set; }
        public DataType FirstName { get; set; }
        /// <summary>
        /// Besides orderNo, dataType and title, FullName carries excluded and, in variableNames,
        /// the names of its three parts.
        /// </summary>
        public FullName FullName { get; set; }
        public DataTypeRule Gender { get; set; }
        public DataType Initials { get; set; }
        public DataTypeRule MaritalStatus { get; set; }
        public DataType Nationality { get; set; }
        public DataType PhoneNumber { get; set; }
        public DataType Prefix { get; set; }
        public DataType RetirementDate { get; set; }
        public DataType Smoker { get; set; }
        public DataType SocialSecurityNumber { get; set; }
        public DataType SurName { get; set; }
        public DataType UsedSurName { get; set; }
        public DataType PlaceOfBirth { get; set; }
        public DataType MotherCountry { get; set; }
        public DataType ImmigrationCountry { get; set; }
        public DataType ImmigrationDate { get; set; }
        public DataType DateOfMarriage { get; set; }
        public DataType PlaceOfMarriage { get; set; }
        public DataType CountryOfMarriage { get; set; }
        public DataType ReasonNationalityRecording { get; set; }
        public DataType DateOfRegistrationBRP { get; set; }
        public DataType PersonCardBRP { get; set; }
        public DataType PersonRestrictionBRP { get; set; }
        public DataType PersonCardBRPConverted { get; set; }

        public DataTypeExclude Description { get; set; }
        public DataType Employer { get; set; }
        public DataType EndDate { get; set; }
        public DataType EndOfYearBenefitValue { get; set; }
        public DataType ExtraMonth { get; set; }
        public DataType HolidayAllowanceValue { get; set; }
        public DataType IrregularityPayment { get; set; }
        public DataType OverTimeValue { get; set; }
        public DataType Owner { get; set; }
        public DataType PartTimePercentage { get; set; }
        public DataType ProvisionValue { get; set; }
        public DataType StartDate { get; set; }
        public DataType TravelAllowance { get; set; }
        public DataType Type { get; set; }
        public DataType Year { get; set; }
        public DataType YearlyIncomes { get; set; }

        public DataType ContractNumber { get; set; }
        public DataType EndDatePayment { get; set; }
        public DataType OrphanPensionAfterRetirementValue { get; set; }
        public DataType OrphanPensionAge { get; set; }
        public DataType OrphanPensionBeforeRetirementValue { get; set; }
        public DataType Owners { get; set; }
        public DataType PartnerPensionAfterRetirementValue { get; set; }
        public DataType PartnerPensionBeforeRetirementValue { get; set; }
        public DataType StartDatePayment { get; set; }
        public DataType Supplier { get; set; }
        public DataType Value { get; set; }
        public DataTypeRule Deposit { get; set; }
        public DataType InterestRate { get; set; }

        public DataType Address { get; set; }
        public DataType ContractorSum { get; set; }
        public DataType DeliveryDeed { get; set; }
        public DataType EconomicValue { get; set; }
        public DataType EconomicValueAfterImprovements { get; set; }
        public DataType EnergyLabel { get; set; }
        public DataType ExtraWorkContractor { get; set; }
        public DataType GroundLeaseBuyOff { get; set; }
        public DataType GroundPrice { get; set; }
        public DataType Improvements { get; set; }
        public DataType ObjectType { get; set; }
        public DataType OccupancyDate { get; set; }
        public DataType OverDueMaintenance { get; set; }
        public DataType ProjectName { get; set; }
        public DataType ProjectNumber { get; set; }
        public DataType PurchaseDate { get; set; }
        public DataType PurchasePrice { get; set; }
        public DataType TaxableValue { get; set; }
        public DataType TaxableValueAfterImprovements { get; set; }
        public DataType Usage { get; set; }
        public DataType YearOfConstruction { get; set; }

        public DataType RedemptionType { get; set; }
        public DataType ForLoanPart { get; set; }
        public DataType InsuredValue { get; set; }
        public DataType Payment { get; set; }
        public DataType Targets { get; set; }

        /// <summary>
        /// Typed as DataTypeExclude, which has an orderNo, rather than the LastUpdated class of the
        /// same name, which lacks one.
        /// </summary>
        public DataTypeExclude LastUpdated { get; set; }
        /// <summary>
        /// The property is spelled Loanpart while its type is LoanPart; it nests a second set of
        /// descriptors.
        /// </summary>
        public LoanPart Loanpart { get; set; }
        public DataTypeExclude MortgageTotal { get; set; }

        public DataType LivingSpace { get; set; }
        public DataType PayrollTaxNumber { get; set; }
        public DataType InsuredLaws { get; set; }
        public DataType Active { get; set; }
        public DataType DivorceSettlementPP { get; set; }
        public DataType Settlement { get; set; }
        public DataType ExPartnerValue { get; set; }
        public DataType OrphanPensionPerChild { get; set; }
        public DataType Date { get; set; }
        public DataType Email { get; set; }
        public DataType ConveyanceDuty { get; set; }
        public DataType RegisteredLawRestrictions { get; set; }
        public DataType RegisteredDenotation { get; set; }
        public DataType PurchaseYear { get; set; }
        public DataType TransactionDate { get; set; }
        public DataType SIVCode { get; set; }
    }

    /// <summary>
    /// Nested under ListVariables.Loanpart. Several names repeat ones in ListVariables
    /// (ContractNumber, Description, EndDate, InterestRate, StartDate, Owners, Supplier, Type,
    /// Value), but they are separate properties. Description, StartDate and Owners use different
    /// descriptor types here than they do there.
    /// </summary>
    public class LoanPart
    {
        public DataType ContractNumber { get; set; }
        public DataType CurrentValue { get; set; }
        public DataType Description { get; set; }
        public DataType EndDate { get; set; }
        public DataType LoanSum { get; set; }
        public DataType InterestRate { get; set; }
        public DataTypeExclude StartDate { get; set; }


        public DataTypeExclude Owners { get; set; }
        public DataType Supplier { get; set; }
        public DataType Type { get; set; }
        public DataType MortgageRegistration { get; set; }
        public DataType NHG { get; set; }
        public DataType FixedInterestEndDate { get; set; }
        public DataType EWS { get; set; }
        public DataType StartFiscalYear { get; set; }
        public DataType EndFiscalYear { get; set; }
        public DataType CalculatedAnnuity { get; set; }
        public DataType CalculatedRate { get; set; }
        public DataType LoanPartInterestType { get; set; }
        public DataType Value { get; set; }
        public DataType ValueEWS { get; set; }
    }

    /// <summary>
    /// The base descriptor shape. orderNo is an int, so a descriptor that never sets it reads 0 and
    /// ties with any other descriptor given 0.
    /// </summary>
    public class DataType { 
        public int orderNo { get; set; }
        public string dataType { get; set; }
        public string title { get; set; }
    }

    /// <summary>
    /// Has the same three fields as DataType plus displayRule text; it does not inherit from
    /// DataType, so a member typed DataType cannot hold it.
    /// </summary>
    public class DataTypeRule
    {
        public int orderNo { get; set; }
        public string dataType { get; set; }
        public string displayRule { get; set; }
        public string title { get; set; }
    }

    /// <summary>
    /// Plain strings named after the Initials, Prefix and SurName variables of ListVariables, held
    /// under FullName.variableNames.
    /// </summary>
    public class VariableNames
    {
        public string Initials { get; set; }
        public string Prefix { get; set; }
        public string SurName { get; set; }
    }

    public class FullName
    {
        public int orderNo { get; set; }
        public string dataType { get; set; }
        public bool excluded { get; set; }
        public string title { get; set; }
        public VariableNames variableNames { get; set; }
    }
    
    /// <summary>
    /// Carries dataType, excluded and title but no orderNo.
    /// </summary>
    public class LastUpdated
    {
        public string dataType { get; set; }
        public bool excluded { get; set; }
        public string title { get; set; }
    }
    
    /// <summary>
    /// DataType's fields plus excluded, which reads false whenever it was never set.
    /// </summary>
    public class DataTypeExclude
    {
        public int orderNo { get; set; }
        public string dataType { get; set; }
        public bool excluded { get; set; }
        public string title { get; set; }
    }

    /// <summary>
    /// The keyword-escaped name enum is typed object, so no shape is enforced on what it holds.
    /// </summary>
    public class Values
    {
        public object @enum { get; set; }
    }
}

/*
 * Lists the kinds of cells a view can show, each given a fixed number. None is -1 and the other
 * members run from 10001 to 10027 without gaps, so every kind has its own distinct value.
 */
namespace PensioenChecker.Core.Common
{
    public enum CellViewType
    {
        /// <summary>
        /// None lies outside the 10001-and-up range, so it can never equal a real cell kind.
        /// </summary>
        None = -1,
        ProcessingWithDescription = 10001,
        PensioenbedragPie = 10002,

        PensioenbedragFooter = 10003,
        PensioenbedragInfo = 10004,

        TitleDescription = 10005,
        Button = 10006,

        UwPensioenfondsenInfo = 10007,
        BulletPoint = 10008,
        ExpandCollapse = 10009,
        Text = 10010,

        BottomSpacer = 10011,

        ListTitle = 10012,

        BadGoodEconomy = 10013,

        ContactsScreenDesc = 10014,
        ContactsScreenHeaderExpanded = 10015,
        ContactsScreenHeaderCollapsed = 10016,
        ProviderAddressDetail = 10017,
        ProviderFooter = 10018,

        ProviderWebsiteLink = 10019,
        ProviderEmailCall = 10020,
        ProviderRelatieNumber = 10021,
        ProviderWebsiteButton = 10022,

        PensioenTableView = 10023,
        ChecklistCellView = 10024,
        Margin = 10025,

        PrivacyMoreInfo = 10026,

        /// <summary>
        /// Every value is set by hand, so a new member needs its own unused number; the sequence
        /// currently ends here.
        /// </summary>
        PensionFundTooling = 10027
    }
}

namespace PensioenChecker.Core.Resources
{
    /// <summary>
    /// Where a button row leads.
    /// </summary>
    public enum NavTo
    {
        None,
        Website,
        PensioenUitvoerders,
        PensioenChecker,
        ContactsScreen
    }
}

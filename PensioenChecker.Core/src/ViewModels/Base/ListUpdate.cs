namespace PensioenChecker.Core.ViewModels.Base
{
    public enum ListUpdateType
    {
        Changed,
        Inserted,
        Removed
    }

    /// <summary>
    /// Rows of a list that changed in place; a RowToReload below 0 means no row to reload.
    /// </summary>
    public class ListUpdate
    {
        public ListUpdate(ListUpdateType type)
        {
            Type = type;
        }

        public ListUpdateType Type { get; }
        public int Section { get; set; }
        public int RowToReload { get; set; } = -1;
        public int FirstRow { get; set; }
        public int AffectedCount { get; set; }
    }
}

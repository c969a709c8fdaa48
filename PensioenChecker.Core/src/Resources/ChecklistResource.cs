/*
 * One checklist row: its description and a checked flag defaulting to false.
 */
namespace PensioenChecker.Core.Resources
{
    public class ChecklistResource : IResource
    {
        public string ItemDescription { get; }
        public bool IsChecked { get; }

        public ChecklistResource(string itemDescription, bool isChecked = false)
        {
            ItemDescription = itemDescription;
            IsChecked = isChecked;
        }
    }
}

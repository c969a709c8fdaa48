namespace PensioenChecker.Core.Resources
{
    /// <summary>
    /// Button item; NavigateTo defaults to NavTo.None.
    /// </summary>
    public class ButtonResource : IResource
    {
        public string Text { get; }
        public bool IsDarkButton { get; }
        /// <summary>
        /// Settable after construction, unlike Text and IsDarkButton.
        /// </summary>
        public bool DividerVisible { get; set; }
        public NavTo NavigateTo { get; set; }

        public ButtonResource(string text, bool isDarkButton = false, bool dividerVisible = false, NavTo navigateTo = NavTo.None)
        {
            Text = text;
            IsDarkButton = isDarkButton;
            DividerVisible = dividerVisible;
            NavigateTo = navigateTo;
        }
    }

}

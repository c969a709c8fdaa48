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

        // isWhite: white text on the dark button; isGray: the gray divider line.
        public ButtonResource(string text, bool isWhite = false, bool isGray = false, NavTo navigateTo = NavTo.None)
        {
            Text = text;
            IsDarkButton = isWhite;
            DividerVisible = isGray;
            NavigateTo = navigateTo;
        }
    }

}

namespace Obvevan.Droid.Pensioen.Views.Dialogs
{
    public partial class LogoutDialog
    {
        /// <summary>
        /// Logging out removes the stored data before onboarding is shown again.
        /// </summary>
        private void SubscribeListeners()
        {
            PropertyChangedListeners.Listen(() => ViewModel.LogOut, ClearData);
        }
    }
}

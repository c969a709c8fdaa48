/*
 * Acts on whichever activity CrossCurrentActivity reports as current, either to hide the soft
 * keyboard or to close the app.
 */
using Android.Content;
using Android.Views.InputMethods;
using Obvevan.Interfaces;
using Plugin.CurrentActivity;

namespace Obvevan.Droid.Plugins
{
    public class KeyboardHelper : IKeyboardHelper
    {
        public void HideKeyboard()
        {
            var activity = CrossCurrentActivity.Current.Activity;
            var inputMethodManager = (InputMethodManager) activity.GetSystemService(Context.InputMethodService);
            inputMethodManager?.HideSoftInputFromWindow(activity.CurrentFocus?.WindowToken, HideSoftInputFlags.None);
        }

        public void CloseApp()
        {
            // FinishAffinity finishes this activity and the activities below it in its task that
            // share its affinity.
            CrossCurrentActivity.Current.Activity.FinishAffinity();
        }
    }
}

using Android.Content;

namespace Obvevan.Droid.Pensioen.Views
{
    public partial class LoaderFragment
    {
        /// <summary>
        /// The sheet opens fully expanded and BottomSheetCallBack keeps it there while loading.
        /// </summary>
        public void OnShow(IDialogInterface dialog)
        {
            var behavior = ExpandSheet(dialog);
            behavior.SetBottomSheetCallback(new BottomSheetCallBack(behavior));
        }
    }
}

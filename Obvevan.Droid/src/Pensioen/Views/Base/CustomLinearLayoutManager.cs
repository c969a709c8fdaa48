/*
 * Works as a LinearLayoutManager that reports support for predictive item animations to its
 * RecyclerView.
 */
using Android.Content;
using Android.Support.V7.Widget;

namespace Obvevan.Droid.Pensioen.Views.Base
{
    public class CustomLinearLayoutManager : LinearLayoutManager
    {
        public CustomLinearLayoutManager(Context context) : base(context)
        {
        }

        public override bool SupportsPredictiveItemAnimations() => true;
    }
}

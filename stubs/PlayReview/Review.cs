// Stands in for Google Play Core's in-app review (ReviewManagerFactory, IReviewManager, ReviewInfo,
// FakeReviewManager, Tasks). Plain stand-in: asking for a review flow succeeds with a ReviewInfo,
// and launching it completes at once without ever showing a review.
using Android.App;
using Android.Content;
using Com.Google.Android.Play.Core.Tasks;

namespace Com.Google.Android.Play.Core.Tasks
{
    public interface IOnCompleteListener
    {
        void OnComplete(Task p0);
    }

    /// <summary>A task that is complete when made.</summary>
    public class Task : Java.Lang.Object
    {
        readonly Java.Lang.Object _result;

        public Task(Java.Lang.Object result) { _result = result; }

        public bool IsSuccessful => true;

        public Java.Lang.Object GetResult(Java.Lang.Class type) => _result;

        public Task AddOnCompleteListener(IOnCompleteListener listener)
        {
            listener.OnComplete(this);
            return this;
        }
    }
}

namespace Com.Google.Android.Play.Core.Review
{
    public class ReviewInfo : Java.Lang.Object
    {
    }

    public interface IReviewManager
    {
        Task RequestReviewFlow();
        Task LaunchReviewFlow(Activity activity, ReviewInfo reviewInfo);
    }

    public static class ReviewManagerFactory
    {
        public static IReviewManager Create(Context context) => new Testing.FakeReviewManager(context);
    }
}

namespace Com.Google.Android.Play.Core.Review.Testing
{
    public class FakeReviewManager : Java.Lang.Object, IReviewManager
    {
        public FakeReviewManager(Context context) { }

        public Task RequestReviewFlow() => new Task(new ReviewInfo());

        public Task LaunchReviewFlow(Activity activity, ReviewInfo reviewInfo) => new Task(null);
    }
}

/*
 * Keeps the app-rating prompt state in the app's default shared preferences, keyed by the names of
 * the `Rating` enum members. The save methods stage values in an editor and call `Apply`, which
 * updates the in-memory preferences at once and writes to disk in the background.
 * `GetRatingDetail` reads the three values back with defaults for anything never saved. Each call
 * looks up the current activity's application context, so a current activity must exist.
 */
using Android.Content;
using Android.Preferences;
using Obvevan.Enums;
using Obvevan.Interfaces;
using Plugin.CurrentActivity;
using System;

namespace Obvevan.Droid.Plugins
{
    public class RatingDetailService : IRatingDetailService
    {
        public void SaveSessionDetail()
        {
            ISharedPreferencesEditor prefsEditor = PreferenceManager.GetDefaultSharedPreferences(CrossCurrentActivity.Current.Activity.ApplicationContext).Edit();
            // This flag is only ever set to true here; the default false means no session has been
            // saved yet.
            prefsEditor.PutBoolean(Rating.SessionCount.ToString(), true);
            prefsEditor.Apply();
        }

        public void SaveRatingDetail(RatingStatus ratingStatus)
        {
            ISharedPreferencesEditor prefsEditor = PreferenceManager.GetDefaultSharedPreferences(CrossCurrentActivity.Current.Activity.ApplicationContext).Edit();
            // The date is stored as `DateTime.Now.ToString()` in the current culture, so a reader
            // must parse it with the same culture.
            prefsEditor.PutString(Rating.LastPromptedDate.ToString(), DateTime.Now.ToString());
            prefsEditor.PutString(Rating.RatingStatus.ToString(), ratingStatus.ToString());
            prefsEditor.Apply();
        }

        public Tuple<string, string, bool> GetRatingDetail()
        {
            var preferences = PreferenceManager.GetDefaultSharedPreferences(CrossCurrentActivity.Current.Activity.ApplicationContext);
            var ratingStatus = preferences.GetString(Rating.RatingStatus.ToString(), RatingStatus.NotYetPrompted.ToString());
            // When nothing has been saved, the defaults are `NotYetPrompted`, the string form of
            // `DateTime.MinValue`, and false.
            var lastPromptedDate = preferences.GetString(Rating.LastPromptedDate.ToString(), DateTime.MinValue.ToString());
            var sessionStatus = preferences.GetBoolean(Rating.SessionCount.ToString(), false);
            // Tuple order: rating status, last-prompted date string, session flag.
            return Tuple.Create(ratingStatus, lastPromptedDate, sessionStatus);

        }
    }
}

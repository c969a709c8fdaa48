/*
 * Forwards each typed get, save and delete call directly to Xamarin.Essentials Preferences.
 */
using Xamarin.Essentials;

namespace PensioenChecker.Core.Service
{
    /// <summary>
    /// The user's settings in the device preferences.
    /// </summary>
    public class AppUserPreferences : IAppUserPreferences
    {
        public int Get(string key, int defaultValue) => Preferences.Get(key, defaultValue);

        public bool Get(string key, bool defaultValue) => Preferences.Get(key, defaultValue);

        /// <summary>
        /// Preferences cannot hold a null, so the key is checked first. A missing key returns
        /// defaultValue unchanged, for example null, while a stored key returns its stored value.
        /// </summary>
        public bool? Get(string key, bool? defaultValue) => Preferences.ContainsKey(key) ? Preferences.Get(key, false) : defaultValue;

        /// <summary>
        /// Same check for long: a missing key with a null default yields null, not 0.
        /// </summary>
        public long? Get(string key, long? defaultValue) => Preferences.ContainsKey(key) ? Preferences.Get(key, 0L) : defaultValue;

        public void Save(string key, int value) => Preferences.Set(key, value);

        public void Save(string key, long value) => Preferences.Set(key, value);

        public void Save(string key, bool value) => Preferences.Set(key, value);

        public void Delete(string key) => Preferences.Remove(key);
    }
}

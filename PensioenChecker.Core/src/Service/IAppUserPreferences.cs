namespace PensioenChecker.Core.Service
{
    /// <summary>
    /// Typed key/value settings of the user, kept across app runs.
    /// </summary>
    public interface IAppUserPreferences
    {
        int Get(string key, int defaultValue);
        bool Get(string key, bool defaultValue);
        bool? Get(string key, bool? defaultValue);
        long? Get(string key, long? defaultValue);
        void Save(string key, int value);
        void Save(string key, long value);
        void Save(string key, bool value);
        void Delete(string key);
    }
}

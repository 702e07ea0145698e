/*
 * Implements IPersistentSettings over one private shared-preferences file, opened once per
 * instance. Each setter and remover opens an editor and calls Commit, which writes synchronously
 * before returning. RemovePropertyKeysSet batches its removals into one commit. Missing keys read
 * as null, false or 0, so a stored false or 0 cannot be told from absence without
 * ContainsProperty.
 */
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using PineCone.Interface;

namespace PineCone.Droid.Helper
{
    /// <summary>
    /// The app's settings, kept in its private shared preferences. Every change is committed at
    /// once.
    /// </summary>
    public class PersistentSettings : IPersistentSettings
    {
        private const string PreferencesName = "PineConePreferences";

        private readonly ISharedPreferences preferences;

        public PersistentSettings(Context context)
        {
            preferences = context.GetSharedPreferences(PreferencesName, FileCreationMode.Private);
        }

        public string GetProperty(string key)
        {
            return preferences.GetString(key, null);
        }

        public void SetProperty(string key, string value)
        {
            preferences.Edit().PutString(key, value).Commit();
        }

        public bool GetBoolProperty(string key)
        {
            return preferences.GetBoolean(key, false);
        }

        public void SetBoolProperty(string key, bool value)
        {
            preferences.Edit().PutBoolean(key, value).Commit();
        }

        public int GetIntProperty(string key)
        {
            return preferences.GetInt(key, 0);
        }

        public void SetIntProperty(string key, int value)
        {
            preferences.Edit().PutInt(key, value).Commit();
        }

        public List<string> GetStringSetProperty(string key)
        {
            // A missing set returns null rather than an empty list; callers such as the home
            // screen supply their own empty default.
            return preferences.GetStringSet(key, null)?.ToList();
        }

        public void SetStringSetProperty(string key, List<string> value)
        {
            preferences.Edit().PutStringSet(key, value).Commit();
        }

        public void RemoveProperty(string key)
        {
            preferences.Edit().Remove(key).Commit();
        }

        public void RemovePropertyKeysSet(List<string> keys)
        {
            var editor = preferences.Edit();
            // An empty key list still commits, with no change.
            foreach (var key in keys)
            {
                editor.Remove(key);
            }
            editor.Commit();
        }

        public void ClearPreferences()
        {
            // Clear removes every key in this preferences file, not only the user's.
            preferences.Edit().Clear().Commit();
        }

        public bool ContainsProperty(string key)
        {
            return preferences.Contains(key);
        }
    }
}

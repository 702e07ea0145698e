// Stand-in of Mono.Android's ISharedPreferences and its editor. A name's preferences are kept in
// <data folder>/shared_prefs/<name>.json (each value tagged with its type, as Android's XML file
// does), written on Commit.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;
using Android.Runtime;

namespace Android.Content
{
    public interface ISharedPreferences : IJavaObject
    {
        bool Contains(string key);
        ISharedPreferencesEditor Edit();
        bool GetBoolean(string key, bool defValue);
        int GetInt(string key, int defValue);
        string GetString(string key, string defValue);
        ICollection<string> GetStringSet(string key, ICollection<string> defValues);
    }

    public interface ISharedPreferencesEditor : IJavaObject
    {
        ISharedPreferencesEditor Clear();
        bool Commit();
        ISharedPreferencesEditor PutBoolean(string key, bool value);
        ISharedPreferencesEditor PutInt(string key, int value);
        ISharedPreferencesEditor PutString(string key, string value);
        ISharedPreferencesEditor PutStringSet(string key, ICollection<string> values);
        ISharedPreferencesEditor Remove(string key);
    }

    sealed class SharedPreferences : Java.Lang.Object, ISharedPreferences
    {
        static readonly object Removed = new object();
        readonly string file;
        readonly Dictionary<string, object> values = new Dictionary<string, object>();

        internal SharedPreferences(string file)
        {
            this.file = file;
            if (!System.IO.File.Exists(file))
                return;
            foreach (var (key, node) in JsonNode.Parse(System.IO.File.ReadAllText(file)).AsObject()) {
                var (type, value) = node.AsObject().Single();
                values[key] = type switch {
                    "string" => value.GetValue<string>(),
                    "boolean" => value.GetValue<bool>(),
                    "int" => value.GetValue<int>(),
                    "long" => value.GetValue<long>(),
                    "float" => value.GetValue<float>(),
                    _ => (object)new HashSet<string>(value.AsArray().Select(v => v.GetValue<string>())),
                };
            }
        }

        public bool Contains(string key) { lock (values) return values.ContainsKey(key); }

        public ISharedPreferencesEditor Edit() => new Editor(this);

        // A value of another type is a ClassCastException, as on Android.
        T Get<T>(string key, T defValue)
        {
            lock (values) {
                if (!values.TryGetValue(key, out var v) || v == null)
                    return defValue;
                return v is T t ? t : throw new Java.Lang.ClassCastException($"{v.GetType().Name} cannot be cast to {typeof(T).Name} ({key})");
            }
        }

        public bool GetBoolean(string key, bool defValue) => Get(key, defValue);
        public int GetInt(string key, int defValue) => Get(key, defValue);
        public string GetString(string key, string defValue) => Get(key, defValue);

        public ICollection<string> GetStringSet(string key, ICollection<string> defValues)
        {
            var set = Get<HashSet<string>>(key, null);
            // This stub returns a copy of the set, while Android returns the stored set itself.
            return set == null ? defValues : new HashSet<string>(set);
        }

        void Write(bool clear, Dictionary<string, object> changes)
        {
            lock (values) {
                if (clear)
                    values.Clear();
                foreach (var (key, value) in changes) {
                    if (value == Removed || value == null)
                        values.Remove(key);
                    else
                        values[key] = value;
                }
                var json = new JsonObject();
                foreach (var (key, value) in values)
                    json[key] = value switch {
                        string s => new JsonObject { ["string"] = s },
                        bool b => new JsonObject { ["boolean"] = b },
                        int i => new JsonObject { ["int"] = i },
                        long l => new JsonObject { ["long"] = l },
                        float f => new JsonObject { ["float"] = f },
                        _ => new JsonObject { ["set"] = new JsonArray(((HashSet<string>)value).Select(s => (JsonNode)s).ToArray()) },
                    };
                Directory.CreateDirectory(Path.GetDirectoryName(file));
                System.IO.File.WriteAllText(file, json.ToJsonString(new JsonSerializerOptions { WriteIndented = true }));
            }
        }

        sealed class Editor : Java.Lang.Object, ISharedPreferencesEditor
        {
            readonly SharedPreferences preferences;
            readonly Dictionary<string, object> changes = new Dictionary<string, object>();
            bool clear;

            public Editor(SharedPreferences preferences) { this.preferences = preferences; }

            ISharedPreferencesEditor Put(string key, object value)
            {
                changes[key] = value;
                return this;
            }

            public ISharedPreferencesEditor Clear()
            {
                clear = true;
                return this;
            }

            public bool Commit()
            {
                // This editor keeps its changes and its clear flag after Commit, so a second
                // Commit reapplies them, while Android empties the editor on commit.
                preferences.Write(clear, changes);
                // This stub always returns true, and a failed write throws here, while Android
                // returns false when the write fails.
                return true;
            }

            public ISharedPreferencesEditor PutBoolean(string key, bool value) => Put(key, value);
            public ISharedPreferencesEditor PutInt(string key, int value) => Put(key, value);
            public ISharedPreferencesEditor PutString(string key, string value) => Put(key, value);
            public ISharedPreferencesEditor PutStringSet(string key, ICollection<string> values) => Put(key, values == null ? null : new HashSet<string>(values));
            public ISharedPreferencesEditor Remove(string key) => Put(key, Removed);
        }
    }
}

// Stand-in of Mono.Android's Bundle and IParcelable: a map of keys to values, kept in memory.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.OS
{
    public interface IParcelable : IJavaObject { }

    public sealed class Bundle : Java.Lang.Object, IParcelable
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public Bundle() { }

        public Bundle(Bundle b)
        {
            if (b != null)
                PutAll(b);
        }

        public int Size() => values.Count;

        public bool ContainsKey(string key) => values.ContainsKey(key);

        public ICollection<string> KeySet() => new List<string>(values.Keys);

        public void Remove(string key) => values.Remove(key);

        public void PutAll(Bundle bundle)
        {
            foreach (var pair in bundle.values)
                values[pair.Key] = pair.Value;
        }

        /// <summary>
        /// This stub does nothing here, because its values are kept as objects and are never
        /// unparcelled.
        /// </summary>
        public void SetClassLoader(Java.Lang.ClassLoader loader) { }

        T Get<T>(string key, T defaultValue) => values.TryGetValue(key, out var v) && v is T t ? t : defaultValue;

        internal object Get(string key) => values.TryGetValue(key, out var v) ? v : null;

        internal void Put(string key, object value) => values[key] = value;

        public string GetString(string key) => Get<string>(key, null);

        public string GetString(string key, string defaultValue) => Get(key, defaultValue);

        public void PutString(string key, string value) => values[key] = value;

        public bool GetBoolean(string key) => Get(key, false);

        public bool GetBoolean(string key, bool defaultValue) => Get(key, defaultValue);

        public void PutBoolean(string key, bool value) => values[key] = value;

        public int GetInt(string key) => Get(key, 0);

        public int GetInt(string key, int defaultValue) => Get(key, defaultValue);

        public void PutInt(string key, int value) => values[key] = value;

        public IParcelable[] GetParcelableArray(string key) => Get<IParcelable[]>(key, null);

        public void PutParcelableArray(string key, IParcelable[] value) => values[key] = value;

        /// <summary>
        /// Each pair prints as [key, value] here, while Android prints Bundle[{key=value, ...}].
        /// </summary>
        public override string ToString() => "Bundle[" + string.Join(", ", values) + "]";
    }
}

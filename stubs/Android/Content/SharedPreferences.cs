// Stand-in for Android.Content.ISharedPreferences of Mono.Android (stubs/Android): named key-value
// stores kept as JSON files under the phone's data folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace Android.Content
{
    /// <summary>
    /// Keeps each store in memory and rewrites its whole JSON file on every commit, and Apply saves
    /// exactly as Commit does.
    /// </summary>
    public interface ISharedPreferences : Android.Runtime.IJavaObject
    {
        IDictionary<string, object> All { get; }
        bool Contains(string key);
        ISharedPreferencesEditor Edit();
        bool GetBoolean(string key, bool defValue);
        float GetFloat(string key, float defValue);
        int GetInt(string key, int defValue);
        long GetLong(string key, long defValue);
        string GetString(string key, string defValue);
        ICollection<string> GetStringSet(string key, ICollection<string> defValues);
        void RegisterOnSharedPreferenceChangeListener(ISharedPreferencesOnSharedPreferenceChangeListener listener);
        void UnregisterOnSharedPreferenceChangeListener(ISharedPreferencesOnSharedPreferenceChangeListener listener);
    }

    public interface ISharedPreferencesEditor : Android.Runtime.IJavaObject
    {
        void Apply();
        ISharedPreferencesEditor Clear();
        bool Commit();
        ISharedPreferencesEditor PutBoolean(string key, bool value);
        ISharedPreferencesEditor PutFloat(string key, float value);
        ISharedPreferencesEditor PutInt(string key, int value);
        ISharedPreferencesEditor PutLong(string key, long value);
        ISharedPreferencesEditor PutString(string key, string value);
        ISharedPreferencesEditor PutStringSet(string key, ICollection<string> values);
        ISharedPreferencesEditor Remove(string key);
    }

    public interface ISharedPreferencesOnSharedPreferenceChangeListener : Android.Runtime.IJavaObject
    {
        void OnSharedPreferenceChanged(ISharedPreferences sharedPreferences, string key);
    }

    class SharedPreferences : Java.Lang.Object, ISharedPreferences
    {
        readonly string file;
        readonly Dictionary<string, object> values = new Dictionary<string, object>();
        readonly List<ISharedPreferencesOnSharedPreferenceChangeListener> listeners = new List<ISharedPreferencesOnSharedPreferenceChangeListener>();

        public SharedPreferences(string file)
        {
            this.file = file;
            if (!System.IO.File.Exists(file)) return;
            using var doc = JsonDocument.Parse(System.IO.File.ReadAllText(file));
            foreach (var p in doc.RootElement.EnumerateObject())
            {
                var kind = p.Value.GetProperty("t").GetString();
                var v = p.Value.GetProperty("v");
                object o;
                switch (kind)
                {
                    case "b": o = v.GetBoolean(); break;
                    case "i": o = v.GetInt32(); break;
                    case "l": o = v.GetInt64(); break;
                    case "f": o = v.GetSingle(); break;
                    case "set": o = new HashSet<string>(v.EnumerateArray().Select(x => x.GetString())); break;
                    default: o = v.GetString(); break;
                }
                values[p.Name] = o;
            }
        }

        internal void Save(Dictionary<string, object> changes, bool clear, List<string> changedKeys)
        {
            lock (values)
            {
                if (clear) values.Clear();
                foreach (var kv in changes)
                    if (kv.Value == null) values.Remove(kv.Key); else values[kv.Key] = kv.Value;
                Directory.CreateDirectory(Path.GetDirectoryName(file));
                using var stream = new MemoryStream();
                using (var w = new Utf8JsonWriter(stream, new JsonWriterOptions { Indented = true }))
                {
                    w.WriteStartObject();
                    foreach (var kv in values)
                    {
                        w.WriteStartObject(kv.Key);
                        switch (kv.Value)
                        {
                            case bool b: w.WriteString("t", "b"); w.WriteBoolean("v", b); break;
                            case int i: w.WriteString("t", "i"); w.WriteNumber("v", i); break;
                            case long l: w.WriteString("t", "l"); w.WriteNumber("v", l); break;
                            case float f: w.WriteString("t", "f"); w.WriteNumber("v", f); break;
                            case HashSet<string> s: w.WriteString("t", "set"); w.WriteStartArray("v"); foreach (var x in s) w.WriteStringValue(x); w.WriteEndArray(); break;
                            default: w.WriteString("t", "s"); w.WriteString("v", kv.Value?.ToString()); break;
                        }
                        w.WriteEndObject();
                    }
                    w.WriteEndObject();
                }
                var tmp = file + ".tmp";
                System.IO.File.WriteAllBytes(tmp, stream.ToArray());
                System.IO.File.Move(tmp, file, true);
            }
            // Listeners are called on the committing thread once for every Put or Remove call,
            // even for a repeated or unchanged key, where Android reports only keys whose value
            // changed and calls listeners on the main thread.
            foreach (var l in listeners.ToList()) foreach (var k in changedKeys) l.OnSharedPreferenceChanged(this, k);
        }

        T Get<T>(string key, T def)
        {
            lock (values)
            {
                if (!values.TryGetValue(key, out var v) || v == null) return def;
                if (v is T t) return t;
                throw new Java.Lang.ClassCastException(v.GetType().Name + " cannot be cast to " + typeof(T).Name);
            }
        }

        public IDictionary<string, object> All { get { lock (values) return new Dictionary<string, object>(values); } }
        public bool Contains(string key) { lock (values) return values.ContainsKey(key); }
        public ISharedPreferencesEditor Edit() => new Editor(this);
        public bool GetBoolean(string key, bool defValue) => Get(key, defValue);
        public float GetFloat(string key, float defValue) => Get(key, defValue);
        public int GetInt(string key, int defValue) => Get(key, defValue);
        public long GetLong(string key, long defValue) => Get(key, defValue);
        public string GetString(string key, string defValue) => Get(key, defValue);
        public ICollection<string> GetStringSet(string key, ICollection<string> defValues) { var s = Get<HashSet<string>>(key, null); return s == null ? defValues : new List<string>(s); }
        /// <summary>
        /// Listeners are held strongly here, while Android keeps them by weak reference, so one
        /// that is never unregistered stays alive.
        /// </summary>
        public void RegisterOnSharedPreferenceChangeListener(ISharedPreferencesOnSharedPreferenceChangeListener l) { listeners.Add(l); }
        public void UnregisterOnSharedPreferenceChangeListener(ISharedPreferencesOnSharedPreferenceChangeListener l) { listeners.Remove(l); }

        class Editor : Java.Lang.Object, ISharedPreferencesEditor
        {
            readonly SharedPreferences prefs;
            readonly Dictionary<string, object> changes = new Dictionary<string, object>();
            readonly List<string> keys = new List<string>();
            bool clear;
            public Editor(SharedPreferences p) { prefs = p; }
            ISharedPreferencesEditor Put(string key, object value) { changes[key] = value; keys.Add(key); return this; }
            /// <summary>
            /// The file is written before Apply returns, where Android's apply writes it in the
            /// background.
            /// </summary>
            public void Apply() => Commit();
            public ISharedPreferencesEditor Clear() { clear = true; return this; }
            public bool Commit() { prefs.Save(changes, clear, keys); changes.Clear(); keys.Clear(); clear = false; return true; }
            public ISharedPreferencesEditor PutBoolean(string key, bool value) => Put(key, value);
            public ISharedPreferencesEditor PutFloat(string key, float value) => Put(key, value);
            public ISharedPreferencesEditor PutInt(string key, int value) => Put(key, value);
            public ISharedPreferencesEditor PutLong(string key, long value) => Put(key, value);
            public ISharedPreferencesEditor PutString(string key, string value) => Put(key, value);
            public ISharedPreferencesEditor PutStringSet(string key, ICollection<string> values) => Put(key, values == null ? null : new HashSet<string>(values));
            public ISharedPreferencesEditor Remove(string key) => Put(key, null);
        }
    }
}

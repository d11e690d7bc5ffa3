// Stand-in for Android.Content.ISharedPreferences and its editor and listener: settings kept in an XML file, as Android keeps them.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.Runtime;

namespace Android.Content
{
    public interface ISharedPreferences : IJavaObject
    {
        bool Contains(string key);
        string GetString(string key, string defValue);
        int GetInt(string key, int defValue);
        bool GetBoolean(string key, bool defValue);
        ISharedPreferencesEditor Edit();
        void RegisterOnSharedPreferenceChangeListener(ISharedPreferencesOnSharedPreferenceChangeListener listener);
        void UnregisterOnSharedPreferenceChangeListener(ISharedPreferencesOnSharedPreferenceChangeListener listener);
    }

    public interface ISharedPreferencesEditor : IJavaObject
    {
        ISharedPreferencesEditor PutString(string key, string value);
        ISharedPreferencesEditor PutInt(string key, int value);
        ISharedPreferencesEditor PutBoolean(string key, bool value);
        void Apply();
        bool Commit();
    }

    public interface ISharedPreferencesOnSharedPreferenceChangeListener : IJavaObject
    {
        void OnSharedPreferenceChanged(ISharedPreferences sharedPreferences, string key);
    }

    /// <summary>
    /// One preferences file: &lt;map&gt; with &lt;string name&gt;, &lt;int name value&gt; and &lt;boolean name value&gt; entries.
    /// </summary>
    internal class SharedPreferences : Java.Lang.Object, ISharedPreferences
    {
        private readonly string _file;
        private readonly Dictionary<string, object> _map = new Dictionary<string, object>();
        private readonly List<ISharedPreferencesOnSharedPreferenceChangeListener> _listeners = new List<ISharedPreferencesOnSharedPreferenceChangeListener>();

        internal SharedPreferences(string file)
        {
            _file = file;
            if (File.Exists(file))
            {
                foreach (var e in XDocument.Load(file).Root.Elements())
                {
                    var value = e.Attribute("value");
                    // Only int and boolean elements are told apart; any other element, such as
                    // Android's long, float or set, is read as its text.
                    _map[(string)e.Attribute("name")] = e.Name == "int" ? (int)value : e.Name == "boolean" ? (bool)value : (object)e.Value;
                }
            }
        }

        public bool Contains(string key)
        {
            return _map.ContainsKey(key);
        }

        public string GetString(string key, string defValue)
        {
            return _map.TryGetValue(key, out var value) ? (string)value : defValue;
        }

        public int GetInt(string key, int defValue)
        {
            return _map.TryGetValue(key, out var value) ? (int)value : defValue;
        }

        public bool GetBoolean(string key, bool defValue)
        {
            return _map.TryGetValue(key, out var value) ? (bool)value : defValue;
        }

        public ISharedPreferencesEditor Edit()
        {
            return new Editor(this);
        }

        public void RegisterOnSharedPreferenceChangeListener(ISharedPreferencesOnSharedPreferenceChangeListener listener)
        {
            if (!_listeners.Contains(listener))
            {
                _listeners.Add(listener);
            }
        }

        public void UnregisterOnSharedPreferenceChangeListener(ISharedPreferencesOnSharedPreferenceChangeListener listener)
        {
            _listeners.Remove(listener);
        }

        private void Write(Dictionary<string, object> changes)
        {
            foreach (var change in changes)
            {
                _map[change.Key] = change.Value;
            }
            new XElement("map", _map.Select(p => p.Value is string text
                ? new XElement("string", new XAttribute("name", p.Key), text)
                : new XElement(p.Value is int ? "int" : "boolean", new XAttribute("name", p.Key), new XAttribute("value", p.Value)))).Save(_file);
            foreach (var key in changes.Keys)
            {
                // Listeners hear every key in the editor, even when its value is unchanged, where
                // Android notifies only keys whose value actually changed.
                _listeners.ToList().ForEach(l => l.OnSharedPreferenceChanged(this, key));
            }
        }

        private class Editor : Java.Lang.Object, ISharedPreferencesEditor
        {
            private readonly SharedPreferences _preferences;
            private readonly Dictionary<string, object> _changes = new Dictionary<string, object>();

            internal Editor(SharedPreferences preferences)
            {
                _preferences = preferences;
            }

            public ISharedPreferencesEditor PutString(string key, string value)
            {
                // A null value is stored as it is, while Android's editor treats putString with
                // null as remove(key).
                _changes[key] = value;
                return this;
            }

            public ISharedPreferencesEditor PutInt(string key, int value)
            {
                _changes[key] = value;
                return this;
            }

            public ISharedPreferencesEditor PutBoolean(string key, bool value)
            {
                _changes[key] = value;
                return this;
            }

            public void Apply()
            {
                // The file is written before returning, where Android's apply writes to disk in
                // the background.
                Commit();
            }

            public bool Commit()
            {
                _preferences.Write(_changes);
                return true;
            }
        }
    }
}

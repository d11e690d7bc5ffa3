// Stand-in for Android.Preferences.Preference, PreferenceScreen and PreferenceManager: settings rows that persist to the default SharedPreferences.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.Content;
using Android.Content.Res;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Android.Preferences
{
    public class Preference : Java.Lang.Object
    {
        private readonly string _defaultValue;

        public Preference(Context context, IAttributeSet attrs)
        {
            var a = (XmlAttributeSet)attrs;
            Context = context;
            Key = a.Get("key");
            Title = a.Text("title");
            Summary = a.Text("summary");
            _defaultValue = a.Get("defaultValue");
        }

        public Context Context { get; }

        public string Key { get; }

        public string Title { get; set; }

        public string Summary { get; set; }

        public ISharedPreferences SharedPreferences => PreferenceManager.GetDefaultSharedPreferences(Context);

        public event EventHandler<PreferenceChangeEventArgs> PreferenceChange;

        /// <summary>
        /// A row's extra text, such as a check box's state.
        /// </summary>
        internal virtual string Widget => null;

        /// <summary>
        /// Only the key is checked; Android also requires the preference to be persistent and
        /// attached to a manager.
        /// </summary>
        protected bool ShouldPersist()
        {
            return Key != null;
        }

        protected int GetPersistedInt(int defaultReturnValue)
        {
            // These reads and writes go to SharedPreferences even when ShouldPersist is false,
            // while Android returns the default or false and skips unchanged values.
            return SharedPreferences.GetInt(Key, defaultReturnValue);
        }

        protected string GetPersistedString(string defaultReturnValue)
        {
            return SharedPreferences.GetString(Key, defaultReturnValue);
        }

        protected bool GetPersistedBoolean(bool defaultReturnValue)
        {
            return SharedPreferences.GetBoolean(Key, defaultReturnValue);
        }

        protected bool PersistString(string value)
        {
            SharedPreferences.Edit().PutString(Key, value).Apply();
            return true;
        }

        protected bool PersistBoolean(bool value)
        {
            SharedPreferences.Edit().PutBoolean(Key, value).Apply();
            return true;
        }

        /// <summary>
        /// Raises PreferenceChange; the change is kept unless a handler clears Handled.
        /// </summary>
        protected bool CallChangeListener(Java.Lang.Object newValue)
        {
            var e = new PreferenceChangeEventArgs(true, this, newValue);
            PreferenceChange?.Invoke(this, e);
            return e.Handled;
        }

        protected virtual void OnClick()
        {
        }

        protected virtual void OnSetInitialValue(bool restorePersistedValue, Java.Lang.Object defaultValue)
        {
        }

        /// <summary>
        /// The android:defaultValue text as this kind of preference holds it.
        /// </summary>
        internal virtual Java.Lang.Object OnGetDefaultValue(string value)
        {
            return null;
        }

        /// <summary>
        /// As Android does when the preference joins a hierarchy: restores the stored value, or takes the default.
        /// </summary>
        internal void Attach()
        {
            if (ShouldPersist() && SharedPreferences.Contains(Key))
            {
                OnSetInitialValue(true, null);
            }
            else if (_defaultValue != null)
            {
                OnSetInitialValue(false, OnGetDefaultValue(_defaultValue));
            }
        }

        internal View CreateRow()
        {
            var row = new LinearLayout(Context);
            row.Click += (sender, e) => OnClick();
            foreach (var text in new[] { Title, Summary, Widget }.Where(t => t != null))
            {
                row.AddView(new TextView(Context) { Text = text });
            }
            return row;
        }

        public class PreferenceChangeEventArgs : EventArgs
        {
            public PreferenceChangeEventArgs(bool handled, Preference preference, Java.Lang.Object newValue)
            {
                Handled = handled;
                Preference = preference;
                NewValue = newValue;
            }

            public bool Handled { get; set; }

            public Preference Preference { get; }

            public Java.Lang.Object NewValue { get; }
        }
    }

    public sealed class PreferenceScreen : Preference
    {
        private readonly List<Preference> _preferences = new List<Preference>();

        public PreferenceScreen(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        internal IEnumerable<Preference> Preferences => _preferences;

        public bool AddPreference(Preference preference)
        {
            // A preference added twice is kept twice and attached again, where Android's group
            // leaves an existing member as it is.
            _preferences.Add(preference);
            preference.Attach();
            return true;
        }

        public Preference FindPreference(string key)
        {
            // Only direct children are searched; Android also searches nested groups and matches
            // the screen's own key.
            return _preferences.FirstOrDefault(p => p.Key == key);
        }
    }

    public class PreferenceManager : Java.Lang.Object
    {
        private static ISharedPreferences _default;

        /// <summary>
        /// The app's settings file, &lt;package&gt;_preferences.xml in the user's home folder.
        /// </summary>
        public static ISharedPreferences GetDefaultSharedPreferences(Context context)
        {
            return _default ?? (_default = new SharedPreferences(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), context.PackageName + "_preferences.xml")));
        }

        /// <summary>
        /// Stores the defaults of the file's preferences that are not stored yet.
        /// </summary>
        public static void SetDefaultValues(Context context, int resId, bool readAgain)
        {
            // readAgain is ignored and no marker is stored, so every call inflates again; Android
            // skips files already applied unless readAgain is true.
            Inflate(context, resId);
        }

        internal static PreferenceScreen Inflate(Context context, int resId)
        {
            var xml = Resources.App.Xml(resId);
            var screen = (PreferenceScreen)LayoutInflater.Create(context, xml);
            foreach (var element in xml.Elements())
            {
                screen.AddPreference((Preference)LayoutInflater.Create(context, element));
            }
            return screen;
        }
    }
}

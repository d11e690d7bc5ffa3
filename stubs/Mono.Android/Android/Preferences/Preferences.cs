// Stand-in for Android.Preferences.DialogPreference, ListPreference, CheckBoxPreference and PreferenceFragment.
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Android.Preferences
{
    /// <summary>
    /// Opens a dialog on click: the title, the view from OnCreateDialogView, Cancel and the positive button.
    /// </summary>
    public class DialogPreference : Preference
    {
        internal string PositiveButtonText = "OK";

        /// <summary>
        /// Dialog attributes such as positiveButtonText and dialogTitle are not read from the XML,
        /// unlike Android's DialogPreference.
        /// </summary>
        public DialogPreference(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public void SetPositiveButtonText(int positiveButtonTextResId)
        {
            PositiveButtonText = Context.Resources.GetString(positiveButtonTextResId);
        }

        protected virtual View OnCreateDialogView()
        {
            return null;
        }

        protected virtual void OnBindDialogView(View view)
        {
        }

        protected virtual void OnDialogClosed(bool positiveResult)
        {
        }

        protected override void OnClick()
        {
            var view = OnCreateDialogView();
            OnBindDialogView(view);
            ((Activity)Context).Dialog = new DialogView(Context, Title, view, PositiveButtonText, OnDialogClosed);
        }
    }

    public class ListPreference : DialogPreference
    {
        private readonly string[] _entries;
        private readonly string[] _entryValues;
        private int _clickedIndex = -1;
        private string _value;

        public ListPreference(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            var a = (XmlAttributeSet)attrs;
            _entries = context.Resources.GetStringArray(a.Id("entries"));
            _entryValues = context.Resources.GetStringArray(a.Id("entryValues"));
            PositiveButtonText = null;
        }

        public string Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
                PersistString(value);
            }
        }

        /// <summary>
        /// One row per entry, "(x)" marking the current value; a tap picks it and closes the dialog.
        /// </summary>
        protected override View OnCreateDialogView()
        {
            var list = new LinearLayout(Context);
            for (var i = 0; i < _entries.Length; i++)
            {
                var index = i;
                var row = new LinearLayout(Context);
                row.AddView(new TextView(Context) { Text = _entryValues[i] == Value ? "(x)" : "( )" });
                row.AddView(new TextView(Context) { Text = _entries[i] });
                row.Click += (sender, e) =>
                {
                    _clickedIndex = index;
                    ((Activity)Context).Dialog.Close(true);
                };
                list.AddView(row);
            }
            return list;
        }

        protected override void OnDialogClosed(bool positiveResult)
        {
            if (positiveResult && _clickedIndex >= 0 && CallChangeListener(new Java.Lang.String(_entryValues[_clickedIndex])))
            {
                Value = _entryValues[_clickedIndex];
            }
        }

        protected override void OnSetInitialValue(bool restorePersistedValue, Java.Lang.Object defaultValue)
        {
            Value = restorePersistedValue ? GetPersistedString(Value) : defaultValue.ToString();
        }

        internal override Java.Lang.Object OnGetDefaultValue(string value)
        {
            return new Java.Lang.String(value);
        }
    }

    public class CheckBoxPreference : Preference
    {
        private bool _checked;

        public CheckBoxPreference(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public bool Checked
        {
            get
            {
                return _checked;
            }
            set
            {
                _checked = value;
                PersistBoolean(value);
            }
        }

        internal override string Widget => Checked ? "[x]" : "[ ]";

        protected override void OnClick()
        {
            var newValue = !Checked;
            if (CallChangeListener(newValue))
            {
                Checked = newValue;
            }
        }

        protected override void OnSetInitialValue(bool restorePersistedValue, Java.Lang.Object defaultValue)
        {
            Checked = restorePersistedValue ? GetPersistedBoolean(Checked) : (bool)defaultValue;
        }

        internal override Java.Lang.Object OnGetDefaultValue(string value)
        {
            return bool.Parse(value);
        }
    }

    /// <summary>
    /// Shows its PreferenceScreen as a list of rows, rebuilt on each layout so summaries stay current.
    /// </summary>
    public abstract class PreferenceFragment : Fragment
    {
        public PreferenceScreen PreferenceScreen { get; private set; }

        public void AddPreferencesFromResource(int preferencesResId)
        {
            // Each call replaces the screen, where Android inflates a later resource into the
            // existing screen, merging the preferences.
            PreferenceScreen = PreferenceManager.Inflate(Activity, preferencesResId);
        }

        public Preference FindPreference(string key)
        {
            return PreferenceScreen.FindPreference(key);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            return new PreferenceList(Activity, PreferenceScreen);
        }

        private class PreferenceList : LinearLayout
        {
            private readonly PreferenceScreen _screen;

            internal PreferenceList(Context context, PreferenceScreen screen) : base(context)
            {
                _screen = screen;
            }

            internal override void Layout()
            {
                RemoveAllViews();
                foreach (var preference in _screen.Preferences)
                {
                    AddView(preference.CreateRow());
                }
            }
        }
    }
}

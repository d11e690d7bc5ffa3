/*
 * A dialog preference for picking a lowest and highest tone with a RangeBar. Both ends are stored
 * as indexes into TonesList.TonesSorted under settingsLowestTone and settingsHighestTone. Each
 * opening builds a new bar and caption, loads the stored indexes and moves the pins to them. A
 * nested listener shows pin values as tone names and, on every pin move, updates the caption and
 * the two index fields. Only OK writes the fields to the default shared preferences, which
 * SettingsFragment listens to.
 */
using Android.Content;
using Android.Graphics;
using Android.Preferences;
using Android.Util;
using Android.Views;
using Android.Widget;
using Com.Dranomex.Rangebar;
using MusicalEarTrainer.Repositories;
using MusicalEarTrainer.Services;
using Java.Lang;
using Orientation = Android.Widget.Orientation;

namespace MusicalEarTrainer.Views.CustomViews
{
    public sealed class SeekBarPreference : DialogPreference
    {
        /// <summary>
        /// Kept from the constructor so every dialog can build a new RangeBar from the same XML
        /// attributes.
        /// </summary>
        private Context _context;
        private IAttributeSet _attrs;
        private RangeBar _rangeBar;
        private LinearLayout _layout;
        /// <summary>
        /// Null until the first dialog is built, which is why the listener checks it.
        /// </summary>
        public TextView ToneRangeValue;

        public int LowestToneDefaultValue;
        public int HighestToneDefaultValue;

        /// <summary>
        /// Current pin indexes. They are loaded when the dialog opens, changed by pin moves and
        /// written on OK.
        /// </summary>
        public int LowestToneValue;
        public int HighestToneValue;

        public SeekBarPreference(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            _attrs = attrs;
            _context = context;
            // These are pin indexes into TonesList.TonesSorted. SettingsFragment falls back to the
            // same defaults.
            LowestToneDefaultValue = Constants.LOWEST_DEFAULT_TONE;
            HighestToneDefaultValue = Constants.HIGHEST_DEFAULT_TONE;
            SetPositiveButtonText(Resource.String.ok);
        }

        protected override View OnCreateDialogView()
        {
            _layout = new LinearLayout(_context);
            _layout.Orientation = Orientation.Vertical;
            _layout.SetPadding(6, 6, 6, 6);

            LinearLayout.LayoutParams layoutParams = new LinearLayout.LayoutParams(
                LinearLayout.LayoutParams.MatchParent,
                LinearLayout.LayoutParams.WrapContent);


            CreateRangeBar();
            _layout.AddView(_rangeBar, layoutParams);

            CreateTonesRangeCaption();
            _layout.AddView(ToneRangeValue, layoutParams);

            // Stored values override whatever OnSetInitialValue set, so the dialog opens on what
            // was last saved with OK.
            if (ShouldPersist())
            {
                LowestToneValue = PreferenceManager.GetDefaultSharedPreferences(Context)
                    .GetInt("settingsLowestTone", LowestToneDefaultValue);
                HighestToneValue = PreferenceManager.GetDefaultSharedPreferences(Context)
                    .GetInt("settingsHighestTone", HighestToneDefaultValue);
            }

            _rangeBar.SetRangePinsByIndices(LowestToneValue, HighestToneValue);
            return _layout;
        }

        protected override void OnBindDialogView(View v)
        {
            base.OnBindDialogView(v);
            _rangeBar.SetRangePinsByIndices(LowestToneValue, HighestToneValue);
        }

        protected override void OnSetInitialValue(bool restore, Object defaultValue)
        {
            base.OnSetInitialValue(restore, defaultValue);
            // On restore, both fields read the single persisted int under this preference's own
            // key, not the two tone keys. When nothing persists, both become 0.
            if (restore)
            {
                LowestToneValue = ShouldPersist() ? GetPersistedInt(LowestToneDefaultValue) : 0;
                HighestToneValue = ShouldPersist() ? GetPersistedInt(HighestToneDefaultValue) : 0;
                return;
            }
            // Without restore, both ends take the same default, which must hold an integer for the
            // cast.
            LowestToneValue = (int)defaultValue;
            HighestToneValue = (int)defaultValue;
        }

        protected override void OnDialogClosed(bool positiveResult)
        {
            base.OnDialogClosed(positiveResult);
            // Cancel leaves the stored tones as they were. The fields keep the moved pins until
            // the next opening reloads them.
            if (positiveResult)
            {
                ISharedPreferencesEditor editor = PreferenceManager.GetDefaultSharedPreferences(Context).Edit();
                editor.PutInt("settingsLowestTone", LowestToneValue);
                editor.PutInt("settingsHighestTone", HighestToneValue);
                // Apply writes asynchronously. SettingsFragment's change listener then rebuilds
                // the range summary.
                editor.Apply();
            }
        }

        private void CreateRangeBar()
        {
            _rangeBar = new RangeBar(_context, _attrs);
            if (_rangeBar.Parent != null)
            {
                _layout.RemoveView(_rangeBar);
                _rangeBar = new RangeBar(_context, _attrs);
            }
            // One instance serves as the change listener and another as the formatter; both hold
            // this preference.
            _rangeBar.SetOnRangeBarChangeListener(new RangeBarFormatterListener(this));
            _rangeBar.SetFormatter(new RangeBarFormatterListener(this));
            // Ticks run from 0 to RANGEBAR_TONE_END, so every pin index and formatter input must
            // fall inside TonesSorted.
            _rangeBar.TickStart = 0;
            _rangeBar.TickEnd = Constants.RANGEBAR_TONE_END;
            _rangeBar.SetPinColor((int)Color.DeepPink);
            _rangeBar.SetConnectingLineColor((int)Color.DeepPink);
            _rangeBar.SetSelectorColor((int)Color.DeepPink);
            _rangeBar.SetPinRadius(30);
        }

        private void CreateTonesRangeCaption()
        {
            ToneRangeValue = new TextView(_context);
            ToneRangeValue.Gravity = GravityFlags.CenterHorizontal;
            ToneRangeValue.TextSize = 25;
            ToneRangeValue.SetTextColor(Color.Black);
        }

        private class RangeBarFormatterListener : Object, IRangeBarFormatter, RangeBar.IOnRangeBarChangeListener
        {
            private SeekBarPreference _seekBarPreference;

            public RangeBarFormatterListener(SeekBarPreference seekBarPreference)
            {
                _seekBarPreference = seekBarPreference;
            }

            public string Format(string s)
            {
                // The bar passes the tick value as text. It is parsed and used as an index, e.g.
                // "0" gives TonesSorted[0].
                return TonesList.TonesSorted[int.Parse(s)];
            }

            public void OnRangeChangeListener(RangeBar rangeBar, int leftPinIndex, int rightPinIndex, string leftPinValue,
                string rightPinValue)
            {
                // Each move rewrites the caption as "low - high" tone names and stores both pin
                // indexes for OnDialogClosed.
                string leftTone = TonesList.TonesSorted[leftPinIndex];
                string rightTone = TonesList.TonesSorted[rightPinIndex];

                if (_seekBarPreference.ToneRangeValue != null)
                {
                    _seekBarPreference.ToneRangeValue.Text = $"{leftTone} - {rightTone}";
                }

                _seekBarPreference.LowestToneValue = leftPinIndex;
                _seekBarPreference.HighestToneValue = rightPinIndex;
            }
        }
    }
}

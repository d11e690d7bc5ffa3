/*
 * Shows the app settings from the settings XML and keeps each summary line in step with its stored
 * value: number of questions, stop playing after answering, and tone range. The first two update
 * through their PreferenceChange events. The tone-range summary is rebuilt whenever one of its two
 * keys changes in shared preferences, which SeekBarPreference writes on OK. The fragment registers
 * itself as a shared-preferences listener in OnCreate and OnResume, and unregisters in OnPause.
 */
using Android.Content;
using Android.OS;
using Android.Preferences;
using Android.Views;
using Android.Widget;
using MusicalEarTrainer.Repositories;
using MusicalEarTrainer.Services;
using System;
using MusicalEarTrainer.Extensions;
using MusicalEarTrainer.Views.CustomViews;

namespace MusicalEarTrainer.Views.Fragments
{
    public class SettingsFragment : PreferenceFragment, ISharedPreferencesOnSharedPreferenceChangeListener
    {
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            AddPreferencesFromResource(Resource.Xml.settings);
            SetNumberOfQuestionsPreference();
            SetStopPlayingAfterAnsweringPreference();
            SetTonesRangePreferences();
            // Registered here as well, so tone-key changes are heard from creation on, not only
            // after the first resume.
            PreferenceManager
                .GetDefaultSharedPreferences(App.MainContext)
                .RegisterOnSharedPreferenceChangeListener(this);
        }

        public override void OnResume()
        {
            base.OnResume();
            PreferenceScreen.SharedPreferences.RegisterOnSharedPreferenceChangeListener(this);
        }

        public override void OnPause()
        {
            base.OnPause();
            PreferenceScreen.SharedPreferences.UnregisterOnSharedPreferenceChangeListener(this);
        }

        public void OnSharedPreferenceChanged(ISharedPreferences sharedPreferences, string key)
        {
            // Only the tone keys are handled here. The other two settings rewrite their summaries
            // from PreferenceChange instead.
            if (key == "settingsLowestTone" ||
                key == "settingsHighestTone")
            {
                SetTonesRangePreferences();
            }
        }

        private void SetNumberOfQuestionsPreference()
        {
            // ListPreference stores strings, so the default must be a string. Reading it
            // with GetInt would throw ClassCastException.
            string currentValue = PreferenceManager.GetDefaultSharedPreferences(App.MainContext).GetString("settingsNumberOfQuestions", Constants.QUESTION_COUNT_DEFAULT.ToString());
            // Formats the stored count into the summary string resource.
            string summaryMessage = Resources.GetString(Resource.String.settingsNumberOfQuestionsSummary, currentValue);

            var questionNumberPreference = (ListPreference)FindPreference("settingsNumberOfQuestions");
            questionNumberPreference.Summary = summaryMessage;
            // Android raises this before the new value is stored, so the summary is built from the
            // proposed value in NewValue, not from shared preferences.
            questionNumberPreference.PreferenceChange += (preference, newValue) =>
            {
                summaryMessage = Resources.GetString(Resource.String.settingsNumberOfQuestionsSummary, newValue.NewValue.ToString());
                questionNumberPreference.Summary = summaryMessage;
            };
        }

        private void SetStopPlayingAfterAnsweringPreference()
        {
            // Defaults to false when the setting has never been saved.
            var currentValue = PreferenceManager.GetDefaultSharedPreferences(App.MainContext).GetBoolean("settingsStopPlayingAfterAnswering", false);
            string summaryMessage = Resources.GetString(Resource.String.settingsStopPlayingAfterAnsweringSummary, WillOrNotText(currentValue));

            var stopPlayingPreference = (CheckBoxPreference)FindPreference("settingsStopPlayingAfterAnswering");
            stopPlayingPreference.Summary = summaryMessage;
            stopPlayingPreference.PreferenceChange += (s, newValue) =>
            {
                // The checkbox's proposed value arrives as a boxed bool, hence the cast.
                summaryMessage = Resources.GetString(Resource.String.settingsStopPlayingAfterAnsweringSummary, WillOrNotText((bool)newValue.NewValue));
                stopPlayingPreference.Summary = summaryMessage;
            };
        }

        /// <summary>
        /// Picks the localized word that fills the summary, e.g. true gives the WillValue string.
        /// </summary>
        private string WillOrNotText(bool stopPlaying)
        {
            if (stopPlaying)
            {
                return Resources.GetString(Resource.String.settingsStopPlayingAfterAnsweringSummary_WillValue);
            }
            return Resources.GetString(Resource.String.settingsStopPlayingAfterAnsweringSummary_WillNotValue);
        }

        private void SetTonesRangePreferences()
        {
            // The same defaults as SeekBarPreference's. A stored index outside TonesSorted throws
            // here.
            int currentLowestValue = PreferenceManager.GetDefaultSharedPreferences(App.MainContext).GetInt("settingsLowestTone", Constants.LOWEST_DEFAULT_TONE);
            int currentHighestValue = PreferenceManager.GetDefaultSharedPreferences(App.MainContext).GetInt("settingsHighestTone", Constants.HIGHEST_DEFAULT_TONE);

            string leftTone = TonesList.TonesSorted[currentLowestValue];
            string rightTone = TonesList.TonesSorted[currentHighestValue];

            // Same "low - high" form as the dialog caption, so the summary matches what the picker
            // showed.
            string tonesRange = $"{leftTone} - {rightTone}";
            string summaryMessage = Resources.GetString(Resource.String.settingsTonesRangeSummary, tonesRange);

            ((SeekBarPreference)FindPreference("settingsTonesRange")).Summary = summaryMessage;
        }
    }
}

/*
 * Runs a drill with a reference button that plays A4 on demand. Each question's starting note is
 * moved to the position with remainder 3 in its block of twelve, then kept in range by at most one
 * octave. Question tones here sound for 2000 ms, except the wrong-answer replay, which uses
 * Constants.TONE_LENGTH.
 */
using Android.OS;
using Android.Widget;
using MusicalEarTrainer.Models.Enums;
using MusicalEarTrainer.Models.View;
using MusicalEarTrainer.Repositories;
using MusicalEarTrainer.Services;
using System;

namespace MusicalEarTrainer.Views.Activities
{
    [Android.App.Activity(Label = "RelativePitchActivity", Theme = "@style/Theme.DesignDemo")]
    public class RelativePitchActivity : TrainingActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            ToneLength = 2000;
            base.OnCreate(savedInstanceState);
            // The reference button is hooked up here and made visible in StartTraining.
            PlayReferenceToneButton.Click += PlayReferenceA;
            GridLayout answerButtonsGrid = FindViewById<GridLayout>(Resource.Id.AnswerButtonsGrid);
            Android.Views.ViewGroup.LayoutParams layoutParams = answerButtonsGrid.LayoutParameters;
            // The answer grid height is fixed at 120 dp, converted to pixels for this screen.
            layoutParams.Height = ConvertDensityToPixels(120);
            answerButtonsGrid.LayoutParameters = layoutParams;
        }

        private void PlayReferenceA(object sender, EventArgs eventArgs)
        {
            // A one-element array holding zero, so Play sounds only the note at referenceNote
            // itself.
            int[] toneToPlay = new int[1];
            // The note index is the position of "A4" in the sorted tone names.
            int referenceNote = TonesList.TonesSorted.IndexOf("A4");
            Player.Play(toneToPlay, referenceNote, SoundType.Interval, SoundDirection.Ascending, Constants.TONE_LENGTH, Constants.SOUND_DURATION);
        }

        protected override void GenerateNewQuestion()
        {
            base.GenerateNewQuestion();

            // Find most similar note to A and move it to that starting note.
            int difference = StartingNote % 12;
            // Moves to the value with remainder 3 in the same block of 12: 17 has remainder 5 and
            // becomes 15, and 13 has remainder 1 and also becomes 15.
            StartingNote -= difference - 3;

            if (StartingNote < LowestNote)
            {
                // Only one octave of correction is applied; with LowestNote 16, a result of 15
                // becomes 27, and the return skips the upper check.
                StartingNote += 12;
                return;
            }

            if (StartingNote > HighestNote)
            {
                StartingNote -= 12;
                return;
            }
        }

        protected override void ProcessWrongAnswer(Button clickedButton)
        {
            base.ProcessWrongAnswer(clickedButton);

            // Only when a wrong answer is clicked play also a sound of the clicked answer
            int[] tonesToPlay = Questions[ClickedQuestionIndex].TonesToPlay;
            Player.Play(tonesToPlay, StartingNote, SoundType, SoundDirection, Constants.TONE_LENGTH, Constants.SOUND_DURATION);
        }

        protected override void StartTraining()
        {
            base.StartTraining();
            // Visibility and Enabled change views, so they are posted to the UI thread.
            RunOnUiThread(() =>
            {
                PlayReferenceToneButton.Visibility = Android.Views.ViewStates.Visible;
                PlayReferenceToneButton.Enabled = true;
            });
            // Uses ToneLength (2000 ms) rather than Constants.TONE_LENGTH.
            Player.Play(TonesToPlay, StartingNote, SoundType, SoundDirection, ToneLength, Constants.SOUND_DURATION);
        }

        protected override void GoToNextQuestion(object sender, System.EventArgs e)
        {
            base.GoToNextQuestion(sender, e);
            if (!TrainingFinished)
            {
                Player.Play(TonesToPlay, StartingNote, SoundType, SoundDirection, ToneLength, Constants.SOUND_DURATION);
            }
        }
    }
}

/*
 * Trains naming an interval: it is played at the start of training and on each next question, and
 * a wrong answer also plays the clicked option so the two can be compared.
 */
using Android.OS;
using Android.Widget;
using MusicalEarTrainer.Models.View;
using MusicalEarTrainer.Repositories;

namespace MusicalEarTrainer.Views.Activities
{
    [Android.App.Activity(Label = "IntervalQuestionAcitivity", Theme = "@style/Theme.DesignDemo")]
    public class IntervalIdentificationActivity : TrainingActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            // ToneLength is set before base.OnCreate runs, yet the Play calls below pass
            // Constants.TONE_LENGTH directly.
            ToneLength = Constants.TONE_LENGTH;

            base.OnCreate(savedInstanceState);
        }

        protected override void ProcessWrongAnswer(Button clickedButton)
        {
            base.ProcessWrongAnswer(clickedButton);

            // Only when a wrong answer is clicked play also a sound of the clicked answer
            int[] tonesToPlay = Questions[ClickedQuestionIndex].TonesToPlay;
            // Played from the question's StartingNote, so only the interval differs from the one
            // asked.
            Player.Play(tonesToPlay, StartingNote, SoundType, SoundDirection, Constants.TONE_LENGTH, Constants.SOUND_DURATION);
        }

        protected override void StartTraining()
        {
            base.StartTraining();
            Player.Play(TonesToPlay, StartingNote, SoundType, SoundDirection, Constants.TONE_LENGTH, Constants.SOUND_DURATION);
        }

        protected override void GoToNextQuestion(object sender, System.EventArgs e)
        {
            base.GoToNextQuestion(sender, e);
            if (!TrainingFinished)
            {
                // Skipped once the last question is done, so nothing plays after training ends.
                Player.Play(TonesToPlay, StartingNote, SoundType, SoundDirection, Constants.TONE_LENGTH, Constants.SOUND_DURATION);
            }
        }
    }
}

/*
 * Trains naming scales, playing each scale at 250 ms per tone at the start of training, on each
 * next question while training continues, and for the clicked option after a wrong answer.
 */
using Android.OS;
using Android.Widget;
using MusicalEarTrainer.Models.View;
using MusicalEarTrainer.Repositories;

namespace MusicalEarTrainer.Views.Activities
{
    [Android.App.Activity(Label = "IntervalQuestionAcitivity", Theme = "@style/Theme.DesignDemo")]
    public class ScaleIdentificationActivity : TrainingActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            // Set before base.OnCreate, and every Play call below passes this 250 ms rather than
            // Constants.TONE_LENGTH.
            ToneLength = 250;

            base.OnCreate(savedInstanceState);
        }

        protected override void ProcessWrongAnswer(Button clickedButton)
        {
            base.ProcessWrongAnswer(clickedButton);

            // Only when a wrong answer is clicked play also a sound of the clicked answer
            int[] tonesToPlay = Questions[ClickedQuestionIndex].TonesToPlay;
            // Played from the question's StartingNote, so the clicked scale can be compared with
            // the one asked.
            Player.Play(tonesToPlay, StartingNote, SoundType, SoundDirection, ToneLength, Constants.SOUND_DURATION);
        }

        protected override void StartTraining()
        {
            base.StartTraining();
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

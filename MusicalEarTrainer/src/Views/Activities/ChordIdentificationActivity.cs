/*
 * A training screen that lets TrainingActivity pick questions and check answers, and adds
 * playback. It plays the question's tones at start and on each next question, unless training has
 * finished. After a wrong answer it plays the clicked answer's tones from the same starting note,
 * so the two can be compared by ear.
 */
using Android.App;
using Android.Widget;
using MusicalEarTrainer.Repositories;

namespace MusicalEarTrainer.Views.Activities
{
    [Activity(Label = "ChordIdentificationActivity", Theme = "@style/Theme.DesignDemo")]

    public class ChordIdentificationActivity : TrainingActivity
    {
        protected override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            // Set before base.OnCreate. The Play calls below pass TONE_LENGTH directly.
            ToneLength = Constants.TONE_LENGTH;
            base.OnCreate(savedInstanceState);
        }

        protected override void ProcessWrongAnswer(Button clickedButton)
        {
            base.ProcessWrongAnswer(clickedButton);
            var tonesToPlay = Questions[ClickedQuestionIndex].TonesToPlay;
            Player.Play(tonesToPlay, StartingNote, SoundType, SoundDirection, Constants.TONE_LENGTH, Constants.SOUND_DURATION);
        }

        protected override void StartTraining()
        {
            base.StartTraining();
            Player.Play(TonesToPlay, StartingNote, SoundType, SoundDirection, Constants.TONE_LENGTH, Constants.SOUND_DURATION);
        }

        protected override void GoToNextQuestion(object sender, System.EventArgs e)
        {
            // The base call may end the training; the check below then keeps the finished screen
            // silent.
            base.GoToNextQuestion(sender, e);
            if (TrainingFinished)
            {
                return;
            }
            Player.Play(TonesToPlay, StartingNote, SoundType, SoundDirection, Constants.TONE_LENGTH, Constants.SOUND_DURATION);
        }
    }
}

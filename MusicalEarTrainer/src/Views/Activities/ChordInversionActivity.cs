using Android.OS;
using Android.Widget;
using MusicalEarTrainer.Models.View;
using MusicalEarTrainer.Repositories;

namespace MusicalEarTrainer.Views.Activities
{
    [Android.App.Activity(Label = "ChordInversionActivity", Theme = "@style/Theme.DesignDemo")]
    public class ChordInversionActivity : TrainingActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        protected override void GenerateNewQuestion()
        {
            base.GenerateNewQuestion();
        }

        protected override void ProcessWrongAnswer(Button clickedButton)
        {
            base.ProcessWrongAnswer(clickedButton);

            // Only when a wrong answer is clicked play also a sound of the clicked answer
            int[] tonesToPlay = Questions[ClickedQuestionIndex].TonesToPlay;
            // The clicked answer is played from the same StartingNote as the question, so only the
            // clicked option's tones differ from what was asked.
            Player.Play(tonesToPlay, StartingNote, SoundType, SoundDirection, Constants.TONE_LENGTH, Constants.SOUND_DURATION);
        }

        protected override void AddAnswerButtons()
        {
            base.AddAnswerButtons();
            foreach (Button answerButton in AnswerButtons)
            {
                // Fixed 175x50 dp size, converted to pixels so inversion names fit at any screen
                // density.
                answerButton.SetWidth(ConvertDensityToPixels(175));
                answerButton.SetHeight(ConvertDensityToPixels(50));
            }
        }

        protected override void StartTraining()
        {
            base.StartTraining();
            // Base setup runs first so TonesToPlay and StartingNote hold the first question before
            // it is played.
            Player.Play(TonesToPlay, StartingNote, SoundType, SoundDirection, Constants.TONE_LENGTH, Constants.SOUND_DURATION);
        }

        protected override void GoToNextQuestion(object sender, System.EventArgs e)
        {
            base.GoToNextQuestion(sender, e);
            // After the last question there is no new chord to play, so playback is skipped once
            // training has finished.
            if (!TrainingFinished)
            {
                Player.Play(TonesToPlay, StartingNote, SoundType, SoundDirection, Constants.TONE_LENGTH, Constants.SOUND_DURATION);
            }
        }

    }
}

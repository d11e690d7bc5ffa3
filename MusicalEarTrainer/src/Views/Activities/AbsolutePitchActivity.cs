/*
 * A training screen that plays each question with a tone length of 2000 and pins the starting note
 * to one pitch class, moving only by octaves. TrainingActivity chooses questions and checks
 * answers. This class adds sound at start and on each next question, unless training has finished.
 * After a wrong answer it plays the clicked answer's tones from the same starting note.
 */
using Android.App;
using Android.Widget;
using MusicalEarTrainer.Repositories;

namespace MusicalEarTrainer.Views.Activities
{
    [Activity(Label = "IntervalQuestionAcitivity", Theme = "@style/Theme.DesignDemo")]

    public class AbsolutePitchActivity : TrainingActivity
    {
        protected override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            ToneLength = 2000;
            base.OnCreate(savedInstanceState);
        }

        protected override void GenerateNewQuestion()
        {
            base.GenerateNewQuestion();
            // Snaps the random note to remainder 3 mod 12 within its octave block, e.g. 50: 50 %
            // 12 = 2, so 50 - 2 + 3 = 51.
            var difference = StartingNote % 12;
            StartingNote = StartingNote - difference + 3;
            // The snap moves the note by between +3 and -8, so it can leave the range. One octave
            // brings it back, and the return skips the upper check after moving up.
            if (StartingNote < LowestNote)
            {
                StartingNote += 12;
                return;
            }
            if (StartingNote > HighestNote)
            {
                StartingNote -= 12;
            }
        }

        protected override void ProcessWrongAnswer(Button clickedButton)
        {
            base.ProcessWrongAnswer(clickedButton);
            var tonesToPlay = Questions[ClickedQuestionIndex].TonesToPlay;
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
            if (TrainingFinished)
            {
                return;
            }
            Player.Play(TonesToPlay, StartingNote, SoundType, SoundDirection, ToneLength, Constants.SOUND_DURATION);
        }
    }
}

/*
 * A two-button training screen that plays two independently drawn questions one after the other.
 * The first button is correct exactly when both draws picked the same question, and the second
 * when they differ. Every playback cancels a pending second sound through a
 * CancellationTokenSource, and so do a wrong answer and pausing. With the item's common-tone flag
 * set, both sounds start on the same note. Otherwise the second sound uses its own random starting
 * note.
 */
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Graphics;
using Android.Widget;
using MusicalEarTrainer.Repositories;

namespace MusicalEarTrainer.Views.Activities
{
    [Activity(Label = "ChordComparisonActivity", Theme = "@style/Theme.DesignDemo")]
    public class ChordComparisonActivity : TrainingActivity
    {
        /// <summary>
        /// The second sound of the pair: its tones, question index and starting note, drawn in
        /// GenerateNewQuestion next to the base class's first.
        /// </summary>
        private int[] _tonesToPlay2;
        private int _generatedQuestionIndex2;
        private int _startingNote2;
        /// <summary>
        /// Copied from the item at creation; null counts as false.
        /// </summary>
        private bool _commonTone;
        /// <summary>
        /// Replaced on every playback. Cancelling it stops the delayed second sound.
        /// </summary>
        private CancellationTokenSource _token;

        protected override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            // Must exist before any PlayQuestionSound, ProcessWrongAnswer or OnPause call cancels
            // it.
            _token = new CancellationTokenSource();
            base.OnCreate(savedInstanceState);
            _commonTone = Item.CommonTone ?? false;
        }

        protected override void AddAnswerButtons()
        {
            // Builds exactly two hidden buttons. Their indexes, 0 and 1, become
            // ClickedQuestionIndex in AnswerIsCorrect and ProcessWrongAnswer.
            for (int i = 0; i < 2; i++)
            {
                var x = Questions[i];
                var button = new Button(this);
                button.SetWidth(ConvertDensityToPixels(150));
                button.Text = (i == 0) ? Resources.GetString(Resource.String.answer_first) : Resources.GetString(Resource.String.answer_second);
                button.Visibility = Android.Views.ViewStates.Invisible;
                AnswerButtonsGrid.AddView(button);
                AnswerButtons.Add(button);
            }
        }

        protected override void GenerateNewQuestion()
        {
            base.GenerateNewQuestion();
            // Drawn independently of the base draw, so the two indexes may match or differ.
            _generatedQuestionIndex2 = GeneratedQuestionRandom.Next(0, Questions.Count);
            _tonesToPlay2 = Questions[_generatedQuestionIndex2].TonesToPlay;
            _startingNote2 = StartingNoteRandom.Next(LowestNote, HighestNote + 1);
        }

        protected override void ReplaySound()
        {
            PlayQuestionSound();
        }

        protected void PlayQuestionSound()
        {
            // Cancelling the previous source stops a second sound still waiting from an earlier
            // play, before a fresh source is made.
            _token.Cancel();
            _token = new CancellationTokenSource();
            Player.Play(TonesToPlay, StartingNote, SoundType, SoundDirection, Constants.TONE_LENGTH, Constants.SOUND_DURATION);
            // Captures this run's token, so a later replacement of _token does not affect it.
            var token = _token.Token;
            Task.Run(async () =>
            {
                // Timeline: the first sound plays, 2000 ms later all sounds stop, then 500 ms of
                // silence, then the second sound. A cancel during either delay makes Task.Delay
                // throw, which ends the task before the second sound.
                await Task.Delay(2000, token);
                Player.PauseAll();
                await Task.Delay(500, token);
                // With a common tone both sounds start on StartingNote; otherwise the second
                // starts on its own random note.
                if (_commonTone)
                {
                    Player.Play(_tonesToPlay2, StartingNote, SoundType, SoundDirection, Constants.TONE_LENGTH, Constants.SOUND_DURATION);
                }
                else
                {
                    Player.Play(_tonesToPlay2, _startingNote2, SoundType, SoundDirection, Constants.TONE_LENGTH, Constants.SOUND_DURATION);
                }
            });
        }

        protected override bool AnswerIsCorrect()
        {
            // Example: indexes 3 and 3 make generatedAnswer true, so only button 0 is correct.
            // Indexes 3 and 5 make only button 1 correct. Once AlreadyAnswered is set, every click
            // returns false.
            var generatedAnswer = GeneratedQuestionIndex == _generatedQuestionIndex2;
            var clickedAnswer = ClickedQuestionIndex == 0;
            if (generatedAnswer == clickedAnswer && !AlreadyAnswered)
            {
                return true;
            }
            return false;
        }

        protected override void ProcessWrongAnswer(Button clickedButton)
        {
            // With two buttons, the correct one is always the other one.
            var correctAnswerIndex = ClickedQuestionIndex == 0 ? 1 : 0;
            if (!AlreadyAnswered)
            {
                Title.SetTextColor(Color.Red);
                Title.Text = Resources.GetString(Resource.String.incorrectValue);
                AnswerButtons[correctAnswerIndex].SetTextColor(GetColorFromResource(Resource.Color.colorPrimary));
                clickedButton.SetTextColor(Color.Red);
            }

            // Stops a pending second sound and whatever is playing. The base handler is not called
            // here.
            _token.Cancel();
            Player.PauseAll();
        }

        protected override void StartTraining()
        {
            base.StartTraining();
            PlayQuestionSound();
        }

        protected override void GoToNextQuestion(object sender, System.EventArgs e)
        {
            base.GoToNextQuestion(sender, e);
            if (TrainingFinished)
            {
                return;
            }
            PlayQuestionSound();
        }

        protected override void OnPause()
        {
            // Stops the delayed second sound, so it cannot start while the activity is paused.
            _token.Cancel();
            base.OnPause();
        }
    }

}

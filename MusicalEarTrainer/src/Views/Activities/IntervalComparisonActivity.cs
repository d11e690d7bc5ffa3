/*
 * Runs a same-or-different drill: two intervals play one after the other, and the user says
 * whether they match. GenerateNewQuestion picks the second interval and its starting note.
 * PlayQuestionSound plays the first interval, then, on a background task after a pause, the
 * second. AnswerIsCorrect scores the choice. A shared CancellationTokenSource lets
 * ProcessWrongAnswer, PlayQuestionSound and OnPause stop a second interval that is still waiting
 * to play.
 */
using Android.Graphics;
using Android.OS;
using Android.Widget;
using MusicalEarTrainer.Models.View;
using MusicalEarTrainer.Repositories;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace MusicalEarTrainer.Views.Activities
{
	[Android.App.Activity(Label = "IntervalComparisonActivity", Theme = "@style/Theme.DesignDemo")]
	public class IntervalComparisonActivity : TrainingActivity
	{
		private int[] _tonesToPlay2;
		private int _startingNote2;
		private bool _commonTone;
		private CancellationTokenSource _token;

		protected override void OnCreate(Bundle savedInstanceState)
		{
            // Created before base.OnCreate runs, so every later Cancel call in this class finds an
            // instance.
            _token = new CancellationTokenSource();
			base.OnCreate(savedInstanceState);
			// A null CommonTone counts as false, so the second interval then starts from its own
			// random note.
			_commonTone = Item.CommonTone ?? false;
		}

		protected override void AddAnswerButtons()
		{
			base.AddAnswerButtons();

			for (int i = 0; i < AnswerButtons.Count; i++)
			{
				// Button 0 reads SameInterval and every other button reads DifferentInterval.
				AnswerButtons[i].Text = i == 0 ? Resources.GetString(Resource.String.SameInterval) : Resources.GetString(Resource.String.DifferentInterval);
			}
		}

		protected override void GenerateNewQuestion()
		{
			base.GenerateNewQuestion();

			// The second interval is always Questions[1]: index 1 plays the same interval twice,
			// index 0 two different ones, as AnswerIsCorrect scores them.
			_tonesToPlay2 = Questions[1].TonesToPlay;
			// Random.Next excludes its upper bound, so the + 1 lets HighestNote itself be chosen.
			_startingNote2 = StartingNoteRandom.Next(LowestNote, HighestNote + 1);
		}

		protected override void ReplaySound()
		{
			PlayQuestionSound();
		}

		protected void PlayQuestionSound()
		{
            // Cancelling first stops a second interval still queued by an earlier call, so a
            // replay never leaves two pending sequences.
            _token.Cancel();
            _token = new CancellationTokenSource();

			Player.Play(TonesToPlay, StartingNote, SoundType, SoundDirection, Constants.TONE_LENGTH, Constants.SOUND_DURATION);
            // The token is copied into a local so the task keeps waiting on this call's source
            // even after a later call replaces _token.
            var token = _token.Token;
            Task.Run(async () =>
            {
                // If cancelled, Task.Delay throws and the task ends here without pausing or
                // playing the second interval.
                await Task.Delay(Constants.SOUND_DURATION, token);
                Player.PauseAll();

                await Task.Delay(500, token);
				// With a common tone both intervals start from StartingNote; otherwise the second
				// starts from _startingNote2.
				if(_commonTone)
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
			// The rule is inverted: with GeneratedQuestionIndex 1, clicking button 0
			// (SameInterval) is correct, and with 0, clicking button 1 is; a second click never
			// scores.
			return GeneratedQuestionIndex != ClickedQuestionIndex && !AlreadyAnswered;
		}

		protected override void ProcessWrongAnswer(Button clickedButton)
		{
			// Only indices 0 and 1 are used, so the correct button is whichever one the generated
			// index is not.
			var correctAnswerIndex = GeneratedQuestionIndex != 0 ? 0 : 1;

			if (!AlreadyAnswered)
			{
				// Print out correct/incorrect labels
				Title.SetTextColor(Color.Red);
				Title.Text = Resources.GetString(Resource.String.WrongAnswer);

				AnswerButtons[correctAnswerIndex].SetTextColor(GetColorFromResource(Resource.Color.FlatBlue));
				AnswerButtons[GeneratedQuestionIndex].SetTextColor(Color.Red);
			}

            // Stops the queued second interval and any current sound before the clicked one plays.
            _token.Cancel();
            Player.PauseAll();

            // Button 0 replays the first interval and any other button the second, each for 500
            // ms.
            if (ClickedQuestionIndex == 0)
            {
                Player.Play(TonesToPlay, StartingNote, SoundType, SoundDirection, Constants.TONE_LENGTH, 500);
            }
            else
            {
				if(_commonTone)
				{
                    Player.Play(_tonesToPlay2, StartingNote, SoundType, SoundDirection, Constants.TONE_LENGTH, 500);
                }
                else
                {
                    Player.Play(_tonesToPlay2, _startingNote2, SoundType, SoundDirection, Constants.TONE_LENGTH, 500);
                }
            }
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
                // No sound is played after the last question.
                return;
            }
            PlayQuestionSound();
		}

        protected override void OnPause()
        {
            // Keeps a queued second interval from playing after the activity leaves the
            // foreground.
            _token.Cancel();
            base.OnPause();
        }
    }
}

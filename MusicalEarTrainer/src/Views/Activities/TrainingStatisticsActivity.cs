/*
 * Shows the results of a finished training: the score, the counts of correct and wrong answers,
 * and the average time per question. All of them arrive as string extras set by
 * TrainingActivity.FinishTraining, so the keys here must match the ones used there. The close
 * button simply finishes the activity.
 */
using System;
using Android.App;
using Android.Graphics;
using Android.OS;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;

namespace MusicalEarTrainer.Views.Activities
{
	[Activity(Label = "TrainingStatistics", Theme = "@style/Theme.DesignDemo")]
	public class TrainingStatisticsActivity : AppCompatActivity
	{
	    protected override void OnCreate(Bundle savedInstanceState)
		{
            base.OnCreate(savedInstanceState);

		    RequestedOrientation = Android.Content.PM.ScreenOrientation.Portrait;
            SetContentView(Resource.Layout.StatisticsLayout);
            AssignClickEvent();
            ShowResults();

		}

	    private void ShowResults()
	    {
	        var mainTextView = FindViewById<TextView>(Resource.Id.TrainingHeader);
	        var score = Intent.GetStringExtra("score");
	        // The score arrives already rounded to a whole percentage, so only the percent sign is
	        // added.
	        mainTextView.Text = $"{score}%";

	        var correctAnswers = FindViewById<TextView>(Resource.Id.CorrectAnswersTextView);
	        var correctAnswersScore = Intent.GetStringExtra("correctAnswers");
	        correctAnswers.Text = $"{Resources.GetString(Resource.String.CorrectAnswersTrainingSummary)}: {correctAnswersScore}";

	        var wrongAnswers = FindViewById<TextView>(Resource.Id.WrongAnswersTextView);
	        var wrongAnswersScore = Intent.GetStringExtra("wrongAnswers");
	        wrongAnswers.Text = $"{Resources.GetString(Resource.String.WrongAnswersTrainingSummary)}: {wrongAnswersScore}";

	        var averageTime = FindViewById<TextView>(Resource.Id.AverageTimeTextView);
	        var averageTimeScore = Intent.GetStringExtra("averageTimePerQuestion");
	        // The average is in seconds with at most two decimals, so a session averaging 7.49
	        // seconds is shown as 7.49 s.
	        averageTime.Text = $"{Resources.GetString(Resource.String.AverageTimePerQuestion)}: {averageTimeScore} s";

	    }

	    private void AssignClickEvent()
	    {
	        var closeButton = FindViewById<ImageButton>(Resource.Id.CloseStatisticsImageButton);
	        closeButton.Click += ((a, b) =>
	        {
	            Finish();
	        });
	    }

	}
}

/*
 * Runs one ear-training session. It reads the training type, item and questions from the database,
 * builds one answer button per question, and waits until the sound player has loaded enough tones
 * before it starts asking TotalQuestionCount questions. Each question gets a random starting note
 * within the user's range and a random question whose tones the replay button plays. The answer
 * buttons follow the order of Questions, so a click is judged by comparing indices. A stopwatch
 * times the answering, the score is recalculated after every click, and after the last question
 * the score is saved and the statistics activity opens with the results.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Media;
using Android.OS;
using Android.Preferences;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using MusicalEarTrainer.Extensions;
using MusicalEarTrainer.Models.Enums;
using MusicalEarTrainer.Models.View;
using MusicalEarTrainer.Repositories;
using MusicalEarTrainer.Services;

namespace MusicalEarTrainer.Views.Activities
{

    /// <summary>
    /// Training activity.
    /// </summary>
    [Activity(Label = "TrainingActivity", Theme = "@style/Theme.DesignDemo")]
    public class TrainingActivity : AppCompatActivity
	{
        protected string TitleText;
        protected string ToolbarTitle;
        protected int ToneLength;
        private int _typeId;
        private int _itemId;
        private bool _stopPlayingAfterAnswering;

        protected int LowestNote = Constants.LOWEST_DEFAULT_TONE;
        protected int HighestNote = Constants.HIGHEST_DEFAULT_TONE;
        /// <summary>
        /// Index into Questions, and so into AnswerButtons, of the current question.
        /// ClickedQuestionIndex holds the index of the last clicked button.
        /// </summary>
        protected int GeneratedQuestionIndex;
        protected int ClickedQuestionIndex;
        protected int CorrectAnswers;
        /// <summary>
        /// Question numbers start at 1. GoToNextQuestion ends the training when this equals
        /// TotalQuestionCount, and ReadUserSettings overwrites that count from the preferences.
        /// </summary>
        protected int CurrentQuestionNumber = 1;
        protected int TotalQuestionCount = 5;
        protected int StartingNote;
        protected int[] TonesToPlay;
        /// <summary>
        /// Set by the first click on a question and cleared by GoToNextQuestion. Once it is set,
        /// further clicks on the same question can no longer count as correct.
        /// </summary>
        protected bool AlreadyAnswered;
        protected bool TrainingFinished;

        protected TextView Title;
        protected Button ReplayButton;
        protected Random StartingNoteRandom;
        protected Random GeneratedQuestionRandom;
        protected readonly List<Button> AnswerButtons = new List<Button>();
	    protected List<ViewQuestion> Questions;
        protected ViewTrainingItem Item;
        protected ViewTrainingType Type;
        private double _score;
        protected SoundPlayerService Player;
        protected GridLayout AnswerButtonsGrid;
        /// <summary>
        /// Measures answering time only. It starts when training starts and again for each new
        /// question, and each answer click stops it, so its total adds up the time across all
        /// questions.
        /// </summary>
        private readonly Stopwatch _elapsedTime = new Stopwatch();
        private Button _nextButton;
        private TextView _questionNumberCaption;
        private TextView _subtitle;
        private TextView _txtProgress;
        private ProgressBar _progressBar;
        private RelativeLayout _progressLayout;
        private LinearLayout _controlButtonsLayout;
        protected Button PlayReferenceToneButton;
        protected SoundDirection SoundDirection;
        protected SoundType SoundType;
        /// <summary>
        /// Cancelled in OnPause to stop the tone-loading loop. OnResume replaces it, because a
        /// cancelled source cannot be reset.
        /// </summary>
        protected CancellationTokenSource TokenLoadSounds;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            RequestedOrientation = Android.Content.PM.ScreenOrientation.Portrait;
            SetContentView(Resource.Layout.TrainingLayout);
            VolumeControlStream = Stream.Music;

            Player = App.Player;

            // Both ids fall back to 0 when the starting intent carries no such extra.
            _typeId = Intent.GetIntExtra("TypeId", 0);
            _itemId = Intent.GetIntExtra("ItemId", 0);

            TokenLoadSounds = new CancellationTokenSource();

            // The order matters. The toolbar and settings read Type and Item, the answer buttons
            // need the grid found by InitializeViews, GenerateNewQuestion needs the random
            // generators and the note range from ReadUserSettings, and the click handlers attach
            // to buttons that must already exist.
            QueryDatabase();
            SetUpToolbar();
            ReadUserSettings();

            InitializeViews();
            AddAnswerButtons();
            GenerateNewQuestion();
            AssignClickEvents();


            Title.Text = TitleText;
            // CountProgress depends on the note range read from settings. When the player already
            // holds enough tones, the loading screen is skipped and training starts at once.
            if (CountProgress() < 100)
            {
                LoadTonesToSoundPlayer();
            }
            else
            {
                StartTraining();
            }
            
		}

        /// <summary>
        /// Fills Type, Item and Questions for the ids taken from the intent. Every later setup step
        /// reads these fields.
        /// </summary>
        protected void QueryDatabase()
        {
            Type = DatabaseService.GetTrainingType(_typeId).ToTrainingType();
            Item = DatabaseService.GetTrainingItem(_itemId).ToTrainingItem();
            Questions = DatabaseService.GetTrainingQuestions(_itemId).ToQuestionList();
        }

        private void SetUpToolbar()
        {
            var toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.Toolbar);
            toolbar.Title = Type.Title;
            toolbar.Subtitle = Item.Title;
            SetSupportActionBar(toolbar);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            // Kept so that the header can be restored after it has shown the correct-answer or
            // wrong-answer text.
            TitleText = Type.QuestionTitle;
        }

        /// <summary>
        /// Adds one button per question in list order, so button i answers Questions[i]. The
        /// buttons stay invisible until StartTraining, so nothing can be answered while tones are
        /// still loading.
        /// </summary>
        protected virtual void AddAnswerButtons()
        {
            foreach (var question in Questions)
            {
                var button = new Button(this);
                button.SetWidth(ConvertDensityToPixels(150f));
                button.Text = question.ButtonText;
                button.Visibility = ViewStates.Invisible;
                AnswerButtonsGrid.AddView(button);
                AnswerButtons.Add(button);
            }
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    Finish();
                    return true;
                default:
                    return base.OnOptionsItemSelected(item);
            }
        }

        private void ReadUserSettings()
        {
            // Because readAgain is false, the defaults from the settings XML are written only if
            // they were never applied before, which ensures the reads below find stored values.
            PreferenceManager.SetDefaultValues(this, Resource.Xml.settings, false);
            var preferences = PreferenceManager.GetDefaultSharedPreferences(this);
            // The question count is stored as a string and parsed here. A value that is not
            // numeric makes Convert.ToInt32 throw.
            TotalQuestionCount = Convert.ToInt32(preferences.GetString("settingsNumberOfQuestions", Constants.QUESTION_COUNT_DEFAULT.ToString()));
            LowestNote = preferences.GetInt("settingsLowestTone", Constants.LOWEST_DEFAULT_TONE);
            HighestNote = preferences.GetInt("settingsHighestTone", Constants.HIGHEST_DEFAULT_TONE);
            _stopPlayingAfterAnswering = preferences.GetBoolean("settingsStopPlayingAfterAnswering", false);

            StartingNoteRandom = new Random();
            GeneratedQuestionRandom = new Random();

            SoundDirection = Item.SoundDirection;
            SoundType = Item.SoundType;
        }

        private void InitializeViews()
		{
		    Title = FindViewById<TextView>(Resource.Id.TrainingHeader);
            _subtitle = FindViewById<TextView>(Resource.Id.TrainingSubtitle);

		    PlayReferenceToneButton = FindViewById<Button>(Resource.Id.PlayReferenceToneButton);
		    AnswerButtonsGrid = FindViewById<GridLayout>(Resource.Id.AnswerButtonsGrid);
		    _controlButtonsLayout = FindViewById<LinearLayout>(Resource.Id.TrainingControlButtonsLayout);

		    ReplayButton = FindViewById<Button>(Resource.Id.ReplayQuestionSoundButton);
            _questionNumberCaption = FindViewById<TextView>(Resource.Id.QuestionCaptionLabel);
            _nextButton = FindViewById<Button>(Resource.Id.NextQuestionButton);
		    _progressLayout = FindViewById<RelativeLayout>(Resource.Id.ProgressLayout);
		    _progressBar = FindViewById<ProgressBar>(Resource.Id.ProgressBar);
		    _txtProgress = FindViewById<TextView>(Resource.Id.TxtProgress);
		}

        /// <summary>
        /// Truncates the result. For example, 150 dp at density 2.0 gives 300 px, and at density
        /// 1.5 gives 225 px.
        /// </summary>
        protected int ConvertDensityToPixels(float densityToConvert)
        {
            float scale = Resources.DisplayMetrics.Density;
            return (int)(densityToConvert * scale);
        }

        /// <summary>
        /// Adding 0.5 before the cast rounds to the nearest value. For example, 301 px at density
        /// 2.0 gives 150.5, plus 0.5 is 151.
        /// </summary>
        protected int ConvertPixelsToDensity(int px)
        {
            var scale = Resources.DisplayMetrics.Density;
            return (int)((px / scale) + 0.5);
        }

        /// <summary>
        /// Keeps replay and next disabled until StartTraining enables replay. OnResume also reads a
        /// disabled replay button as the sign that training has not begun.
        /// </summary>
        protected virtual void LoadTonesToSoundPlayer()
        {
            ReplayButton.Enabled = false;
            _nextButton.Enabled = false;
            var progress = CountProgress();
            // Polls every 30 ms and pushes progress to the UI thread. If the token is cancelled in
            // OnPause, the loop stops and training does not start from this task; OnResume starts
            // the loop again.
            Task.Run(async () =>
            {
                while (progress < 100)
                {
                    try
                    {
                        await Task.Delay(30, TokenLoadSounds.Token);
                    }
                    catch
                    {
                        break;
                    }

                    progress = CountProgress();
                    RunOnUiThread(() =>
                    {
                        _txtProgress.Text = $"{progress}%";
                        _progressBar.Progress = progress;
                        _progressLayout.Visibility = ViewStates.Visible;
                    });
                    
                }

                // The loop also ends on cancellation with progress still below 100, and in that
                // case nothing starts here.
                if (progress >= 100)
                {
                    // This pause uses the same token, so a cancellation during it throws and
                    // StartTraining is never reached.
                    await Task.Delay(1000, TokenLoadSounds.Token);
                    StartTraining();
                }
            });
        }

        private int CountProgress()
        {
            // Percentage of tones loaded, out of the note range widened by 13 on each side, but not
            // below tone 0. With the defaults 27 and 50 the range holds 50 + 13 - 14 = 49 slots, so
            // 49 loaded tones give 100.
            return (int) ((double) Player.LoadedTonesCount / (HighestNote + 13 - Math.Max(LowestNote - 13, 0)) * 100);
        }

        /// <summary>
        /// Called either from the loading task's worker thread or directly from OnCreate, which is
        /// why the view changes go through RunOnUiThread. The stopwatch starts on whichever thread
        /// calls this method.
        /// </summary>
        protected virtual void StartTraining()
        {
            RunOnUiThread(() =>
            {
                _progressLayout.Visibility = ViewStates.Gone;
                foreach (var answerButton in AnswerButtons)
                {
                    answerButton.Visibility = ViewStates.Visible;
                }


                _questionNumberCaption.Text = $"{CurrentQuestionNumber}/{TotalQuestionCount}";
                _controlButtonsLayout.Visibility = ViewStates.Visible;
                ReplayButton.Enabled = true;
                _nextButton.Enabled = false;
            });
            
            _elapsedTime.Start();
        }

        /// <summary>
        /// Saves the score truncated to an int for this item, then passes the results as string
        /// extras whose keys TrainingStatisticsActivity reads. Wrong answers are total minus
        /// correct, for example 5 - 3 = 2. Finish runs before StartActivity, so the finished
        /// session is not left behind the statistics screen.
        /// </summary>
        private void FinishTraining()
        {
            var averageTimePerQuestion = CalculateAverageTimePerQuestion();
            DatabaseService.SaveScore(_itemId, (int) _score);
            var intent = new Intent(this, typeof(TrainingStatisticsActivity));
            intent.PutExtra("score", _score.ToString());
            intent.PutExtra("correctAnswers", CorrectAnswers.ToString());
            intent.PutExtra("wrongAnswers", (TotalQuestionCount - CorrectAnswers).ToString());
            intent.PutExtra("averageTimePerQuestion", averageTimePerQuestion.ToString());
            Finish();
            StartActivity(intent);
        }

        private double CalculateAverageTimePerQuestion()
        {
            // Total answering seconds divided by the question count, to two decimals. For example,
            // 37.456 s over 5 questions gives 7.49.
            return Math.Round(_elapsedTime.Elapsed.TotalSeconds / TotalQuestionCount, 2);
        }

		protected virtual void GenerateNewQuestion()
		{
            // Random.Next excludes its upper bound, so the + 1 lets HighestNote be chosen: with 27
            // and 50 the note is any of 27 to 50. The question index is drawn from 0 to
            // Questions.Count - 1.
            StartingNote = StartingNoteRandom.Next(LowestNote, HighestNote + 1);
            GeneratedQuestionIndex = GeneratedQuestionRandom.Next(0, Questions.Count);
            TonesToPlay = Questions[GeneratedQuestionIndex].TonesToPlay;
        }

        private void AssignClickEvents()
		{
            foreach (var button in AnswerButtons)
            {
                button.Click += AnswerButtonOnClick;
            }
            ReplayButton.Click += ((obj, e) => { ReplaySound();});
            _nextButton.Click += GoToNextQuestion;
        }

        protected virtual void ReplaySound()
        {
            // Plays the current question's tone pattern, starting from StartingNote, with the
            // item's sound type and direction.
            Player.Play(TonesToPlay, StartingNote, SoundType, SoundDirection, ToneLength, Constants.SOUND_DURATION);
        }

        protected virtual void GoToNextQuestion(object sender, EventArgs e)
        {
            // In this class the next button is enabled only by AnswerButtonOnClick, so this runs
            // only after the current question has been answered.
            if (CurrentQuestionNumber == TotalQuestionCount)
            {
                TrainingFinished = true;
                FinishTraining();
            }
            else
            {
                CurrentQuestionNumber++;
                _nextButton.Enabled = false;
                // Clears the colours set by ProcessCorrectAnswer and ProcessWrongAnswer, empties
                // the score line and restarts the stopwatch before drawing the next question.
                foreach (var answerButton in AnswerButtons)
                {
                    answerButton.SetTextColor(Color.Black);
                }
                Title.SetTextColor(Color.Black);
                Title.Text = TitleText;
                _questionNumberCaption.Text = $"{CurrentQuestionNumber}/{TotalQuestionCount}";
                HideScore();
                AlreadyAnswered = false;
                _elapsedTime.Start();

                GenerateNewQuestion();
            }
        }

        private void AnswerButtonOnClick(object sender, EventArgs eventArgs)
        {
            // Every click stops the timing, including repeat clicks on an already answered
            // question. Calling Stop on a stopwatch that is already stopped has no effect.
            _elapsedTime.Stop();
            if (_stopPlayingAfterAnswering)
            {
                Player?.PauseAll();
            }
            var clickedButton = (Button)sender;
            // A button's position in AnswerButtons is the index of the question it stands for.
            ClickedQuestionIndex = AnswerButtons.IndexOf(clickedButton);

            if (AnswerIsCorrect())
            {
                ProcessCorrectAnswer(clickedButton);               
            }
            else
            {
                ProcessWrongAnswer(clickedButton);
            }
            
            // On the last question the next button is relabelled, so pressing it next ends the
            // training.
            if (CurrentQuestionNumber == TotalQuestionCount)
            {
                _nextButton.Text = Resources.GetString(Resource.String.FinishTraining);
            }

            AlreadyAnswered = true;
            _nextButton.Enabled = true;

            // The score is refreshed on every click, but a repeat click never raises
            // CorrectAnswers.
            UpdateScore();
        }

        protected virtual bool AnswerIsCorrect()
        {
            // A click counts as correct only if it is the first click on this question and its
            // index matches the drawn one, so CorrectAnswers grows at most once per question.
            return GeneratedQuestionIndex == ClickedQuestionIndex && !AlreadyAnswered;
        }

        protected void ProcessCorrectAnswer(Button clickedButton)
        {
            Title.SetTextColor(GetColorFromResource(Resource.Color.prefSelectedColor));
            Title.Text = Resources.GetString(Resource.String.CorrectAnswer);
            clickedButton.SetTextColor(GetColorFromResource(Resource.Color.prefSelectedColor));
            CorrectAnswers++;
        }

        /// <summary>
        /// The red wrong-answer marking happens only on the first click. Every call also highlights
        /// the button of the correct question.
        /// </summary>
        protected virtual void ProcessWrongAnswer(Button clickedButton)
        {
            if (!AlreadyAnswered)
            {
                Title.SetTextColor(Color.Red);
                Title.Text = Resources.GetString(Resource.String.WrongAnswer);
                clickedButton.SetTextColor(Color.Red);
            }

            AnswerButtons[GeneratedQuestionIndex].SetTextColor(GetColorFromResource(Resource.Color.prefSelectedColor));
        }

        protected Color GetColorFromResource(int colorId)
        {
            return new Color(Android.Support.V4.Content.ContextCompat.GetColor(this, colorId));
        }

        private void UpdateScore()
        {
            CountScore();
            _subtitle.Text = $"{Resources.GetString(Resource.String.Score)}: {CorrectAnswers}/{CurrentQuestionNumber} ({_score}%)";
        }

        private void CountScore()
        {
            // Percentage of correct answers among the questions reached so far, rounded to a whole
            // number with Math.Round's default round-to-even rule. For example, 2 of 3 gives
            // 66.67, shown as 67, and 1 of 8 gives 12.5, shown as 12.
            _score = Math.Round(100 * ((double) CorrectAnswers / CurrentQuestionNumber), 0);
        }

        private void HideScore()
        {
            _subtitle.Text = "";
        }

        /// <summary>
        /// Apart from calling the base, these lifecycle overrides only write the lifecycle step to
        /// the console.
        /// </summary>
        protected override void OnStart()
        {
            base.OnStart();
            Console.WriteLine("Start");
        }

        protected override void OnResume()
        {
            base.OnResume();
            // Starts the loading loop again when OnPause cancelled it before training began.
            if (TokenLoadSounds.IsCancellationRequested && !ReplayButton.Enabled)
            {
                // A cancelled source cannot be reused, so a fresh one is created before the
                // loading loop restarts.
                TokenLoadSounds = new CancellationTokenSource();
                LoadTonesToSoundPlayer();
            }
        }

        protected override void OnPause()
        {
            base.OnPause();
            // Stops the loading loop and any sound that is playing whenever the activity leaves
            // the foreground.
            TokenLoadSounds?.Cancel();
            Console.WriteLine("Pause");

            if (Player != null)
            {
                Player.PauseAll();
            }

        }

        protected override void OnStop()
        {
            base.OnStop();
            Console.WriteLine("Stop");
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            Console.WriteLine("Destroy");
        }



    }
}

/*
 * Asks which interval is the inversion of a named one: the title names the generated question, and
 * the answer buttons show each question's Inversion text. No Play call appears here: the replay
 * button is hidden, and LoadTonesToSoundPlayer is turned into a title refresh followed by the base
 * StartTraining.
 */
using Android.App;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using MusicalEarTrainer.Models.View;

namespace MusicalEarTrainer.Views.Activities
{
    [Activity(Label = "IntervalInversionActivity", Theme = "@style/Theme.DesignDemo")]
    public class IntervalInversionActivity : TrainingActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        protected override void AddAnswerButtons()
        {
            ReplayButton.Visibility = ViewStates.Invisible;

            // base.AddAnswerButtons is not called, and buttons are built in reverse, so with two
            // questions AnswerButtons[0] holds Questions[1] and AnswerButtons[1] holds
            // Questions[0].
            for (int i = Questions.Count; i > 0; i--)
            {
                ViewQuestion question = Questions[i - 1];
                Button button = new Button(this);
                button.SetWidth(ConvertDensityToPixels(150));
                button.Text = question.Inversion;
                button.Visibility = ViewStates.Invisible;
                AnswerButtonsGrid.AddView(button);
                AnswerButtons.Add(button);
            }
        }

        protected override bool AnswerIsCorrect()
        {
            // Same inverted rule as the comparison drill: an answer is correct only when its index
            // differs from GeneratedQuestionIndex, and never on a second click.
            return GeneratedQuestionIndex != ClickedQuestionIndex && !AlreadyAnswered;
        }

        protected override void ProcessWrongAnswer(Button clickedButton)
        {
            if (!AlreadyAnswered)
            {
                // Print out correct/incorrect labels
                Title.SetTextColor(Color.Red);
                Title.Text = Resources.GetString(Resource.String.WrongAnswer);

                clickedButton.SetTextColor(Color.Red);
            }

            // Find index where the notes were good.
            var correctAnswerIndex = GeneratedQuestionIndex != 0 ? 0 : 1;
            // Runs on every wrong click, not only the first, so the correct button stays marked
            // blue.
            AnswerButtons[correctAnswerIndex].SetTextColor(GetColorFromResource(Resource.Color.FlatBlue));
        }

        protected override void GenerateNewQuestion()
        {
            base.GenerateNewQuestion();
            string inversionName = Questions[GeneratedQuestionIndex].ButtonText;
            TitleText = Resources.GetString(Resource.String.IntervalInversionWhichIntervalInvIsThis, inversionName);
            // TitleText is kept so that LoadTonesToSoundPlayer can restore the same text.
            Title.Text = TitleText;
        }

        protected override void LoadTonesToSoundPlayer()
        {
            Title.Text = TitleText;
            // Calls the base StartTraining, not the base LoadTonesToSoundPlayer, so this override
            // loads no tones itself.
            base.StartTraining();
        }
    }
}

/*
 * Turns database questions into view questions for the training screens. It localizes the button
 * text and inversion keys and reduces each question's tones to their index numbers. The order of
 * the input is kept.
 */
using System.Collections.Generic;
using System.Linq;
using MusicalEarTrainer.Models.Database;
using MusicalEarTrainer.Models.View;

namespace MusicalEarTrainer.Extensions
{
    public static class DbTrainingQuestionExtension
    {
        public static List<ViewQuestion> ToQuestionList(this IEnumerable<DbQuestion> questions)
        {
            var output = new List<ViewQuestion>();
            foreach (var dbQuestion in questions)
            {
                output.Add(ToTrainingQuestion(dbQuestion));
            }

            return output;
        }

        private static ViewQuestion ToTrainingQuestion(this DbQuestion dbTrainingQuestion)
        {
            return new ViewQuestion
            {
                ButtonText = App.GetStringFromResource(dbTrainingQuestion.ButtonText),
                TonesToPlay = dbTrainingQuestion.Tones.Select(tone => tone.Index).ToArray(),
                Inversion = App.GetStringFromResource(dbTrainingQuestion.Inversion)
            };
        }
    }
}

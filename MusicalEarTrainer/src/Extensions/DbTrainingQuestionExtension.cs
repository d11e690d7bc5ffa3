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
                var x = ToTrainingQuestion(dbQuestion);
                output.Add(x);
            }

            return output;
        }

        /// <summary>
        /// Inversion goes through the resource lookup too, so a value that is no resource name
        /// passes through as it is.
        /// </summary>
        private static ViewQuestion ToTrainingQuestion(this DbQuestion dbTrainingQuestion)
        {
            // Only each tone's Index is kept, in stored order. The player takes these as offsets
            // from a starting note.
            var testIndexes = dbTrainingQuestion.Tones.Select(a => a.Index).ToArray();
            return new ViewQuestion
            {
                ButtonText = App.GetStringFromResource(dbTrainingQuestion.ButtonText),
                TonesToPlay = testIndexes,
                Inversion = App.GetStringFromResource(dbTrainingQuestion.Inversion)
            };
        }
    }
}

using System.Collections.Generic;
using MusicalEarTrainer.Models.Database;
using MusicalEarTrainer.Models.View;

namespace MusicalEarTrainer.Extensions
{
    public static class DbTrainingTypeExtension
    {
        public static List<ViewTrainingType> ToTrainingTypeList(this IEnumerable<DbType> types)
        {
            var output = new List<ViewTrainingType>();
            foreach (var dbType in types)
            {
                var x = ToTrainingType(dbType);
                output.Add(x);
            }

            return output;
        }

        /// <summary>
        /// Title, Description and QuestionTitle are stored as resource names and resolved here.
        /// TypeId and Type are copied unchanged, because later lookups key on them.
        /// </summary>
        public static ViewTrainingType ToTrainingType(this DbType dbTrainingType)
        {
            var title = App.GetStringFromResource(dbTrainingType.Title);
            var description = App.GetStringFromResource(dbTrainingType.Description);
            var questionTitle = App.GetStringFromResource(dbTrainingType.QuestionTitle);
            return new ViewTrainingType
            {
                TypeId = dbTrainingType.TypeId,
                Title = title,
                Description = description,
                QuestionTitle = questionTitle,
                Type = dbTrainingType.Type
            };
        }
    }
}

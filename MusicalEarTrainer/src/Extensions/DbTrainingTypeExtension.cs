/*
 * Converts database training types into view models for the training-type lists. Title,
 * description and question title go through App.GetStringFromResource, so a missing key shows as
 * the raw key. Id and Type are copied unchanged, and list order follows the input.
 */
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
                output.Add(ToTrainingType(dbType));
            }

            return output;
        }

        public static ViewTrainingType ToTrainingType(this DbType dbTrainingType)
        {
            return new ViewTrainingType
            {
                TypeId = dbTrainingType.TypeId,
                Title = App.GetStringFromResource(dbTrainingType.Title),
                Description = App.GetStringFromResource(dbTrainingType.Description),
                QuestionTitle = App.GetStringFromResource(dbTrainingType.QuestionTitle),
                Type = dbTrainingType.Type
            };
        }
    }
}

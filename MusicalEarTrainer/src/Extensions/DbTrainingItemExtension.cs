/*
 * Maps database training items to view items, replacing the title and description keys with
 * localized strings. The list method maps each item in input order. Ids, flags, sound settings and
 * score are copied as they are. When the common-tone flag is set, the description gets a suffix
 * saying whether there is a common tone.
 */
using System.Collections.Generic;
using MusicalEarTrainer.Models.Database;
using MusicalEarTrainer.Models.View;

namespace MusicalEarTrainer.Extensions
{
    public static class DbTrainingItemExtension
    {
        public static List<ViewTrainingItem> ToTrainingItemList(this IEnumerable<DbItem> items)
        {
            var output = new List<ViewTrainingItem>();
            foreach (var dbItem in items)
            {
                output.Add(ToTrainingItem(dbItem));
            }

            return output;
        }

        public static ViewTrainingItem ToTrainingItem(this DbItem dbTrainingItem)
        {
            return new ViewTrainingItem
            {
                ItemId = dbTrainingItem.ItemId,
                Title = App.GetStringFromResource(dbTrainingItem.Title),
                Description = CreateFormattedDescription(dbTrainingItem),
                CommonTone = dbTrainingItem.CommonTone,
                SoundType = dbTrainingItem.SoundType,
                SoundDirection = dbTrainingItem.SoundDirection,
                HighestScore = dbTrainingItem.HighestScore
            };
        }

        private static string CreateFormattedDescription(DbItem dbTrainingItem)
        {
            string description;
            // CommonTone is a nullable bool. Null means the item has no common-tone setting, so
            // only the localized description is used. True or false appends a comma and the
            // commonTone or noCommonTone text, e.g. "<description>, <commonTone text>".
            if (dbTrainingItem.CommonTone != null)
            {
                description = App.GetStringFromResource(dbTrainingItem.Description);

                description += ", ";
                description += dbTrainingItem.CommonTone == true
                    ? App.GetStringFromResource("commonTone")
                    : App.GetStringFromResource("noCommonTone");
            }
            else
            {
                description = App.GetStringFromResource(dbTrainingItem.Description);
            }

            return description;
        }
    }
}

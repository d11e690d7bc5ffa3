/*
 * Checks the database service against the bundled Data.json. It tests that each item's best score
 * is saved once and after that only raised. It also tests that types, items and questions come
 * back with their related rows, including a question linked to two items. The static constructor
 * points HOME at a fresh folder with a Documents subfolder, forces DatabaseService.Database to be
 * read and then seeds the data, so both tests use that one seeded database.
 */
using System;
using System.IO;
using System.Linq;
using MusicalEarTrainer.Models.Database;
using MusicalEarTrainer.Models.Enums;
using MusicalEarTrainer.Services;
using SQLiteNetExtensions.Extensions;
using Xunit;

namespace MusicalEarTrainer.Tests
{
    /// <summary>
    /// The database rules the jobs rest on, on the bundled Data.json. The database path is fixed
    /// once per process, so these tests share one data folder.
    /// </summary>
    public class DatabaseServiceTests
    {
        /// <summary>
        /// HOME must be set before the assertion first reads DatabaseService.Database, and seeding
        /// comes after that read.
        /// </summary>
        static DatabaseServiceTests()
        {
            var home = Phone.NewHome();
            Directory.CreateDirectory(Path.Combine(home, "Documents"));
            Environment.SetEnvironmentVariable("HOME", home);
            Assert.NotNull(DatabaseService.Database);
            DatabaseService.InitializeDatabase(new StreamReader(Path.Combine(AppContext.BaseDirectory, "Assets", "Data.json")));
        }

        [Fact]
        public void SaveScoreKeepsTheFirstScoreEvenZeroAndThenOnlyRaisesIt()
        {
            // Any item of type id 1 will do; the test only needs one to exist after seeding.
            var itemId = DatabaseService.GetTrainingItems(1).First().ItemId;

            // A zero is stored as the highest score, so 0 does not count as "no score yet".
            DatabaseService.SaveScore(itemId, 0);
            Assert.Equal(0, DatabaseService.GetTrainingItem(itemId).HighestScore);
            DatabaseService.SaveScore(itemId, 60);
            // The lower 40 after 60 must leave 60 in place.
            DatabaseService.SaveScore(itemId, 40);
            Assert.Equal(60, DatabaseService.GetTrainingItem(itemId).HighestScore);
        }

        [Fact]
        public void TypesItemsAndQuestionsAreReadWithTheirChildren()
        {
            // One count per TrainingArea value, taken in the enum's declared order; the seeded
            // data must give exactly 3, 3, 1 and 2.
            Assert.Equal(new[] { 3, 3, 1, 2 }, Enum.GetValues<TrainingArea>().Select(area => DatabaseService.GetTrainingTypes(area).Count()));
            var type = DatabaseService.GetTrainingTypes(TrainingArea.Chord).First(t => t.Type == TrainingType.ChordComparison);
            var items = DatabaseService.GetTrainingItems(type.TypeId).ToList();
            // Items come back already sorted by ascending SortOrder.
            Assert.Equal(items.Select(i => i.SortOrder).OrderBy(o => o), items.Select(i => i.SortOrder));
            var first = DatabaseService.GetTrainingItem(items[0].ItemId);
            // GetTrainingItem also fills in the item's parent type.
            Assert.Equal(type.TypeId, first.Type.TypeId);
            // The tones of the first question come back with it, in order.
            Assert.Equal(new[] { 0, 4, 7 }, DatabaseService.GetTrainingQuestions(first.ItemId).First().Tones.Select(t => t.Index));

            var shared = first.Questions.First();
            // Adds the first item's question to the second item and writes the link through
            // UpdateWithChildren.
            var second = DatabaseService.Connection.GetWithChildren<DbItem>(items[1].ItemId);
            second.Questions.Add(shared);
            DatabaseService.Connection.UpdateWithChildren(second);
            Assert.Contains(DatabaseService.GetTrainingQuestions(items[1].ItemId), q => q.QuestionId == shared.QuestionId);
            // The shared question now appears under both items, and it is still under the first
            // one.
            Assert.Contains(DatabaseService.GetTrainingQuestions(first.ItemId), q => q.QuestionId == shared.QuestionId);
        }
    }
}

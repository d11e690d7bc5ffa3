/*
 * Seeds and queries a local SQLite database of training types, items, questions and tones. A
 * caller first touches Database, or builds an instance, which opens the static Connection. It then
 * calls InitializeDatabase with a reader over the seed JSON. That parses the JSON, makes sure each
 * table exists and copies the JSON tree into the tables when the Types table is empty. After that
 * the static getters read the data, and SaveScore keeps the best score for each item.
 */
using MusicalEarTrainer.Models.Database;
using MusicalEarTrainer.Models.Enums;
using MusicalEarTrainer.Models.Json;
using Newtonsoft.Json;
using SQLite;
using SQLiteNetExtensions.Extensions;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace MusicalEarTrainer.Services
{
    public class DatabaseService
    {
        private static DatabaseService _database;
        /// <summary>
        /// Holds the parsed seed from ParseJsonFile until InitializeAll reads it.
        /// </summary>
        private static JsonBase _trainingTypes;
        private static readonly string dbPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "MusicalEarTrainer.db3");
        private static StreamReader _sr;
        /// <summary>
        /// The constructor sets this, and every static method uses it. It is null until Database or
        /// the constructor has run, and each new instance replaces it.
        /// </summary>
        public static SQLiteConnection Connection { get; private set; }

        public static DatabaseService Database
        {
            get
            {
                if (_database == null)
                {
                    _database = new DatabaseService();
                }
                return _database;
            }
        }

        public DatabaseService()
        {
            Connection = new SQLiteConnection(dbPath);
        }

        /// <summary>
        /// Order matters: the JSON must be parsed before seeding, and the tables must exist before
        /// the count check in InitializeAll.
        /// </summary>
        public static void InitializeDatabase(StreamReader sr)
        {
            _sr = sr;

            ParseJsonFile();

            CreateAllTables();

            InitializeAll();
        }

        private static void ParseJsonFile()
        {
            _trainingTypes = new JsonBase();
            // Disposing the JsonTextReader also closes the given StreamReader, because CloseInput
            // defaults to true.
            using (JsonReader reader = new JsonTextReader(_sr))
            {
                JsonSerializer serializer = new JsonSerializer();
                _trainingTypes = serializer.Deserialize<JsonBase>(reader);
            }
        }

        private static void CreateAllTables()
        {
            // CreateTable creates only missing tables and adds missing columns, so existing rows
            // are kept.
            Connection.CreateTable<DbType>();
            Connection.CreateTable<DbItem>();
            Connection.CreateTable<DbQuestion>();
            Connection.CreateTable<DbItemQuestion>();
            Connection.CreateTable<DbTone>();
        }

        private static void InitializeAll()
        {
            // Seeding is skipped as a whole if any type row exists. It therefore runs once for
            // each database file, and later changes to the JSON are not applied.
            if (Connection.Table<DbType>().Count() == 0)
            {
                foreach (var jsonType in _trainingTypes.Types)
                {
                    // TryParse is case-sensitive and gives the first member on failure, so an Area
                    // of "Foo" becomes TrainingArea.Interval.
                    Enum.TryParse(jsonType.Area, out TrainingArea trainingArea);
                    Enum.TryParse(jsonType.Type, out TrainingType trainingType);

                    DbType type = new DbType()
                    {
                        Title = jsonType.Title,
                        Description = jsonType.Description,
                        QuestionTitle = jsonType.QuestionTitle,
                        Area = trainingArea,
                        Type = trainingType,
                        Items = new List<DbItem>()
                    };
                    // Insert writes the new TypeId back onto the object. The final
                    // UpdateWithChildren needs that key to set each item's TypeId.
                    Connection.Insert(type);

                    foreach (var item in jsonType.Items)
                    {
                        Enum.TryParse(item.SoundType, out SoundType soundType);
                        Enum.TryParse(item.SoundDirection, out SoundDirection soundDirection);

                        DbItem dbItem = new DbItem()
                        {
                            SortOrder = item.SortOrder,
                            Title = item.Title,
                            Description = item.Description,
                            CommonTone = item.CommonTone,
                            HighestScore = item.HighestScore,
                            SoundType = soundType,
                            SoundDirection = soundDirection,
                            Questions = new List<DbQuestion>()
                        };
                        // The item goes in with TypeId 0; UpdateWithChildren(type) writes the real
                        // key at the end of this loop.
                        Connection.Insert(dbItem);
                        type.Items.Add(dbItem);

                        foreach (var question in item.Questions)
                        {
                            DbQuestion dbQuestion = new DbQuestion()
                            {
                                ButtonText = question.ButtonText,
                                Tones = new List<DbTone>(),
                                Inversion = question.Inversion
                            };
                            // A new question row is made for each item, so identical questions
                            // under two items become two rows.
                            Connection.Insert(dbQuestion);
                            dbItem.Questions.Add(dbQuestion);

                            foreach (var tone in question.Tones)
                            {
                                DbTone dbTone = new DbTone()
                                {
                                    Index = tone
                                };
                                Connection.Insert(dbTone);
                                dbQuestion.Tones.Add(dbTone);
                            }
                            // This runs after all the tones are inserted, so each tone's
                            // QuestionId can be set from the new key of the question.
                            Connection.UpdateWithChildren(dbQuestion);
                        }
                        // Writes the ItemsQuestions join rows for the questions of this item.
                        Connection.UpdateWithChildren(dbItem);
                    }
                    Connection.UpdateWithChildren(type);
                }
            }
        }

        public static IEnumerable<DbType> GetTrainingTypes(TrainingArea trainingArea)
        {
            // A lazy query that loads no children, so Items stays null on each result.
            return Connection.Table<DbType>().Where(t => t.Area == trainingArea);
        }

        public static DbType GetTrainingType(int typeId)
        {
            // Returns null when no type has this id.
            return Connection.Table<DbType>().Where(t => t.TypeId == typeId).FirstOrDefault();
        }

        public static IEnumerable<DbItem> GetTrainingItems(int typeId)
        {
            // Loads every item with its children, then filters by type in memory. OrderBy is
            // stable, so items with equal SortOrder keep table order.
            return Connection.GetAllWithChildren<DbItem>().Where(q => q.TypeId == typeId).OrderBy(q => q.SortOrder);
        }

        public static DbItem GetTrainingItem(int itemId)
        {
            // Unlike GetTrainingType, a missing id throws instead of returning null.
            return Connection.GetWithChildren<DbItem>(itemId);
        }

        public static IEnumerable<DbQuestion> GetTrainingQuestions(int itemId)
        {
            // Loads all questions with their children, then keeps those linked to itemId. An
            // unknown id gives an empty sequence.
            return Connection.GetAllWithChildren<DbQuestion>()
                .Where(q => q.Items.Any(i => i.ItemId == itemId));
        }

        public static void SaveScore(int trainingItemId, int score)
        {
            var item = Connection.Table<DbItem>().Where(t => t.ItemId == trainingItemId).FirstOrDefault();
            // Only a higher score replaces the stored one. With 7 stored, 5 keeps 7 and 9 stores
            // 9. A null best always takes the score. The item must exist.
            if (item.HighestScore == null || (score > item.HighestScore))
                item.HighestScore = score;

            Connection.Update(item);
        }
    }
}

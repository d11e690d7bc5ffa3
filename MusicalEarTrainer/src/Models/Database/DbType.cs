/*
 * Stores one training type with its area and kind. Its items point back to it through their
 * TypeId, which fills the Items list.
 */
using MusicalEarTrainer.Models.Enums;
using SQLite;
using SQLiteNetExtensions.Attributes;
using System.Collections.Generic;

namespace MusicalEarTrainer.Models.Database
{
    [Table("Types")]
    public class DbType
    {
        [PrimaryKey, AutoIncrement]
        public int TypeId { get; set; }
        public string Title { get; set; }
        public string QuestionTitle { get; set; }
        public string Description { get; set; }
        public TrainingArea Area { get; set; }
        public TrainingType Type { get; set; }

        [OneToMany]
        public List<DbItem> Items { get; set; }
    }
}

/*
 * Stores one answer choice with its button text and optional inversion. Its tones are linked one
 * to many, and its items are reached through the join table.
 */
using SQLite;
using SQLiteNetExtensions.Attributes;
using System.Collections.Generic;

namespace MusicalEarTrainer.Models.Database
{
    [Table("Questions")]
    public class DbQuestion
    {
        [PrimaryKey, AutoIncrement]
        public int QuestionId { get; set; }
        public string ButtonText { get; set; }
        public string Inversion { get; set; }

        [ManyToMany(typeof(DbItemQuestion))]
        public List<DbItem> Items { get; set; }
        [OneToMany]
        public List<DbTone> Tones { get; set; }
    }
}

/*
 * Stores one tone index for a question. The Tones list of the question is built from QuestionId.
 */
using SQLite;
using SQLiteNetExtensions.Attributes;
using System;

namespace MusicalEarTrainer.Models.Database
{
    [Table("Tones")]
    public class DbTone
    {
        [PrimaryKey, AutoIncrement]
        public int ToneId { get; set; }
        public int Index { get; set; }

        [ForeignKey(typeof(DbQuestion))]
        public int QuestionId { get; set; }
        [ManyToOne]
        public DbQuestion Question { get; set; }
    }
}

/*
 * One row of the join table that links an item to a question, many to many.
 */
using SQLite;
using SQLiteNetExtensions.Attributes;

namespace MusicalEarTrainer.Models.Database
{
    [Table("ItemsQuestions")]
    public class DbItemQuestion
    {
        [ForeignKey(typeof(DbItem))]
        public int ItemId { get; set; }

        [ForeignKey(typeof(DbQuestion))]
        public int QuestionId { get; set; }
    }
}

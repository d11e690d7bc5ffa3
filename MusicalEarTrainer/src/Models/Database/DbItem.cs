/*
 * Maps one row of the Items table. Each item belongs to one type through TypeId and links to its
 * questions through the ItemsQuestions join table. HighestScore stays null until a score is saved.
 */
using MusicalEarTrainer.Models.Enums;
using SQLite;
using SQLiteNetExtensions.Attributes;
using System;
using System.Collections.Generic;

namespace MusicalEarTrainer.Models.Database
{
    [Table("Items")]
    public class DbItem
    {
        [PrimaryKey, AutoIncrement]
        public int ItemId { get; set; }
        [ForeignKey(typeof(DbType))]
        public int TypeId { get; set; }
        public int SortOrder { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public int? HighestScore { get; set; }
        public bool? CommonTone { get; set; }
        public SoundType SoundType { get; set; }
        public SoundDirection SoundDirection { get; set; }

        [ManyToOne]
        public DbType Type { get; set; }
        [ManyToMany(typeof(DbItemQuestion))]
        public List<DbQuestion> Questions { get; set; }
    }
}

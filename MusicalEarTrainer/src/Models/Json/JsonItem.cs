/*
 * Seed JSON shape of one item. SoundType and SoundDirection arrive as strings and are parsed into
 * enums. The nullable fields stay null when they are absent.
 */
using System.Collections.Generic;

namespace MusicalEarTrainer.Models.Json
{
    public class JsonItem
    {
        public int SortOrder { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public int? HighestScore { get; set; }
        public bool? CommonTone { get; set; }
        public string SoundType { get; set; }
        public string SoundDirection { get; set; }
        public List<JsonQuestion> Questions { get; set; }
    }
}

/*
 * Seed JSON shape of one training type. Area and Type are enum names that are parsed during
 * seeding.
 */
using System;
using System.Collections.Generic;

namespace MusicalEarTrainer.Models.Json
{
    public class JsonType
    {
        public string Title { get; set; }
        public string Description { get; set; }
        public string QuestionTitle { get; set; }
        public string Area { get; set; }
        public string Type { get; set; }
        public List<JsonItem> Items { get; set; }
    }
}

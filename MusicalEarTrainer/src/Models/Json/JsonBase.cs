/*
 * Root of the seed JSON, which holds the list of training types.
 */
using System.Collections.Generic;

namespace MusicalEarTrainer.Models.Json
{
    public class JsonBase
    {
        public List<JsonType> Types { get; set; }
    }
}

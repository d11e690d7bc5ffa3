/*
 * Seed JSON shape of one question; each Tones entry becomes one tone row.
 */
namespace MusicalEarTrainer.Models.Json
{
    public class JsonQuestion
    {
        public string ButtonText { get; set; }
        public int[] Tones { get; set; }
        public string Inversion { get; set; }
    }
}

/*
 * Parsed by name from the seed JSON; an unmatched name becomes Ascending.
 */
namespace MusicalEarTrainer.Models.Enums
{
    public enum SoundDirection
    {
        Ascending,
        Descending
    }
}

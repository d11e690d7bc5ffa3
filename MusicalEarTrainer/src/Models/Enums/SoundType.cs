/*
 * Parsed by name from the seed JSON; an unmatched name becomes Chord.
 */
namespace MusicalEarTrainer.Models.Enums
{
    public enum SoundType
    {
        Chord,
        Interval,
        Scale
    }
}

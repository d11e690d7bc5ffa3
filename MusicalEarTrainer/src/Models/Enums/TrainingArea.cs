/*
 * Groups training types; an unmatched seed name becomes Interval.
 */
namespace MusicalEarTrainer.Models.Enums
{
    public enum TrainingArea
    {
        Interval,
        Chord,
        Scale,
        Others
    }
}

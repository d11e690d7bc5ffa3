/*
 * Kind of exercise on each training type; a seed name that matches no member becomes
 * IntervalIdentification.
 */
namespace MusicalEarTrainer.Models.Enums
{
    public enum TrainingType
    {
        IntervalIdentification,
        IntervalComparison,
        IntervalInversion,
        ChordIdentification,
        ChordInversion,
        ChordComparison,
        ScaleIdentification,
        AbsolutePitch,
        RelativePitch
    }
}

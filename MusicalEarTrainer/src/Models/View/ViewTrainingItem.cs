/*
 * Item data for views. Questions is a plain string array, and HighestScore and CommonTone keep the
 * nullable values of the stored item.
 */
using MusicalEarTrainer.Models.Enums;

namespace MusicalEarTrainer.Models.View
{
    public class ViewTrainingItem
    {
        public int ItemId { get; set; }
        public string Title { get; set; }
        public string[] Questions { get; set; }
        public SoundType SoundType { get; set; }
        public SoundDirection SoundDirection { get; set; }
        public string Description { get; set; }
        public bool? CommonTone { get; set; }
        public int? HighestScore { get; set; }
    }
}

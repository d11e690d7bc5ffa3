/*
 * Type data for views: the stored type without its area and its item list.
 */
using MusicalEarTrainer.Models.Enums;
using System;

namespace MusicalEarTrainer.Models.View
{
    public class ViewTrainingType
    {
        public int TypeId { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public string QuestionTitle { get; set; }
        public TrainingType Type { get; set; }
    }
}

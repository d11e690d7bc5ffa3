using Android.OS;
using MusicalEarTrainer.Extensions;
using MusicalEarTrainer.Models.Enums;
using MusicalEarTrainer.Services;

namespace MusicalEarTrainer.Views.Fragments
{
    public class IntervalFragment : TrainingTypeFragment
    {
        public override void OnCreate(Bundle savedInstanceState)
        {
            // Fills TrainingTypes before base.OnCreate. The list view and the click handler
            // built later both read it.
            TrainingTypes = DatabaseService.GetTrainingTypes(TrainingArea.Interval).ToTrainingTypeList();

            base.OnCreate(savedInstanceState);
        }
    }
}

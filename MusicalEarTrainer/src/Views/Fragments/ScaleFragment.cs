using Android.OS;
using MusicalEarTrainer.Extensions;
using MusicalEarTrainer.Models.Enums;
using MusicalEarTrainer.Services;

namespace MusicalEarTrainer.Views.Fragments
{
    public class ScaleFragment : TrainingTypeFragment
    {
        public override void OnCreate(Bundle savedInstanceState)
        {
            // TrainingTypes must be filled before base.OnCreate, because the base builds its
            // adapter from it.
            TrainingTypes = DatabaseService.GetTrainingTypes(TrainingArea.Scale).ToTrainingTypeList();

            base.OnCreate(savedInstanceState);
        }
    }
}

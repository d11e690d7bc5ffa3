/*
 * Shows the settings screen: a portrait-locked layout with a toolbar titled from the Settings
 * string and an up arrow, and a SettingsFragment placed into its Chat_Sidebar container. Tapping
 * the up arrow finishes the activity, returning to whatever started it.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;
using MusicalEarTrainer.Views.Fragments;

namespace MusicalEarTrainer.Views.Activities
{
    [Android.App.Activity(Label = "TrainingStatistics", Theme = "@style/Theme.DesignDemo")]

    public class SettingsActivity : Android.Support.V7.App.AppCompatActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            RequestedOrientation = ScreenOrientation.Portrait;
            SetContentView(Resource.Layout.Main_Settings);
            SetUpToolbar();

            // Uses the framework FragmentManager rather than the support one, and Replace swaps
            // out anything already in the container.
            FragmentManager.BeginTransaction().Replace(Resource.Id.Chat_Sidebar, new SettingsFragment()).Commit();
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    Finish(); 
                    return true;
                default:
                    return base.OnOptionsItemSelected(item);
            }
        }

        private void SetUpToolbar()
        {
            var toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.Toolbar);
            toolbar.Title = Resources.GetString(Resource.String.Settings);
            SetSupportActionBar(toolbar);
            // The up arrow reaches OnOptionsItemSelected as Android.Resource.Id.Home.
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
        }
    }
}

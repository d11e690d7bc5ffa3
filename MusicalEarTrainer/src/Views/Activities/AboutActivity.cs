/*
 * Shows the about screen in portrait with a toolbar titled from a string resource. The toolbar's
 * up arrow closes the activity and returns to the screen that opened it.
 */
using Android.App;
using Android.OS;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Views;

namespace MusicalEarTrainer.Views.Activities
{
    [Activity(Label = "AboutActivity", Theme = "@style/Theme.DesignDemo")]
    public class AboutActivity : AppCompatActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            RequestedOrientation = Android.Content.PM.ScreenOrientation.Portrait;
            SetContentView(Resource.Layout.AboutLayout);

            SetUpToolbar();
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                // The home id is what the up arrow enabled in SetUpToolbar sends. Any other menu
                // item falls through to the base handling.
                case Android.Resource.Id.Home:
                    Finish();
                    return true;
                default:
                    return base.OnOptionsItemSelected(item);
            }
        }

        private void SetUpToolbar()
        {
            var toolbar = FindViewById<Toolbar>(Resource.Id.Toolbar);
            toolbar.Title = Resources.GetString(Resource.String.About);
            // SetSupportActionBar has to come first, because SupportActionBar refers to this
            // toolbar only after the call.
            SetSupportActionBar(toolbar);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
        }
    }
}

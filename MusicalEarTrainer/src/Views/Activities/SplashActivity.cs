/*
 * Launcher activity drawn with the splash theme, which starts MainActivity each time it resumes.
 * With NoHistory set, it is dropped from the back stack once left, so going back from MainActivity
 * does not return to it.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V7.App;

namespace MusicalEarTrainer.Views.Activities
{
    [Activity(Label = "@string/ApplicationName", Theme = "@style/Theme.Splash", MainLauncher = true, NoHistory = true)]
    public class SplashActivity : AppCompatActivity
    {

        public override void OnCreate(Bundle savedInstanceState, PersistableBundle persistentState)
        {

            base.OnCreate(savedInstanceState, persistentState);
           
        }

        protected override void OnResume()
        {
            base.OnResume();

            StartActivity(new Intent(Application.Context, typeof(MainActivity)));
        }

    }


}

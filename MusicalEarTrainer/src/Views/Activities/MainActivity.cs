/*
 * Hosts the home screen: a toolbar whose home button opens a navigation drawer, and a tab strip
 * bound to a ViewPager of four training fragments. The drawer's entries close it and, after a
 * short delay, open the settings or about screen. The first entry is re-checked whenever the
 * drawer is used or the activity resumes, so it stays highlighted here. TabAdapter holds the
 * fragments and their tab titles in two lists that are filled together.
 */
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Support.V4.App;
using Android.Support.V4.View;
using Android.Support.V4.Widget;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Views;
using MusicalEarTrainer.Views.Fragments;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace MusicalEarTrainer.Views.Activities
{
    [Android.App.Activity(
        Label = "@string/ApplicationName",
        MainLauncher = false,
        Icon = "@drawable/ic_launcher",
        Theme = "@style/Theme.DesignDemo")]
    public class MainActivity : AppCompatActivity
    {
        private DrawerLayout _drawerLayout;
        private NavigationView _navigationView;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            RequestedOrientation = ScreenOrientation.Portrait;
            SetContentView(Resource.Layout.RootMain);

            var toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.Toolbar);
            SetSupportActionBar(toolbar);

            var actionBar = SupportActionBar;
            // The burger icon replaces the usual back arrow, and its clicks arrive in
            // OnOptionsItemSelected as Android.Resource.Id.Home.
            actionBar.SetHomeAsUpIndicator(Resource.Drawable.IconBurger);
            actionBar.SetDisplayHomeAsUpEnabled(true);

            _drawerLayout = FindViewById<DrawerLayout>(Resource.Id.DrawerLayout);
            _navigationView = FindViewById<NavigationView>(Resource.Id.NavigationView);
            // The drawer handler is wired up only when the layout contains a NavigationView.
            if (_navigationView != null)
            {
                SetUpDrawerContent();
            }

            var trainings = FindViewById<TabLayout>(Resource.Id.Trainings);
            var viewPager = FindViewById<ViewPager>(Resource.Id.Viewpager);
            SetUpViewPager(viewPager);
            // Tab titles come from the adapter's GetPageTitleFormatted.
            trainings.SetupWithViewPager(viewPager);
        }

        protected override void OnResume()
        {
            base.OnResume();
            // Resets the highlight to the first entry each time this screen returns to the
            // foreground.
            _navigationView.SetCheckedItem(Resource.Id.FirstMenuItem);
        }

        private void SetUpViewPager(ViewPager viewPager)
        {
            var adapter = new TabAdapter(SupportFragmentManager);
            adapter.AddFragment(new IntervalFragment(), Resources.GetString(Resource.String.IntervalTitle));
            adapter.AddFragment(new ChordFragment(), Resources.GetString(Resource.String.ChordTitle));
            adapter.AddFragment(new ScaleFragment(), Resources.GetString(Resource.String.ScaleTitle));
            // Tabs appear in the order they are added here.
            adapter.AddFragment(new OthersFragment(), Resources.GetString(Resource.String.Others));
            viewPager.Adapter = adapter;
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    // Opens the drawer from the left edge; any other item goes to the base
                    // handler.
                    _drawerLayout.OpenDrawer((int)GravityFlags.Left);
                    return true;
                default:
                    return base.OnOptionsItemSelected(item);
            }
        }

        private void StartMyActivity(Type activity)
        {
            var intent = new Intent(this, activity);
            StartActivity(intent);
        }

        private void SetUpDrawerContent()
        {
            _navigationView.SetCheckedItem(Resource.Id.FirstMenuItem);
            _navigationView.NavigationItemSelected += async (sender, e) => {
                // Re-checks the first entry whatever was tapped, so Settings and About never stay
                // highlighted on this screen.
                _navigationView.SetCheckedItem(Resource.Id.FirstMenuItem);

                switch (e.MenuItem.ItemId)
                {
                    case Resource.Id.FirstMenuItem:
                        _drawerLayout.CloseDrawers();
                        break;
                    case Resource.Id.SecondMenuItem:
                        _drawerLayout.CloseDrawers();
                        // The 200 ms wait gives the drawer time to close before the next activity
                        // opens.
                        await Task.Delay(200);
                        StartMyActivity(typeof(SettingsActivity));
                        break;
                    case Resource.Id.ThirdMenuItem:
                        _drawerLayout.CloseDrawers();
                        await Task.Delay(200);
                        StartMyActivity(typeof(AboutActivity));
                        break;
                }
            };
        }

        public class TabAdapter : FragmentPagerAdapter
        {
            /// <summary>
            /// Fragments and FragmentNames are parallel lists: index i of one belongs to index i of
            /// the other.
            /// </summary>
            public List<Android.Support.V4.App.Fragment> Fragments { get; set; }
            public List<string> FragmentNames { get; set; }

            public TabAdapter(FragmentManager sfm) : base(sfm)
            {
                Fragments = new List<Android.Support.V4.App.Fragment>();
                FragmentNames = new List<string>();
            }

            public void AddFragment(Android.Support.V4.App.Fragment fragment, string name)
            {
                // Adding to both lists in one call keeps them the same length.
                Fragments.Add(fragment);
                FragmentNames.Add(name);
            }

            public override int Count
            {
                get
                {
                    return Fragments.Count;
                }
            }

            public override Android.Support.V4.App.Fragment GetItem(int position)
            {
                // Returns the instance added in SetUpViewPager, not a new one.
                return Fragments[position];
            }

            public override Java.Lang.ICharSequence GetPageTitleFormatted(int position)
            {
                // Wraps the stored title in a Java string for the Android tab strip.
                return new Java.Lang.String(FragmentNames[position]);
            }
        }
    }
}

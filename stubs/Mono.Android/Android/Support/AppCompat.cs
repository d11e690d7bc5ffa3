// Stand-in for Android.Support.V7.App.AppCompatActivity and ActionBar: an activity whose toolbar acts as its action bar.
using Android.App;
using Android.Support.V7.Widget;

namespace Android.Support.V7.App
{
    public class AppCompatActivity : Activity
    {
        public ActionBar SupportActionBar { get; private set; }

        public Android.Support.V4.App.FragmentManager SupportFragmentManager { get; } = new Android.Support.V4.App.FragmentManager();

        /// <summary>
        /// An untitled toolbar takes the activity's label as its title.
        /// </summary>
        public void SetSupportActionBar(Toolbar toolbar)
        {
            toolbar.Title = toolbar.Title ?? Resources.Text(Attribute.Label);
            SupportActionBar = new ActionBar(toolbar);
        }
    }

    public class ActionBar : Java.Lang.Object
    {
        private readonly Toolbar _toolbar;

        internal ActionBar(Toolbar toolbar)
        {
            _toolbar = toolbar;
        }

        public void SetHomeAsUpIndicator(int resId)
        {
            _toolbar.HomeIndicator = resId;
        }

        public void SetDisplayHomeAsUpEnabled(bool showHomeAsUp)
        {
            _toolbar.HomeAsUp = showHomeAsUp;
        }
    }
}

namespace Android.Support.V7.Widget
{
    using Android.Content;
    using Android.Util;
    using Android.Views;

    public class Toolbar : ViewGroup
    {
        public Toolbar(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public string Title { get; set; }

        public string Subtitle { get; set; }

        /// <summary>
        /// Whether the home (Up) button shows, and its icon if not the default arrow.
        /// </summary>
        internal bool HomeAsUp { get; set; }

        internal int HomeIndicator { get; set; }
    }
}

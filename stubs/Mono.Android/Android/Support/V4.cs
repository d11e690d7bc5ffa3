// Stand-in for the Android Support v4 library: Fragment, FragmentManager, FragmentPagerAdapter, ViewPager, DrawerLayout and ContextCompat.
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Util;
using Android.Views;

namespace Android.Support.V4.App
{
    public class Fragment : Java.Lang.Object
    {
        public virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        public virtual Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            return null;
        }
    }

    public class FragmentManager : Java.Lang.Object
    {
    }

    /// <summary>
    /// Gives a ViewPager one fragment per page.
    /// </summary>
    public abstract class FragmentPagerAdapter : Java.Lang.Object
    {
        protected FragmentPagerAdapter(FragmentManager fm)
        {
        }

        public abstract int Count { get; }

        public abstract Fragment GetItem(int position);

        public virtual Java.Lang.ICharSequence GetPageTitleFormatted(int position)
        {
            return null;
        }

        /// <summary>
        /// Creates the page's fragment and its view.
        /// </summary>
        internal Android.Views.View InstantiateItem(ViewGroup container, int position)
        {
            var fragment = GetItem(position);
            // Only OnCreate and OnCreateView run, both with a null bundle; the real
            // FragmentPagerAdapter adds the fragment through its FragmentManager, which also runs
            // the rest of the fragment lifecycle.
            fragment.OnCreate(null);
            return fragment.OnCreateView(LayoutInflater.From(container.Context), container, null);
        }
    }
}

namespace Android.Support.V4.View
{
    using Android.Support.V4.App;
    using View = Android.Views.View;

    /// <summary>
    /// Shows one page at a time; a page's fragment is created when it is first shown.
    /// </summary>
    public class ViewPager : ViewGroup
    {
        private FragmentPagerAdapter _adapter;
        private View[] _pages;

        public ViewPager(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public FragmentPagerAdapter Adapter
        {
            get
            {
                return _adapter;
            }
            set
            {
                _adapter = value;
                _pages = new View[value.Count];
            }
        }

        public int CurrentItem { get; set; }

        internal override void Layout()
        {
            if (_pages[CurrentItem] == null)
            {
                _pages[CurrentItem] = _adapter.InstantiateItem(this, CurrentItem);
                AddView(_pages[CurrentItem]);
            }
            foreach (var page in _pages)
            {
                if (page != null)
                {
                    page.Visibility = page == _pages[CurrentItem] ? ViewStates.Visible : ViewStates.Gone;
                }
            }
            base.Layout();
        }
    }
}

namespace Android.Support.V4.Widget
{
    /// <summary>
    /// Its first child is the content; the others form the drawer, shown while it is open.
    /// </summary>
    public class DrawerLayout : ViewGroup
    {
        private bool _open;

        public DrawerLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        /// <summary>
        /// The gravity is ignored, and one flag stands for every drawer; the real DrawerLayout asks
        /// about the drawer at that edge only.
        /// </summary>
        public bool IsDrawerOpen(int drawerGravity)
        {
            return _open;
        }

        public void OpenDrawer(int gravity)
        {
            _open = true;
        }

        public void CloseDrawers()
        {
            _open = false;
        }

        internal override void Layout()
        {
            for (var i = 1; i < ChildCount; i++)
            {
                GetChildAt(i).Visibility = _open ? ViewStates.Visible : ViewStates.Gone;
            }
            base.Layout();
        }
    }
}

namespace Android.Support.V4.Content
{
    public class ContextCompat : Java.Lang.Object
    {
        public static int GetColor(Context context, int id)
        {
            return (int)Color.ParseColor(context.Resources.ValueOf(id));
        }
    }
}

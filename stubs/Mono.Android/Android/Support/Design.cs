// Stand-in for Android.Support.Design.Widget.NavigationView and TabLayout.
using System;
using System.Linq;
using Android.Content;
using Android.Content.Res;
using Android.Support.V4.View;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Android.Support.Design.Widget
{
    /// <summary>
    /// The drawer's menu (app:menu), one row per item.
    /// </summary>
    public class NavigationView : ViewGroup
    {
        public NavigationView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            var menu = Resources.App.Xml(((XmlAttributeSet)attrs).Id("menu"));
            foreach (var element in menu.Descendants().Where(e => e.Name.LocalName == "item"))
            {
                var a = new XmlAttributeSet(element);
                var item = new TextView(context) { Id = a.Id("id"), Text = a.Text("title") };
                item.Click += (sender, e) => NavigationItemSelected?.Invoke(this, new NavigationItemSelectedEventArgs(true, new MenuItem(item.Id)));
                AddView(item);
            }
        }

        public event EventHandler<NavigationItemSelectedEventArgs> NavigationItemSelected;

        internal int CheckedItem { get; private set; }

        /// <summary>
        /// Only the id is recorded, and no row is marked; the real NavigationView also shows that
        /// menu item as checked.
        /// </summary>
        public void SetCheckedItem(int id)
        {
            CheckedItem = id;
        }

        public class NavigationItemSelectedEventArgs : EventArgs
        {
            public NavigationItemSelectedEventArgs(bool handled, IMenuItem menuItem)
            {
                Handled = handled;
                MenuItem = menuItem;
            }

            public bool Handled { get; set; }

            public IMenuItem MenuItem { get; }
        }
    }

    /// <summary>
    /// One tab per page of its ViewPager; tapping a tab shows that page.
    /// </summary>
    public class TabLayout : ViewGroup
    {
        private ViewPager _viewPager;

        public TabLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        /// <summary>
        /// This reads the pager's current page, so it throws before SetupWithViewPager has run; the
        /// real TabLayout returns -1 when no tab is selected.
        /// </summary>
        public int SelectedTabPosition => _viewPager.CurrentItem;

        public void SetupWithViewPager(ViewPager viewPager)
        {
            _viewPager = viewPager;
            for (var i = 0; i < viewPager.Adapter.Count; i++)
            {
                var position = i;
                var tab = new TextView(Context) { Text = viewPager.Adapter.GetPageTitleFormatted(i).ToString() };
                tab.Click += (sender, e) => viewPager.CurrentItem = position;
                AddView(tab);
            }
        }
    }
}

// Stand-in for Android.Widget.LinearLayout, GridLayout, RelativeLayout and ProgressBar.
using Android.Content;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    public class LinearLayout : ViewGroup
    {
        public LinearLayout(Context context) : base(context)
        {
        }

        /// <summary>
        /// android:orientation is not read from the layout here, unlike LinearLayout, so
        /// Orientation stays Horizontal.
        /// </summary>
        public LinearLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public Orientation Orientation { get; set; }

        public new class LayoutParams : ViewGroup.LayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height)
            {
            }
        }
    }

    public class GridLayout : ViewGroup
    {
        public GridLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }
    }

    public class RelativeLayout : ViewGroup
    {
        public RelativeLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }
    }

    public class ProgressBar : View
    {
        public ProgressBar(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public int Progress { get; set; }
    }

    public enum Orientation
    {
        Horizontal = 0,
        Vertical = 1
    }
}

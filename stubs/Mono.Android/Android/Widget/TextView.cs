// Stand-in for Android.Widget.TextView, Button and ImageButton.
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    public class TextView : View
    {
        public TextView(Context context) : base(context)
        {
        }

        public TextView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Text = ((XmlAttributeSet)attrs).Text("text");
        }

        public string Text { get; set; }

        public int CurrentTextColor { get; private set; } = (int)Color.Black;

        public GravityFlags Gravity { get; set; }

        public float TextSize { get; set; }

        public void SetTextColor(Color color)
        {
            CurrentTextColor = (int)color;
        }

        /// <summary>
        /// Both size setters are no-ops here; the real TextView fixes its width or height in
        /// pixels.
        /// </summary>
        public void SetWidth(int pixels)
        {
        }

        public void SetHeight(int pixels)
        {
        }
    }

    public class Button : TextView
    {
        public Button(Context context) : base(context)
        {
        }

        public Button(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }
    }

    public class ImageButton : View
    {
        public ImageButton(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }
    }
}

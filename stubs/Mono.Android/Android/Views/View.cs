// Stand-in for Android.Views.View: a view's id, state, click and place in the tree.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
    public class View : Java.Lang.Object
    {
        private EventHandler _click;

        public View(Context context)
        {
            Context = context;
        }

        /// <summary>
        /// Takes the id, text and visibility a layout gives (see LayoutInflater).
        /// </summary>
        public View(Context context, IAttributeSet attrs) : this(context)
        {
            var a = (XmlAttributeSet)attrs;
            Id = a.Id("id");
            Visibility = a.Get("visibility") == "gone" ? ViewStates.Gone : a.Get("visibility") == "invisible" ? ViewStates.Invisible : ViewStates.Visible;
        }

        protected View(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public Context Context { get; }

        public int Id { get; set; }

        public ViewStates Visibility { get; set; }

        public bool Enabled { get; set; } = true;

        public bool Clickable { get; set; }

        public IViewParent Parent { get; internal set; }

        public ViewGroup.LayoutParams LayoutParameters { get; set; }

        public event EventHandler Click
        {
            add
            {
                _click += value;
                Clickable = true;
            }
            remove
            {
                _click -= value;
            }
        }

        public bool PerformClick()
        {
            _click?.Invoke(this, EventArgs.Empty);
            return _click != null;
        }

        /// <summary>
        /// This does nothing here; the real View sets its background drawable from the resource.
        /// </summary>
        public void SetBackgroundResource(int resid)
        {
        }

        /// <summary>
        /// Padding is ignored here and never stored; the real View keeps it and lays its content
        /// out inside it.
        /// </summary>
        public void SetPadding(int left, int top, int right, int bottom)
        {
        }

        public T FindViewById<T>(int id) where T : View
        {
            return (T)FindViewTraversal(id);
        }

        internal virtual View FindViewTraversal(int id)
        {
            return Id == id ? this : null;
        }

        /// <summary>
        /// The layout pass the device runs before it draws: lists and pagers create their children here.
        /// </summary>
        internal virtual void Layout()
        {
        }
    }

    public interface IViewParent : Android.Runtime.IJavaObject
    {
    }

    public enum ViewStates
    {
        Visible = 0,
        Invisible = 4,
        Gone = 8
    }

    [Flags]
    public enum GravityFlags
    {
        Left = 3,
        CenterHorizontal = 1
    }
}

// Stand-in for Android.Views.ViewGroup and ViewGroup.LayoutParams: a view holding child views.
using System.Collections.Generic;
using Android.Content;
using Android.Util;

namespace Android.Views
{
    public class ViewGroup : View, IViewParent
    {
        private readonly List<View> _children = new List<View>();

        public ViewGroup(Context context) : base(context)
        {
        }

        public ViewGroup(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public int ChildCount => _children.Count;

        public View GetChildAt(int index)
        {
            return _children[index];
        }

        public int IndexOfChild(View child)
        {
            return _children.IndexOf(child);
        }

        public void AddView(View child)
        {
            // A child that already has a parent is added again without complaint; the real
            // ViewGroup throws an IllegalStateException for it.
            _children.Add(child);
            child.Parent = this;
        }

        public void AddView(View child, LayoutParams @params)
        {
            child.LayoutParameters = @params;
            AddView(child);
        }

        public void RemoveView(View view)
        {
            _children.Remove(view);
            view.Parent = null;
        }

        public void RemoveAllViews()
        {
            while (ChildCount > 0)
            {
                RemoveView(_children[0]);
            }
        }

        internal override View FindViewTraversal(int id)
        {
            var found = base.FindViewTraversal(id);
            for (var i = 0; found == null && i < _children.Count; i++)
            {
                found = _children[i].FindViewTraversal(id);
            }
            return found;
        }

        internal override void Layout()
        {
            foreach (var child in _children.ToArray())
            {
                child.Layout();
            }
        }

        public class LayoutParams : Java.Lang.Object
        {
            public const int MatchParent = -1;
            public const int WrapContent = -2;

            public LayoutParams(int width, int height)
            {
                Width = width;
                Height = height;
            }

            public int Width { get; set; }

            public int Height { get; set; }
        }
    }
}

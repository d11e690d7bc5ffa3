// Stand-in for Android.Support.V7.Widget.RecyclerView, LinearLayoutManager and DividerItemDecoration: a list whose rows an adapter makes.
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Support.V7.Widget
{
    public class RecyclerView : ViewGroup
    {
        private readonly List<IOnChildAttachStateChangeListener> _listeners = new List<IOnChildAttachStateChangeListener>();
        private Adapter _adapter;
        private bool _changed;

        public RecyclerView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        /// <summary>
        /// The manager is ignored: Layout below lists every row whether or not one was set, while
        /// the real RecyclerView lays out nothing without a layout manager.
        /// </summary>
        public void SetLayoutManager(LayoutManager layout)
        {
        }

        public void SetAdapter(Adapter adapter)
        {
            _adapter = adapter;
            _changed = true;
        }

        public void AddItemDecoration(ItemDecoration decor)
        {
        }

        public void AddOnChildAttachStateChangeListener(IOnChildAttachStateChangeListener listener)
        {
            _listeners.Add(listener);
        }

        public int GetChildAdapterPosition(View child)
        {
            return IndexOfChild(child);
        }

        /// <summary>
        /// After a new adapter, detaches the old rows and creates, binds and attaches one row per item.
        /// </summary>
        internal override void Layout()
        {
            if (_changed)
            {
                _changed = false;
                while (ChildCount > 0)
                {
                    var row = GetChildAt(0);
                    RemoveView(row);
                    _listeners.ForEach(l => l.OnChildViewDetachedFromWindow(row));
                }
                // One holder is created per item, all at once; the real RecyclerView creates only
                // the rows that fit on screen and recycles them as it scrolls.
                for (var position = 0; position < _adapter.ItemCount; position++)
                {
                    var holder = _adapter.OnCreateViewHolder(this, 0);
                    _adapter.OnBindViewHolder(holder, position);
                    AddView(holder.ItemView);
                    _listeners.ForEach(l => l.OnChildViewAttachedToWindow(holder.ItemView));
                }
            }
            base.Layout();
        }

        public abstract class Adapter : Java.Lang.Object
        {
            public abstract int ItemCount { get; }

            public abstract ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType);

            public abstract void OnBindViewHolder(ViewHolder holder, int position);
        }

        public abstract class ViewHolder : Java.Lang.Object
        {
            protected ViewHolder(View itemView)
            {
                ItemView = itemView;
            }

            public View ItemView { get; }
        }

        public abstract class LayoutManager : Java.Lang.Object
        {
        }

        public abstract class ItemDecoration : Java.Lang.Object
        {
        }

        public interface IOnChildAttachStateChangeListener : IJavaObject
        {
            void OnChildViewAttachedToWindow(View view);

            void OnChildViewDetachedFromWindow(View view);
        }
    }

    public class LinearLayoutManager : RecyclerView.LayoutManager
    {
        public const int Vertical = 1;

        public LinearLayoutManager(Context context)
        {
        }

        public int Orientation { get; set; } = Vertical;
    }

    public class DividerItemDecoration : RecyclerView.ItemDecoration
    {
        public DividerItemDecoration(Context context, int orientation)
        {
        }
    }
}

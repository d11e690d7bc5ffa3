using System;
using Android.Support.V7.Widget;
using Android.Views;

namespace MusicalEarTrainer.Extensions
{
    /// <summary>
    /// Hands a tap on an attached row to the action, with that row's adapter position, and lets go
    /// of the row when it is detached.
    /// </summary>
    public class AttachStateChangeListener : Java.Lang.Object, RecyclerView.IOnChildAttachStateChangeListener
    {
        private readonly RecyclerView _recyclerView;
        private readonly Action<RecyclerView, int, View> _action;

        public AttachStateChangeListener(RecyclerView recyclerView, Action<RecyclerView, int, View> action)
        {
            _recyclerView = recyclerView;
            _action = action;
        }

        public void OnChildViewAttachedToWindow(View view)
        {
            view.Click += OnClick;
        }

        public void OnChildViewDetachedFromWindow(View view)
        {
            view.Click -= OnClick;
        }

        private void OnClick(object sender, EventArgs e)
        {
            var view = (View)sender;
            _action(_recyclerView, _recyclerView.GetChildAdapterPosition(view), view);
        }
    }
}

/*
 * Gives RecyclerView an item-click hook by registering an AttachStateChangeListener built from the
 * view and a callback taking the RecyclerView, a position and the child view.
 */
using System;
using Android.Support.V7.Widget;
using Android.Views;

namespace MusicalEarTrainer.Extensions
{
    public static class ExtensionMethods
    {
        public static void SetItemClickListener(this RecyclerView rv, Action<RecyclerView, int, View> action)
        {
            rv.AddOnChildAttachStateChangeListener(new AttachStateChangeListener(rv, action));
        }
    }
}

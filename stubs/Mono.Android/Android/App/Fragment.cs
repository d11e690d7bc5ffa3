// Stand-in for the framework Android.App.Fragment, FragmentManager and FragmentTransaction.
using System;
using System.Collections.Generic;
using Android.Content.Res;
using Android.OS;
using Android.Views;

namespace Android.App
{
    public class Fragment : Java.Lang.Object
    {
        public Activity Activity { get; internal set; }

        public Resources Resources => Activity.Resources;

        public virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            return null;
        }

        public virtual void OnResume()
        {
        }

        public virtual void OnPause()
        {
        }
    }

    /// <summary>
    /// The activity's fragments; a transaction runs on Commit and the lifecycle reaches them from the activity.
    /// </summary>
    public class FragmentManager : Java.Lang.Object
    {
        private readonly List<Fragment> _fragments = new List<Fragment>();

        private readonly Activity _activity;

        internal FragmentManager(Activity activity)
        {
            _activity = activity;
        }

        public FragmentTransaction BeginTransaction()
        {
            return new FragmentTransaction(this);
        }

        internal void Replace(int containerViewId, Fragment fragment)
        {
            var container = _activity.FindViewById<ViewGroup>(containerViewId);
            container.RemoveAllViews();
            // Fragments already in the list stay there and keep getting Dispatch calls, whereas
            // Android's replace removes the fragments already in the container.
            _fragments.Add(fragment);
            fragment.Activity = _activity;
            fragment.OnCreate(null);
            container.AddView(fragment.OnCreateView(LayoutInflater.From(_activity), container, null));
        }

        internal void Dispatch(Action<Fragment> step)
        {
            _fragments.ForEach(step);
        }
    }

    public class FragmentTransaction : Java.Lang.Object
    {
        private readonly FragmentManager _manager;
        private Action _action;

        internal FragmentTransaction(FragmentManager manager)
        {
            _manager = manager;
        }

        public FragmentTransaction Replace(int containerViewId, Fragment fragment)
        {
            _action = () => _manager.Replace(containerViewId, fragment);
            return this;
        }

        public int Commit()
        {
            // The stored replace runs at once, where Android schedules the commit on the main
            // thread and returns a negative number unless the transaction was added to the back
            // stack.
            _action();
            return 0;
        }
    }
}

// Stand-in for Android.App.Activity: one screen, its content view, lifecycle and (framework) fragments.
using System;
using System.Reflection;
using System.Threading;
using Android.Content;
using Android.Content.PM;
using Android.Media;
using Android.OS;
using Android.Views;

namespace Android.App
{
    public class Activity : Context
    {
        public Activity()
        {
            FragmentManager = new FragmentManager(this);
        }

        public Intent Intent { get; internal set; }

        public ScreenOrientation RequestedOrientation { get; set; }

        public Stream VolumeControlStream { get; set; }

        public bool IsFinishing { get; private set; }

        public FragmentManager FragmentManager { get; }

        /// <summary>
        /// The root of the inflated content view.
        /// </summary>
        internal View ContentView { get; private set; }

        /// <summary>
        /// The open dialog's window, drawn over the content.
        /// </summary>
        internal DialogView Dialog { get; set; }

        internal ActivityAttribute Attribute => GetType().GetCustomAttribute<ActivityAttribute>();

        internal override string ThemeStyle => Attribute.Theme;

        public void SetContentView(int layoutResID)
        {
            ContentView = LayoutInflater.From(this).Inflate(layoutResID, null, false);
        }

        public T FindViewById<T>(int id) where T : View
        {
            // In this stub, calling it before SetContentView throws a NullReferenceException,
            // whereas Android returns null.
            return ContentView.FindViewById<T>(id);
        }

        public void RunOnUiThread(Action action)
        {
            if (SynchronizationContext.Current == Application.SynchronizationContext)
            {
                action();
            }
            else
            {
                Application.SynchronizationContext.Post(_ => action(), null);
            }
        }

        public virtual void Finish()
        {
            IsFinishing = true;
            ActivityThread.Finish(this);
        }

        public virtual void OnBackPressed()
        {
            // The stub only finishes. Android's Activity first pops the fragment back stack and
            // finishes only when that stack is empty.
            Finish();
        }

        public virtual bool OnOptionsItemSelected(IMenuItem item)
        {
            return false;
        }

        public virtual void OnCreate(Bundle savedInstanceState, PersistableBundle persistentState)
        {
            OnCreate(savedInstanceState);
        }

        protected virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        protected virtual void OnStart()
        {
        }

        protected virtual void OnRestart()
        {
        }

        protected virtual void OnResume()
        {
        }

        protected virtual void OnPause()
        {
        }

        protected virtual void OnStop()
        {
        }

        protected virtual void OnDestroy()
        {
        }

        internal void PerformCreate(Intent intent)
        {
            Intent = intent;
            // Saved state is always null here, so the stub never restores state the way Android
            // does for a recreated activity.
            OnCreate(null);
            OnStart();
        }

        internal void PerformRestart()
        {
            OnRestart();
            OnStart();
        }

        internal void PerformResume()
        {
            OnResume();
            FragmentManager.Dispatch(f => f.OnResume());
        }

        internal void PerformPause()
        {
            FragmentManager.Dispatch(f => f.OnPause());
            OnPause();
        }

        internal void PerformStop()
        {
            OnStop();
        }

        internal void PerformDestroy()
        {
            OnDestroy();
        }
    }
}

// Stand-in for Android.App.Application: the app's process-wide context, created before any activity.
using System;
using System.Threading;
using Android.Content;
using Android.Runtime;

namespace Android.App
{
    public class Application : Context
    {
        protected Application(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            Context = this;
        }

        public static Context Context { get; private set; }

        /// <summary>
        /// The UI thread's context; RunOnUiThread posts to it.
        /// </summary>
        public static SynchronizationContext SynchronizationContext { get; internal set; }

        public virtual void OnCreate()
        {
        }
    }
}

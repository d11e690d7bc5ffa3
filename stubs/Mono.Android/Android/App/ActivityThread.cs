// Stand-in for the system side of android.app.ActivityThread: the device fills these in and runs the activities.
using System;
using Android.Content;

namespace Android.App
{
    internal static class ActivityThread
    {
        /// <summary>
        /// Asks the device to start the intent's activity (after the current message).
        /// </summary>
        internal static Action<Intent> StartActivity;

        /// <summary>
        /// Asks the device to take a finishing activity off the stack.
        /// </summary>
        internal static Action<Activity> Finish;

        internal static string PackageName;
    }
}

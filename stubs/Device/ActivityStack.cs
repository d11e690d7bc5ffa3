// Stand-in for Android's activity manager: the back stack and the lifecycle calls it makes.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;

namespace Device
{
    internal sealed class ActivityStack
    {
        private readonly List<Activity> _stack = new List<Activity>();
        private readonly Queue<Intent> _pending = new Queue<Intent>();
        private readonly Looper _looper;

        internal ActivityStack(Looper looper)
        {
            _looper = looper;
            ActivityThread.StartActivity = intent =>
            {
                _pending.Enqueue(intent);
                _looper.Post(_ => Settle(), null);
            };
            ActivityThread.Finish = activity => _looper.Post(_ => Settle(), null);
        }

        internal Activity Top => _stack.LastOrDefault();

        /// <summary>
        /// Starts a pending activity over the top one (pausing, then stopping it; a NoHistory one goes),
        /// or takes a finishing top off and brings back the one under it; then destroys finished ones.
        /// </summary>
        private void Settle()
        {
            var top = Top;
            if (_pending.Count > 0)
            {
                var intent = _pending.Dequeue();
                top?.PerformPause();
                var next = (Activity)Activator.CreateInstance(intent.Component);
                _stack.Add(next);
                next.PerformCreate(intent);
                next.PerformResume();
                top?.PerformStop();
                if (top != null && top.Attribute.NoHistory)
                {
                    Destroy(top);
                }
            }
            else if (top != null && top.IsFinishing)
            {
                top.PerformPause();
                _stack.Remove(top);
                Top?.PerformRestart();
                Top?.PerformResume();
                top.PerformStop();
                top.PerformDestroy();
            }
            _stack.Where(a => a.IsFinishing && a != Top).ToList().ForEach(Destroy);
        }

        private void Destroy(Activity activity)
        {
            _stack.Remove(activity);
            activity.PerformDestroy();
        }
    }
}

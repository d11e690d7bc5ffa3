// Stand-in for the phone's main thread: one message queue, run by the UI thread, that posts and awaits come back to.
using System;
using System.Collections.Concurrent;
using System.Threading;

namespace Device
{
    internal sealed class Looper : SynchronizationContext
    {
        private readonly BlockingCollection<Action> _queue = new BlockingCollection<Action>();

        public override void Post(SendOrPostCallback d, object state)
        {
            _queue.Add(() => d(state));
        }

        public override SynchronizationContext CreateCopy()
        {
            return this;
        }

        /// <summary>
        /// Runs the messages that are, or come, due within the given time.
        /// </summary>
        internal void Pump(int milliseconds)
        {
            var end = DateTime.UtcNow.AddMilliseconds(milliseconds);
            for (var left = end - DateTime.UtcNow; left > TimeSpan.Zero; left = end - DateTime.UtcNow)
            {
                if (_queue.TryTake(out var message, left))
                {
                    message();
                }
            }
        }
    }
}

// Stand-in for Android.Media.SoundPool: loads samples in the background and "plays" them by printing the tone.
// A sample takes DEVICE_LOAD_MS ms to load (none if unset), as on a phone, one after another.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Android.Content.Res;

namespace Android.Media
{
    public class SoundPool : Java.Lang.Object
    {
        private readonly Dictionary<int, string> _loaded = new Dictionary<int, string>();
        private readonly HashSet<int> _active = new HashSet<int>();
        private int _lastSampleId;
        private int _lastStreamId;
        private static readonly int LoadTime = int.TryParse(System.Environment.GetEnvironmentVariable("DEVICE_LOAD_MS"), out var time) ? time : 0;
        private Task _loading = Task.CompletedTask;

        /// <summary>
        /// All arguments are ignored, so no maxStreams cap limits how many streams Play starts.
        /// </summary>
        public SoundPool(int maxStreams, Stream streamType, int srcQuality)
        {
        }

        public event EventHandler<LoadCompleteEventArgs> LoadComplete;

        public int Load(AssetFileDescriptor afd, int priority)
        {
            int sampleId;
            lock (_loaded)
            {
                sampleId = ++_lastSampleId;
            }
            _loading = _loading.ContinueWith(_ =>
            {
                Thread.Sleep(LoadTime);
                lock (_loaded)
                {
                    _loaded[sampleId] = Path.GetFileNameWithoutExtension(afd.FileName);
                }
                // Raised on a thread-pool thread, where Android delivers it on a looper thread.
                LoadComplete?.Invoke(this, new LoadCompleteEventArgs(sampleId, 0));
            });
            return sampleId;
        }

        /// <summary>
        /// Prints the sample's tone, e.g. "♪ A4"; gives 0 when the sample is not loaded.
        /// </summary>
        public int Play(int soundID, float leftVolume, float rightVolume, int priority, int loop, float rate)
        {
            lock (_loaded)
            {
                if (!_loaded.TryGetValue(soundID, out var tone))
                {
                    return 0;
                }
                Console.WriteLine("♪ " + tone);
                _active.Add(++_lastStreamId);
                return _lastStreamId;
            }
        }

        public void Stop(int streamID)
        {
            lock (_loaded)
            {
                _active.Remove(streamID);
            }
        }

        public void AutoPause()
        {
            lock (_loaded)
            {
                // Streams are dropped rather than paused, so there is no resuming them as
                // Android's AutoResume does.
                _active.Clear();
            }
        }

        public class LoadCompleteEventArgs : EventArgs
        {
            public LoadCompleteEventArgs(int sampleId, int status)
            {
                SampleId = sampleId;
                Status = status;
            }

            public int SampleId { get; }

            public int Status { get; }
        }
    }

    public enum Stream
    {
        Music = 3
    }
}

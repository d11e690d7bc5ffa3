using System.Threading;
using System.Threading.Tasks;
using Android.Media;
using MusicalEarTrainer.Models.Enums;

namespace MusicalEarTrainer.Services
{
    /// <summary>
    /// Plays tones by index from one sample per tone, loaded once into a SoundPool.
    /// </summary>
    public class SoundPlayerService
    {
        private static SoundPlayerService _player;
        private readonly SoundPool _soundPool;
        private readonly int[] _sampleIds;
        private CancellationTokenSource _playing = new CancellationTokenSource();
        private int _loadedTonesCount;

        public static SoundPlayerService Player
        {
            get
            {
                if (_player == null)
                {
                    _player = new SoundPlayerService();
                }
                return _player;
            }
        }

        /// <summary>
        /// Counts the samples whose load has completed; TrainingActivity shows progress from it.
        /// </summary>
        public int LoadedTonesCount => _loadedTonesCount;

        /// <summary>
        /// Loading runs in the background; App.MainContext must be set before the first use.
        /// </summary>
        private SoundPlayerService()
        {
            _soundPool = new SoundPool(10, Stream.Music, 0);
            _soundPool.LoadComplete += (sender, e) => Interlocked.Increment(ref _loadedTonesCount);
            _sampleIds = new int[TonesList.TonesSorted.Count];
            for (var i = 0; i < _sampleIds.Length; i++)
            {
                _sampleIds[i] = _soundPool.Load(App.MainContext.Assets.OpenFd($"Tones/{TonesList.TonesSorted[i]}.mp3"), 1);
            }
        }

        /// <summary>
        /// Plays each tone as an offset from startingNote, up for Ascending and down for
        /// Descending. A chord's tones sound together, others one after another toneLength ms
        /// apart; each sounds for duration ms.
        /// </summary>
        public void Play(int[] tones, int startingNote, SoundType soundType, SoundDirection direction, int toneLength, int duration)
        {
            var token = _playing.Token;
            Task.Run(async () =>
            {
                foreach (var tone in tones)
                {
                    var note = direction == SoundDirection.Ascending ? startingNote + tone : startingNote - tone;
                    var streamId = _soundPool.Play(_sampleIds[note], 1, 1, 1, 0, 1);
                    Task.Delay(duration, token).ContinueWith(t => _soundPool.Stop(streamId));
                    if (soundType != SoundType.Chord)
                    {
                        await Task.Delay(toneLength, token);
                    }
                }
            }, token);
        }

        /// <summary>
        /// Stops what sounds now and the tones still to come.
        /// </summary>
        public void PauseAll()
        {
            var playing = _playing;
            _playing = new CancellationTokenSource();
            playing.Cancel();
            _soundPool.AutoPause();
        }
    }
}

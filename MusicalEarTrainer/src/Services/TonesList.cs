using System.Collections.Generic;
using System.Linq;
using MusicalEarTrainer.Repositories;

namespace MusicalEarTrainer.Services
{
    /// <summary>
    /// The tone names, one per tone index. Index 3 is A0 and every twelfth index after it an A, so
    /// A4 stands at 51.
    /// </summary>
    public static class TonesList
    {
        private static readonly string[] Names = { "C", "C#", "D", "D#", "E", "F", "F#", "G", "G#", "A", "A#", "B" };

        /// <summary>
        /// LOWEST_TONE to HIGHEST_TONE in rising semitones, from F#0 to A7.
        /// </summary>
        public static readonly List<string> TonesSorted = Enumerable
            .Range(Constants.LOWEST_TONE, Constants.HIGHEST_TONE - Constants.LOWEST_TONE + 1)
            .Select(i => Names[(i + 6) % 12] + (i + 6) / 12)
            .ToList();
    }
}

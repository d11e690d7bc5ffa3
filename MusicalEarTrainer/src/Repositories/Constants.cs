/*
 * Shared numeric settings: limits on tone indices, default and range bar tone bounds, a default
 * question count, and sound timings.
 */
namespace MusicalEarTrainer.Repositories
{
    public static class Constants
    {
        /// <summary>
        /// Durations are in milliseconds; three tones at 500 fill 1500.
        /// </summary>
        public const int SOUND_DURATION = 1500;
        public const int TONE_LENGTH = 500;

        public const int LOWEST_TONE = 0;
        public const int HIGHEST_TONE = 87;

        /// <summary>
        /// The default bounds lie inside the range bar bounds, and those lie inside the full tone
        /// range.
        /// </summary>
        public const int LOWEST_DEFAULT_TONE = 27;
        public const int HIGHEST_DEFAULT_TONE = 50;

        public const int RANGEBAR_TONE_START = 15;
        public const int RANGEBAR_TONE_END = 63;

        public const int QUESTION_COUNT_DEFAULT = 10;
    }
}

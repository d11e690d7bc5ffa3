// Stand-in for Android.Graphics.Color: an ARGB colour.
using System;

namespace Android.Graphics
{
    public struct Color
    {
        private readonly int _argb;

        public Color(int argb)
        {
            _argb = argb;
        }

        public static Color Black => new Color(unchecked((int)0xFF000000));

        public static Color Red => new Color(unchecked((int)0xFFFF0000));

        public static Color DeepPink => new Color(unchecked((int)0xFFFF1493));

        /// <summary>
        /// Parses "#RRGGBB" or "#AARRGGBB".
        /// </summary>
        public static Color ParseColor(string colorString)
        {
            // Only hex forms are read here; Android also accepts colour names such as "red".
            var argb = Convert.ToUInt32(colorString.Substring(1), 16);
            return new Color(unchecked((int)(colorString.Length == 7 ? argb | 0xFF000000 : argb)));
        }

        public static explicit operator int(Color color)
        {
            return color._argb;
        }
    }
}

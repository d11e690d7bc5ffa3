// Stand-in for Android.OS.Bundle and PersistableBundle: a map of keyed values.
using System.Collections.Generic;

namespace Android.OS
{
    public class Bundle : Java.Lang.Object
    {
        private readonly Dictionary<string, object> _map = new Dictionary<string, object>();

        public void PutInt(string key, int value)
        {
            _map[key] = value;
        }

        public void PutString(string key, string value)
        {
            _map[key] = value;
        }

        public void PutAll(Bundle bundle)
        {
            foreach (var pair in bundle._map)
            {
                _map[pair.Key] = pair.Value;
            }
        }

        public int GetInt(string key, int defaultValue)
        {
            // A key holding a non-int value throws here, where Android's Bundle logs a warning and
            // returns the default.
            return _map.TryGetValue(key, out var value) ? (int)value : defaultValue;
        }

        public string GetString(string key)
        {
            return _map.TryGetValue(key, out var value) ? (string)value : null;
        }
    }

    public sealed class PersistableBundle : Java.Lang.Object
    {
    }
}

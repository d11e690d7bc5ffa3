// Stand-in for Android.Content.Intent: the activity to start and its extras.
using System;
using Android.OS;

namespace Android.Content
{
    public class Intent : Java.Lang.Object
    {
        private readonly Bundle _extras = new Bundle();

        /// <summary>
        /// Only the type is kept; the context, which Android uses for the component's package, is
        /// ignored.
        /// </summary>
        public Intent(Context packageContext, Type type)
        {
            Component = type;
        }

        /// <summary>
        /// The activity class to start.
        /// </summary>
        internal Type Component { get; }

        public Intent PutExtra(string name, int value)
        {
            _extras.PutInt(name, value);
            return this;
        }

        public Intent PutExtra(string name, string value)
        {
            _extras.PutString(name, value);
            return this;
        }

        public Intent PutExtras(Bundle extras)
        {
            _extras.PutAll(extras);
            return this;
        }

        public int GetIntExtra(string name, int defaultValue)
        {
            return _extras.GetInt(name, defaultValue);
        }

        public string GetStringExtra(string name)
        {
            return _extras.GetString(name);
        }
    }
}

// Stand-in for Android.Content.Context: resources, assets, theme and starting activities.
using System;
using Android.App;
using Android.Content.Res;
using Android.Runtime;

namespace Android.Content
{
    public abstract class Context : Java.Lang.Object
    {
        private static readonly AssetManager _assets = new AssetManager();

        protected Context()
        {
        }

        protected Context(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public Resources Resources => Resources.App;

        public AssetManager Assets => _assets;

        public string PackageName => ActivityThread.PackageName;

        /// <summary>
        /// Each read builds a new Theme object, while Android's Context hands back the same theme
        /// instance every time.
        /// </summary>
        public Resources.Theme Theme => new Resources.Theme(ThemeStyle);

        /// <summary>
        /// The "@style/..." reference of this context's theme.
        /// </summary>
        internal virtual string ThemeStyle => null;

        public virtual void StartActivity(Intent intent)
        {
            ActivityThread.StartActivity(intent);
        }
    }
}

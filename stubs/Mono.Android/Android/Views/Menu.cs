// Stand-in for Android.Views.IMenuItem: an item of a menu or the toolbar's home button.
namespace Android.Views
{
    public interface IMenuItem : Android.Runtime.IJavaObject
    {
        int ItemId { get; }
    }

    internal class MenuItem : Java.Lang.Object, IMenuItem
    {
        internal MenuItem(int itemId)
        {
            ItemId = itemId;
        }

        public int ItemId { get; }
    }
}

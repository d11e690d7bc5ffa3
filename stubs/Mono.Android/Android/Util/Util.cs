// Stand-in for Android.Util: IAttributeSet, TypedValue and DisplayMetrics.
namespace Android.Util
{
    public interface IAttributeSet : Android.Runtime.IJavaObject
    {
    }

    public class TypedValue : Java.Lang.Object
    {
        public int ResourceId { get; set; }
    }

    public class DisplayMetrics : Java.Lang.Object
    {
        /// <summary>
        /// 2 here; a new Android DisplayMetrics starts at 0.
        /// </summary>
        public float Density { get; set; } = 2f;
    }
}

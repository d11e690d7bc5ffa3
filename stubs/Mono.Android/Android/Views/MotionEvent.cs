// Stand-in for Android.Views.MotionEvent: a touch at a point, as the device delivers it to a view.
namespace Android.Views
{
    public sealed class MotionEvent : Java.Lang.Object
    {
        private float _x;

        public MotionEventActions Action { get; private set; }

        public static MotionEvent Obtain(long downTime, long eventTime, MotionEventActions action, float x, float y, int metaState)
        {
            return new MotionEvent { Action = action, _x = x };
        }

        public float GetX()
        {
            return _x;
        }
    }

    public enum MotionEventActions
    {
        Down = 0,
        Up = 1,
        Move = 2
    }
}

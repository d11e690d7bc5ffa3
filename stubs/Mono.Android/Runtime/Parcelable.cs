// Stand-in for Android.OS.IParcelable (Mono.Android) and its invoker, which wraps a Java-side Parcelable.
using System;
using Android.Runtime;

namespace Android.OS
{
    [Register("android/os/Parcelable", "", "Android.OS.IParcelableInvoker")]
    public interface IParcelable : IJavaObject
    {
    }

    [Register("android/os/Parcelable", DoNotGenerateAcw = true)]
    internal sealed class IParcelableInvoker : Java.Lang.Object, IParcelable
    {
        public IParcelableInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
    }
}

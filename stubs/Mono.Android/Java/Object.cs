// Stand-in for Java.Lang.Object: a managed peer of an object on the Java side (see Android.Runtime.JNIEnv).
using System;
using System.Reflection;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    [Register("java/lang/Object", DoNotGenerateAcw = true)]
    public class Object : IJavaObject
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Object", typeof(Object));

        /// <summary>An object made from managed code is its own Java peer.</summary>
        public Object()
        {
            SetHandle(JNIEnv.NewHandle(), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>Binds to an object on the Java side; a zero handle stays unbound until SetHandle.</summary>
        public Object(IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle != IntPtr.Zero)
            {
                SetHandle(handle, transfer);
            }
        }

        public IntPtr Handle { get; private set; }

        public virtual JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected virtual IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected virtual Type ThresholdType
        {
            get { return typeof(Object); }
        }

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            Handle = value;
            JNIEnv.SetPeer(value, this);
        }

        public void Dispose()
        {
            Dispose(true);
        }

        protected virtual void Dispose(bool disposing)
        {
        }

        /// <summary>The Java-side object's text (a Java string's is the string itself).</summary>
        public override string ToString()
        {
            object java = JNIEnv.Lookup(Handle);
            return java == null || java == this ? base.ToString() : java.ToString();
        }

        /// <summary>
        /// The managed peer of a handle: the registered one if it is a T, else a new T bound to the handle; an
        /// interface's T is the invoker named by the third argument of its [Register].
        /// </summary>
        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
        {
            if (handle == IntPtr.Zero)
            {
                return null;
            }
            T peer = JNIEnv.GetPeer(handle) as T;
            if (peer != null)
            {
                return peer;
            }
            Type type = typeof(T);
            if (type.IsInterface)
            {
                type = type.Assembly.GetType(type.GetCustomAttribute<RegisterAttribute>().Connector.Replace('/', '+'));
            }
            BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DoNotWrapExceptions;
            return (T)Activator.CreateInstance(type, flags, null, new object[] { handle, transfer }, null);
        }

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
        {
            return GetObject<T>(handle, transfer);
        }

        public static implicit operator Object(int value)
        {
            return new Object(JNIEnv.ToHandle(value), JniHandleOwnership.TransferLocalRef);
        }

        public static implicit operator Object(bool value)
        {
            return new Object(JNIEnv.ToHandle(value), JniHandleOwnership.TransferLocalRef);
        }

        public static implicit operator Object(string value)
        {
            return value == null ? null : new String(value);
        }

        public static explicit operator int(Object value)
        {
            return Convert.ToInt32(JNIEnv.Lookup(value.Handle));
        }

        public static explicit operator bool(Object value)
        {
            return Convert.ToBoolean(JNIEnv.Lookup(value.Handle));
        }

        public static explicit operator string(Object value)
        {
            return value == null ? null : value.ToString();
        }
    }
}

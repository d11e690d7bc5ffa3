// Stand-in for Java.Interop's JniPeerMembers, JniInstanceMethods, JniType, JniObjectReference and JniArgumentValue, and Android.Runtime.XAPeerMembers.
using System;
using System.Runtime.InteropServices;
using Android.Runtime;

namespace Java.Interop
{
    /// <summary>
    /// The members of one Java class, named by its JNI name, as the binding's generated code reaches them.
    /// </summary>
    public class JniPeerMembers
    {
        public JniPeerMembers(string jniPeerTypeName, Type managedPeerType)
        {
            ManagedPeerType = managedPeerType;
            JniPeerType = new JniType(jniPeerTypeName);
            InstanceMethods = new JniInstanceMethods(jniPeerTypeName);
        }

        public Type ManagedPeerType { get; }
        public JniType JniPeerType { get; }
        public JniInstanceMethods InstanceMethods { get; }
    }

    public sealed class JniType
    {
        public JniType(string classname)
        {
            PeerReference = new JniObjectReference(JNIEnv.FindClass(classname));
        }

        public JniObjectReference PeerReference { get; }
    }

    public struct JniObjectReference
    {
        public JniObjectReference(IntPtr handle)
        {
            Handle = handle;
        }

        public IntPtr Handle { get; }
    }

    /// <summary>
    /// Creates objects of the class and calls its methods, given as "name.signature", through JNIEnv.
    /// </summary>
    public sealed unsafe class JniInstanceMethods
    {
        private readonly string _jniClassName;

        internal JniInstanceMethods(string jniClassName)
        {
            _jniClassName = jniClassName;
        }

        /// <summary>Allocates an object of this class (a managed subclass gets one too: there are no ACWs here).</summary>
        public JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgumentValue* parameters)
        {
            // The arguments are not used here; they reach the constructor only in
            // FinishCreateInstance.
            return new JniObjectReference(JNIEnv.StartCreateInstance(_jniClassName, constructorSignature));
        }

        public void FinishCreateInstance(string constructorSignature, IJavaObject self, JniArgumentValue* parameters)
        {
            JNIEnv.FinishCreateInstance(self.Handle, constructorSignature, (JValue*)parameters);
        }

        public void InvokeVirtualVoidMethod(string encodedMember, IJavaObject self, JniArgumentValue* parameters)
        {
            JNIEnv.Call(self.Handle, encodedMember, (JValue*)parameters);
        }

        public bool InvokeVirtualBooleanMethod(string encodedMember, IJavaObject self, JniArgumentValue* parameters)
        {
            return (bool)JNIEnv.Call(self.Handle, encodedMember, (JValue*)parameters);
        }

        public int InvokeVirtualInt32Method(string encodedMember, IJavaObject self, JniArgumentValue* parameters)
        {
            return (int)JNIEnv.Call(self.Handle, encodedMember, (JValue*)parameters);
        }

        public float InvokeVirtualSingleMethod(string encodedMember, IJavaObject self, JniArgumentValue* parameters)
        {
            return (float)JNIEnv.Call(self.Handle, encodedMember, (JValue*)parameters);
        }

        public double InvokeVirtualDoubleMethod(string encodedMember, IJavaObject self, JniArgumentValue* parameters)
        {
            return (double)JNIEnv.Call(self.Handle, encodedMember, (JValue*)parameters);
        }

        public JniObjectReference InvokeVirtualObjectMethod(string encodedMember, IJavaObject self, JniArgumentValue* parameters)
        {
            return new JniObjectReference((IntPtr)JNIEnv.Call(self.Handle, encodedMember, (JValue*)parameters));
        }
    }

    /// <summary>One argument of a generated call; laid out as Android.Runtime.JValue.</summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct JniArgumentValue
    {
        /// <summary>
        /// Only bool, int, float and pointer arguments can be made here; the real struct also has
        /// constructors for sbyte, char, short, long and double, and takes a JniObjectReference
        /// where this one takes an IntPtr.
        /// </summary>
        [FieldOffset(0)] private bool _z;
        [FieldOffset(0)] private int _i;
        [FieldOffset(0)] private float _f;
        [FieldOffset(0)] private IntPtr _l;

        public JniArgumentValue(bool value) : this()
        {
            _z = value;
        }

        public JniArgumentValue(int value) : this()
        {
            _i = value;
        }

        public JniArgumentValue(float value) : this()
        {
            _f = value;
        }

        public JniArgumentValue(IntPtr value) : this()
        {
            _l = value;
        }
    }
}

namespace Android.Runtime
{
    public class XAPeerMembers : Java.Interop.JniPeerMembers
    {
        public XAPeerMembers(string jniPeerTypeName, Type managedPeerType) : base(jniPeerTypeName, managedPeerType)
        {
        }
    }
}

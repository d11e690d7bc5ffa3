// Stand-in for Android.Runtime.JNIEnv, JValue and JNINativeWrapper (Mono.Android): the "Java side" as a handle table.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;

[assembly: InternalsVisibleTo("com.dranomex.rangebar")]

namespace Android.Runtime
{
    /// <summary>
    /// Handles name Java-side objects (plain objects of the assembly named after their Java package), Java strings
    /// and managed peers. Calls reach a Java-side object by its Java method name and signature; a call on a managed
    /// peer goes, as in Xamarin, through the connector of the method's [Register]. Java-side methods take and return
    /// primitives and handles. No reference counting: a handle lives as long as the process.
    /// </summary>
    public static class JNIEnv
    {
        private static readonly Dictionary<IntPtr, object> _objects = new Dictionary<IntPtr, object>();
        private static readonly Dictionary<object, IntPtr> _handles = new Dictionary<object, IntPtr>();
        private static readonly Dictionary<IntPtr, Java.Lang.Object> _peers = new Dictionary<IntPtr, Java.Lang.Object>();
        /// <summary>Class names and "name.signature" of methods; an id is the index plus one.</summary>
        private static readonly List<string> _names = new List<string>();
        private static long _lastHandle;

        internal static IntPtr NewHandle()
        {
            lock (_objects)
            {
                return new IntPtr(++_lastHandle);
            }
        }

        /// <summary>The Java-side object of a handle; a managed peer with no Java-side object is its own.</summary>
        internal static object Lookup(IntPtr handle)
        {
            lock (_objects)
            {
                object value;
                _objects.TryGetValue(handle, out value);
                return value;
            }
        }

        /// <summary>The handle of a Java-side object or string, made on first use; a managed peer's own handle.</summary>
        internal static IntPtr ToHandle(object value)
        {
            Java.Lang.Object peer = value as Java.Lang.Object;
            if (value == null || peer != null)
            {
                return peer == null ? IntPtr.Zero : peer.Handle;
            }
            lock (_objects)
            {
                IntPtr handle;
                if (!_handles.TryGetValue(value, out handle))
                {
                    handle = NewHandle();
                    _objects[handle] = value;
                    _handles[value] = handle;
                }
                return handle;
            }
        }

        internal static void SetPeer(IntPtr handle, Java.Lang.Object peer)
        {
            lock (_objects)
            {
                _peers[handle] = peer;
                if (!_objects.ContainsKey(handle))
                {
                    _objects[handle] = peer;
                }
            }
        }

        internal static Java.Lang.Object GetPeer(IntPtr handle)
        {
            lock (_objects)
            {
                Java.Lang.Object peer;
                _peers.TryGetValue(handle, out peer);
                return peer;
            }
        }

        /// <summary>Allocates an object of the Java class; a class with no Java-side type is an ACW, whose object is
        /// the managed peer that binds to the returned handle.</summary>
        public static IntPtr StartCreateInstance(string jniClassName, string jniCtorSignature, params JValue[] constructorParameters)
        {
            int slash = jniClassName.LastIndexOf('/');
            Type type;
            try
            {
                type = Assembly.Load(jniClassName.Substring(0, slash).Replace('/', '.'))
                    .GetType(jniClassName.Replace('/', '.').Replace('$', '+'));
            }
            catch (FileNotFoundException)
            {
                type = null;
            }
            return type == null ? NewHandle() : ToHandle(RuntimeHelpers.GetUninitializedObject(type));
        }

        /// <summary>Runs the Java constructor that matches the signature on the allocated object.</summary>
        public static unsafe void FinishCreateInstance(IntPtr instance, string jniCtorSignature, JValue* constructorParameters)
        {
            object target = Lookup(instance);
            if (!(target is Java.Lang.Object))
            {
                ConstructorInfo ctor = target.GetType().GetConstructors().First(c => Shape(c) == Shape(jniCtorSignature));
                Invoke(ctor, target, Values(jniCtorSignature, constructorParameters));
            }
        }

        public static unsafe void FinishCreateInstance(IntPtr instance, string jniCtorSignature, params JValue[] constructorParameters)
        {
            fixed (JValue* parameters = constructorParameters)
            {
                FinishCreateInstance(instance, jniCtorSignature, parameters);
            }
        }

        /// <summary>Calls "name.signature" on the object of the handle (see the class summary).</summary>
        internal static unsafe object Call(IntPtr handle, string member, JValue* parameters)
        {
            object target = Lookup(handle);
            string name = member.Substring(0, member.IndexOf('.'));
            string signature = member.Substring(name.Length + 1);
            object[] values = Values(signature, parameters);
            if (!(target is Java.Lang.Object))
            {
                MethodInfo method = target.GetType().GetMethods().First(m => m.Name == name && Shape(m) == Shape(signature));
                return Invoke(method, target, values);
            }
            Type type = target.GetType();
            var registered = type.GetInterfaces().Append(type)
                .SelectMany(t => t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                .Select(m => new { Method = m, Register = m.GetCustomAttribute<RegisterAttribute>() })
                .First(r => r.Register != null && r.Register.Name == name && r.Register.Signature == signature);
            string[] connector = registered.Register.Connector.Split(':');
            Type declaring = connector.Length > 1
                ? Type.GetType(connector[1].Replace('/', '+'), true)
                : registered.Method.GetBaseDefinition().DeclaringType;
            Delegate handler = (Delegate)declaring
                .GetMethod(connector[0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
                .Invoke(null, null);
            return Invoke(handler.Method, handler.Target, new object[] { IntPtr.Zero, handle }.Concat(values).ToArray());
        }

        private static object Invoke(MethodBase method, object target, object[] values)
        {
            return method.Invoke(target, BindingFlags.DoNotWrapExceptions, null, values, null);
        }

        private static unsafe object[] Values(string signature, JValue* parameters)
        {
            string kinds = Shape(signature);
            kinds = kinds.Substring(1, kinds.IndexOf(')') - 1);
            object[] values = new object[kinds.Length];
            for (int i = 0; i < kinds.Length; i++)
            {
                JValue value = parameters[i];
                values[i] = kinds[i] == 'I' ? value.i : kinds[i] == 'F' ? value.f : kinds[i] == 'Z' ? value.z : (object)value.l;
            }
            return values;
        }

        /// <summary>A signature with every reference type written "L", e.g. "(LI)V".</summary>
        private static string Shape(string signature)
        {
            return Regex.Replace(signature, "L[^;]*;", "L");
        }

        private static string Shape(MethodBase method)
        {
            MethodInfo info = method as MethodInfo;
            return "(" + string.Concat(method.GetParameters().Select(p => Kind(p.ParameterType))) + ")"
                + Kind(info == null ? typeof(void) : info.ReturnType);
        }

        private static char Kind(Type type)
        {
            int index = Array.IndexOf(new[] { typeof(int), typeof(float), typeof(bool), typeof(double), typeof(void) }, type);
            return index < 0 ? 'L' : "IFZDV"[index];
        }

        /// <summary>The Java names an object is an instance of: the [Register] names of a managed peer's types and
        /// interfaces, or the type names of a Java-side object.</summary>
        private static IEnumerable<string> JavaNames(IntPtr handle)
        {
            object target = Lookup(handle);
            Type type = target.GetType();
            List<Type> types = new List<Type>();
            for (Type t = type; t != null; t = t.BaseType)
            {
                types.Add(t);
            }
            types.AddRange(type.GetInterfaces());
            return target is Java.Lang.Object
                ? types.Select(t => t.GetCustomAttribute<RegisterAttribute>(false)).Where(r => r != null).Select(r => r.Name)
                : types.Select(t => t.FullName.Replace('.', '/').Replace('+', '$'));
        }

        private static IntPtr Id(string name)
        {
            lock (_names)
            {
                int index = _names.IndexOf(name);
                if (index < 0)
                {
                    _names.Add(name);
                    index = _names.Count - 1;
                }
                return new IntPtr(index + 1);
            }
        }

        private static string NameOf(IntPtr id)
        {
            lock (_names)
            {
                return _names[(int)id - 1];
            }
        }

        public static IntPtr FindClass(string classname)
        {
            return Id(classname);
        }

        public static IntPtr GetObjectClass(IntPtr jobject)
        {
            return Id(GetClassNameFromInstance(jobject));
        }

        public static string GetClassNameFromInstance(IntPtr jobject)
        {
            return JavaNames(jobject).First();
        }

        public static bool IsInstanceOf(IntPtr jobject, IntPtr jclass)
        {
            return JavaNames(jobject).Contains(NameOf(jclass));
        }

        public static IntPtr GetMethodID(IntPtr kls, string name, string signature)
        {
            return Id(name + "." + signature);
        }

        public static unsafe void CallVoidMethod(IntPtr jobject, IntPtr jmethod, JValue* parms)
        {
            Call(jobject, NameOf(jmethod), parms);
        }

        public static unsafe void CallVoidMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms)
        {
            fixed (JValue* p = parms)
            {
                Call(jobject, NameOf(jmethod), p);
            }
        }

        public static unsafe IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, JValue* parms)
        {
            return (IntPtr)Call(jobject, NameOf(jmethod), parms);
        }

        public static unsafe IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms)
        {
            fixed (JValue* p = parms)
            {
                return (IntPtr)Call(jobject, NameOf(jmethod), p);
            }
        }

        public static unsafe bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms)
        {
            fixed (JValue* p = parms)
            {
                return (bool)Call(jobject, NameOf(jmethod), p);
            }
        }

        public static IntPtr NewString(string text)
        {
            return ToHandle(text);
        }

        /// <summary>The text of a Java string (or of any Java object's value).</summary>
        public static string GetString(IntPtr value, JniHandleOwnership transfer)
        {
            object target = Lookup(value);
            return target == null ? null : target.ToString();
        }

        public static IntPtr ToLocalJniHandle(IJavaObject value)
        {
            return value == null ? IntPtr.Zero : value.Handle;
        }

        public static IntPtr NewGlobalRef(IntPtr jobject)
        {
            return jobject;
        }

        public static void DeleteLocalRef(IntPtr jobject)
        {
        }

        public static void DeleteGlobalRef(IntPtr jobject)
        {
        }
    }

    /// <summary>One JNI argument: a primitive or a handle.</summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct JValue
    {
        [FieldOffset(0)] internal bool z;
        [FieldOffset(0)] internal int i;
        [FieldOffset(0)] internal float f;
        [FieldOffset(0)] internal IntPtr l;

        public JValue(int value) : this()
        {
            i = value;
        }

        public JValue(IntPtr value) : this()
        {
            l = value;
        }
    }

    public static class JNINativeWrapper
    {
        public static Delegate CreateDelegate(Delegate dlg)
        {
            return dlg;
        }
    }
}

// Stand-in for Java.Lang.String and Java.Lang.ICharSequence (Mono.Android): the managed peer of a Java string.
using System;
using Android.Runtime;

namespace Java.Lang
{
    public interface ICharSequence : IJavaObject
    {
    }

    [Register("java/lang/String", DoNotGenerateAcw = true)]
    public sealed class String : Object, ICharSequence
    {
        public String(string value) : base(JNIEnv.NewString(value), JniHandleOwnership.TransferLocalRef)
        {
        }
    }
}

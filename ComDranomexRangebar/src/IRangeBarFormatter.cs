/*
 * Binds a Java interface to .NET as one string-to-string format method.
 */
using Android.Runtime;

namespace Com.Dranomex.Rangebar
{
    [Register("com/dranomex/rangebar/IRangeBarFormatter", "", "Com.Dranomex.Rangebar.IRangeBarFormatterInvoker")]
    public interface IRangeBarFormatter : IJavaObject, System.IDisposable
    {
        /// <summary>
        /// Maps Format to Java's format(String) returning String, dispatched through the invoker's
        /// named handler.
        /// </summary>
        [Register("format", "(Ljava/lang/String;)Ljava/lang/String;", "GetFormat_Ljava_lang_String_Handler:Com.Dranomex.Rangebar.IRangeBarFormatterInvoker, Binding_Materialrangebar2")]
        string Format(string p0);
    }
}

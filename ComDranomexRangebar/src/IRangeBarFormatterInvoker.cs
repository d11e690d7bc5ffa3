/*
 * Lets managed code call a Java object implementing com.dranomex.rangebar.IRangeBarFormatter
 * through the managed interface. The constructor checks the handle against the interface class,
 * then keeps a global reference to the object's own class, which Dispose frees. Format sends a
 * string to Java's format using a method ID that is looked up once on that class.
 * n_Format_Ljava_lang_String_ carries a Java call the other way, into a managed Format.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dranomex.Rangebar
{
	/// <summary>
	/// Wraps a formatter created in Java, so that it can be called through IRangeBarFormatter.
	/// </summary>
	[global::Android.Runtime.Register ("com/dranomex/rangebar/IRangeBarFormatter", DoNotGenerateAcw=true)]
	internal class IRangeBarFormatterInvoker : global::Java.Lang.Object, IRangeBarFormatter {

		static readonly JniPeerMembers _members = new JniPeerMembers ("com/dranomex/rangebar/IRangeBarFormatter", typeof (IRangeBarFormatterInvoker));
		static IntPtr java_class_ref = _members.JniPeerType.PeerReference.Handle;

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		IntPtr class_ref;

		public static new IRangeBarFormatter GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IRangeBarFormatter> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// This runs before the base constructor takes the handle. A Java object that doesn't
			// implement the interface therefore fails with an InvalidCastException naming its real
			// class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.dranomex.rangebar.IRangeBarFormatter"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing the field keeps a second Dispose from deleting the same global reference
			// twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IRangeBarFormatterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass gives a local reference that lasts only for the current native frame,
			// so it is promoted to a global one and the local one is freed.
			var lref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (lref);
			JNIEnv.DeleteLocalRef (lref);
		}

		protected override System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		static Delegate cb_format_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetFormat_Ljava_lang_String_Handler ()
		{
			if (cb_format_Ljava_lang_String_ == null)
				cb_format_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Format_Ljava_lang_String_);
			return cb_format_Ljava_lang_String_;
		}

		static IntPtr n_Format_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Neither this nor the argument is owned here (DoNotTransfer), and the result goes
			// back to Java as a new string reference.
			global::Com.Dranomex.Rangebar.IRangeBarFormatter __this = global::Java.Lang.Object.GetObject<global::Com.Dranomex.Rangebar.IRangeBarFormatter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.Format (p0));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_format_Ljava_lang_String_;
		public unsafe string Format (string p0)
		{
			if (id_format_Ljava_lang_String_ == IntPtr.Zero)
				id_format_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "format", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// TransferLocalRef lets GetString free the returned local reference, and the
			// argument's local reference is freed after the call.
			string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_format_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

	}
}

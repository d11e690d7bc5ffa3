/*
 * Wraps a Java range-bar view so .NET code can use it as an Android View, sending each property
 * read and setter call through JNI to the Java object behind this peer. Each Java method has a
 * static n_ callback and a lazily cached delegate, linked by its Register attribute, so Java can
 * call back into a managed subclass override. The nested invoker classes wrap Java listener and
 * formatter objects that have no managed counterpart. The implementor classes let .NET delegates
 * and events act as Java listeners, reached through weak references held by the view. All calls
 * share one static member table per class, which caches JNI class and method lookups, and a peer
 * must have its Java handle before any member is used.
 */
using System;
using Android.Runtime;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Content;
using Java.Interop;
using Com.Dranomex.Rangebar;
namespace Com.Dranomex.Rangebar
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dranomex.rangebar']/class[@name='RangeBar']"
	[global::Android.Runtime.Register ("com/dranomex/rangebar/RangeBar", DoNotGenerateAcw=true)]
	public class RangeBar : global::Android.Views.View {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dranomex.rangebar']/class[@name='RangeBar']/field[@name='DEFAULT_MAX_PIN_FONT_SP']"
		[Register ("DEFAULT_MAX_PIN_FONT_SP")]
		public const float DefaultMaxPinFontSp = (float) 24;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dranomex.rangebar']/class[@name='RangeBar']/field[@name='DEFAULT_MIN_PIN_FONT_SP']"
		[Register ("DEFAULT_MIN_PIN_FONT_SP")]
		public const float DefaultMinPinFontSp = (float) 8;
		/// <summary>
		/// Shared table for every RangeBar call: each access passes a "name.signature" key such as
		/// "setRangePinsByIndices.(II)V" (two ints, void return). The table resolves the matching
		/// JNI method ID on first use and caches it. A key that does not match the Java method
		/// exactly fails only at run time, when that member is first called.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/dranomex/rangebar/RangeBar", typeof (RangeBar));
		/// <summary>
		/// Raw JNI handle of the Java class, read from the shared table on each access rather than
		/// stored separately; ThresholdClass reports it to the runtime as the Java class this peer
		/// type declares.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared member table to base-class code, so instance calls made through
		/// JniPeerMembers use the same cached class and method lookups as the members below.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Together with ThresholdClass, this marks RangeBar as the declaring type. When GetType()
		/// is a managed subclass, virtual invocations through _members are made non-virtually on
		/// this Java class. An override that calls base then reaches the Java implementation
		/// instead of looping back into itself through its n_ callback.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (RangeBar); }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java object. transfer states what becomes of the
		/// given reference: DoNotTransfer leaves it with the caller, while TransferLocalRef lets
		/// this peer take it over and release the local one.
		/// </summary>
		protected RangeBar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dranomex.rangebar']/class[@name='RangeBar']/constructor[@name='RangeBar' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe RangeBar (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1, int p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle at this point means the Java side is already creating this object,
			// as when a Java instance activates its managed peer. Returning early stops a second
			// Java object from being made for the same peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Three JNI slots in Java parameter order: context, attribute set, int. A null
				// context or attribute set goes across as a zero handle, which Java sees as null;
				// the casts to Java.Lang.Object assume every non-null argument is one.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2);
				// Creation takes two steps. StartCreateInstance returns the new object's handle,
				// and SetHandle binds it to this peer and takes over the local reference. For a
				// managed subclass the Java constructor runs only in FinishCreateInstance, after
				// the binding, so a virtual call made from that constructor already finds this
				// managed object.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dranomex.rangebar']/class[@name='RangeBar']/constructor[@name='RangeBar' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe RangeBar (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the three-argument form: an object already bound to a Java
			// instance must not get a second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Two slots, context then attribute set; the JNI signature string passed on the
				// next lines must list the same types in the same order, or no constructor is
				// found.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The same signature string goes to both StartCreateInstance and
				// FinishCreateInstance. Changing it in only one call makes the steps address
				// different constructors.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dranomex.rangebar']/class[@name='RangeBar']/constructor[@name='RangeBar' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe RangeBar (global::Android.Content.Context p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java instance is already attached, as in the other
			// constructors.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One slot for the context; a null context is sent as Java null, and the Java
				// constructor decides what happens then.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Same start, bind, finish sequence as above: the handle is bound with
				// TransferLocalRef before the Java constructor is finished, so the local reference
				// is not left behind.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
			}
		}


		/// <summary>
		/// Cached delegate for Java's isRangeBar on a managed subclass; it stays null until the
		/// runtime first asks for the handler.
		/// </summary>
		static Delegate cb_isRangeBar;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on IsRangeBar. The runtime calls it while registering
		/// native methods for a subclass that overrides the property, and the wrapper is built once
		/// and then reused.
		/// </summary>
		static Delegate GetIsRangeBarHandler ()
		{
			if (cb_isRangeBar == null)
				cb_isRangeBar = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsRangeBar);
			return cb_isRangeBar;
		}

		/// <summary>
		/// Java-to-managed entry point. It finds the managed peer for the Java this pointer with
		/// DoNotTransfer, since JNI owns that reference for the length of the call, then reads the
		/// virtual property so a subclass override supplies the answer.
		/// </summary>
		static bool n_IsRangeBar (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dranomex.Rangebar.RangeBar __this = global::Java.Lang.Object.GetObject<global::Com.Dranomex.Rangebar.RangeBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsRangeBar;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads Java isRangeBar()Z, where Z is the JNI code for boolean; nothing is cached on the
		/// managed side, so every read is a JNI call.
		/// </summary>
		public virtual unsafe bool IsRangeBar {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dranomex.rangebar']/class[@name='RangeBar']/method[@name='isRangeBar' and count(parameter)=0]"
			[Register ("isRangeBar", "()Z", "GetIsRangeBarHandler")]
			get {
				try {
					return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isRangeBar.()Z", this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getLeftIndex callback, filled on first request by the handler
		/// method below.
		/// </summary>
		static Delegate cb_getLeftIndex;
#pragma warning disable 0169
		static Delegate GetGetLeftIndexHandler ()
		{
			if (cb_getLeftIndex == null)
				cb_getLeftIndex = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLeftIndex);
			return cb_getLeftIndex;
		}

		/// <summary>
		/// The int goes straight back to Java; JNI primitives need no conversion and leave no
		/// references to free.
		/// </summary>
		static int n_GetLeftIndex (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dranomex.Rangebar.RangeBar __this = global::Java.Lang.Object.GetObject<global::Com.Dranomex.Rangebar.RangeBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LeftIndex;
		}
#pragma warning restore 0169

		public virtual unsafe int LeftIndex {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dranomex.rangebar']/class[@name='RangeBar']/method[@name='getLeftIndex' and count(parameter)=0]"
			[Register ("getLeftIndex", "()I", "GetGetLeftIndexHandler")]
			get {
				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method ("getLeftIndex.()I", this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getLeftPinValue callback used when a managed subclass overrides
		/// LeftPinValue.
		/// </summary>
		static Delegate cb_getLeftPinValue;
#pragma warning disable 0169
		static Delegate GetGetLeftPinValueHandler ()
		{
			if (cb_getLeftPinValue == null)
				cb_getLeftPinValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLeftPinValue);
			return cb_getLeftPinValue;
		}

		/// <summary>
		/// Copies the managed string into a new Java string and returns its local reference to the
		/// Java caller, which receives it as the method result; a null string from the override
		/// comes back as Java null.
		/// </summary>
		static IntPtr n_GetLeftPinValue (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dranomex.Rangebar.RangeBar __this = global::Java.Lang.Object.GetObject<global::Com.Dranomex.Rangebar.RangeBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.LeftPinValue);
		}
#pragma warning restore 0169

		/// <summary>
		/// Text of the left pin as the Java object reports it, returned as a .NET string.
		/// </summary>
		public virtual unsafe string LeftPinValue {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dranomex.rangebar']/class[@name='RangeBar']/method[@name='getLeftPinValue' and count(parameter)=0]"
			[Register ("getLeftPinValue", "()Ljava/lang/String;", "GetGetLeftPinValueHandler")]
			get {
				try {
					// The Java call returns a local reference to a java.lang.String. GetString
					// copies it into a .NET string and, because of TransferLocalRef, deletes that
					// local reference, so repeated reads do not fill the local reference table. A
					// null Java result comes back as null.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getLeftPinValue.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getRightIndex, created only when the runtime first asks for it.
		/// </summary>
		static Delegate cb_getRightIndex;
#pragma warning disable 0169
		static Delegate GetGetRightIndexHandler ()
		{
			if (cb_getRightIndex == null)
				cb_getRightIndex = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRightIndex);
			return cb_getRightIndex;
		}

		/// <summary>
		/// Routes a Java call to the managed RightIndex property, so a subclass override answers
		/// it.
		/// </summary>
		static int n_GetRightIndex (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dranomex.Rangebar.RangeBar __this = global::Java.Lang.Object.GetObject<global::Com.Dranomex.Rangebar.RangeBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RightIndex;
		}
#pragma warning restore 0169

		/// <summary>
		/// Mirror of LeftIndex for Java getRightIndex()I; each read crosses JNI.
		/// </summary>
		public virtual unsafe int RightIndex {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dranomex.rangebar']/class[@name='RangeBar']/method[@name='getRightIndex' and count(parameter)=0]"
			[Register ("getRightIndex", "()I", "GetGetRightIndexHandler")]
			get {
				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method ("getRightIndex.()I", this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getRightPinValue callback.
		/// </summary>
		static Delegate cb_getRightPinValue;
#pragma warning disable 0169
		static Delegate GetGetRightPinValueHandler ()
		{
			if (cb_getRightPinValue == null)
				cb_getRightPinValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRightPinValue);
			return cb_getRightPinValue;
		}

		/// <summary>
		/// Like n_GetLeftPinValue: the override's string is copied into a fresh Java string for the
		/// caller.
		/// </summary>
		static IntPtr n_GetRightPinValue (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dranomex.Rangebar.RangeBar __this = global::Java.Lang.Object.GetObject<global::Com.Dranomex.Rangebar.RangeBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.RightPinValue);
		}
#pragma warning restore 0169

		/// <summary>
		/// Text of the right pin as reported by the Java object, or null when Java returns null.
		/// </summary>
		public virtual unsafe string RightPinValue {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dranomex.rangebar']/class[@name='RangeBar']/method[@name='getRightPinValue' and count(parameter)=0]"
			[Register ("getRightPinValue", "()Ljava/lang/String;", "GetGetRightPinValueHandler")]
			get {
				try {
					// Object result, so the local reference must be released; GetString with
					// TransferLocalRef does both the copy and the release.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getRightPinValue.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getTickCount callback.
		/// </summary>
		static Delegate cb_getTickCount;
#pragma warning disable 0169
		static Delegate GetGetTickCountHandler ()
		{
			if (cb_getTickCount == null)
				cb_getTickCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTickCount);
			return cb_getTickCount;
		}

		/// <summary>
		/// Passes the managed TickCount, possibly overridden, back to Java as a JNI int.
		/// </summary>
		static int n_GetTickCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dranomex.Rangebar.RangeBar __this = global::Java.Lang.Object.GetObject<global::Com.Dranomex.Rangebar.RangeBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TickCount;
		}
#pragma warning restore 0169

		public virtual unsafe int TickCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dranomex.rangebar']/class[@name='RangeBar']/method[@name='getTickCount' and count(parameter)=0]"
			[Register ("getTickCount", "()I", "GetGetTickCountHandler")]
			get {
				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method ("getTickCount.()I", this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Getter and setter of TickEnd each have their own cached delegate, this one for
		/// getTickEnd.
		/// </summary>
		static Delegate cb_getTickEnd;
#pragma warning disable 0169
		static Delegate GetGetTickEndHandler ()
		{
			if (cb_getTickEnd == null)
				cb_getTickEnd = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetTickEnd);
			return cb_getTickEnd;
		}

		/// <summary>
		/// Returns the managed TickEnd getter result to Java as a 32-bit float, with no conversion.
		/// </summary>
		static float n_GetTickEnd (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dranomex.Rangebar.RangeBar __this = global::Java.Lang.Object.GetObject<global::Com.Dranomex.Rangebar.RangeBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TickEnd;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setTickEnd callback, separate from the getter's because Java sees
		/// two distinct methods.
		/// </summary>
		static Delegate cb_setTickEnd_F;
#pragma warning disable 0169
		static Delegate GetSetTickEnd_FHandler ()
		{
			if (cb_setTickEnd_F == null)
				cb_setTickEnd_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetTickEnd_F);
			return cb_setTickEnd_F;
		}

		/// <summary>
		/// A Java call to setTickEnd on a managed subclass arrives here and goes through the
		/// property setter, so overriding the setter alone is enough to see it.
		/// </summary>
		static void n_SetTickEnd_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Dranomex.Rangebar.RangeBar __this = global::Java.Lang.Object.GetObject<global::Com.Dranomex.Rangebar.RangeBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TickEnd = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps to two Java methods, getTickEnd()F and setTickEnd(F)V, each with its own Register
		/// attribute and connector method.
		/// </summary>
		public virtual unsafe float TickEnd {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dranomex.rangebar']/class[@name='RangeBar']/method[@name='getTickEnd' and count(parameter)=0]"
			[Register ("getTickEnd", "()F", "GetGetTickEndHandler")]
			get {
				try {
					return _members.InstanceMethods.InvokeVirtualSingleMethod ("getTickEnd.()F", this, null);
				} finally {
				}
			}
			[Register ("setTickEnd", "(F)V", "GetSetTickEnd_FHandler")]
			set {
				try {
					// The float travels as a JNI jfloat with its exact 32-bit value, so 12.5f
					// arrives in Java as 12.5.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setTickEnd.(F)V", this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getTickInterval, whose JNI return type is double.
		/// </summary>
		static Delegate cb_getTickInterval;
#pragma warning disable 0169
		static Delegate GetGetTickIntervalHandler ()
		{
			if (cb_getTickInterval == null)
				cb_getTickInterval = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetTickInterval);
			return cb_getTickInterval;
		}

		/// <summary>
		/// Hands the managed TickInterval, possibly overridden, to Java as a 64-bit double.
		/// </summary>
		static double n_GetTickInterval (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dranomex.Rangebar.RangeBar __this = global::Java.Lang.Object.GetObject<global::Com.Dranomex.Rangebar.RangeBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TickInterval;
		}
#pragma warning restore 0169

		/// <summary>
		/// The read is getTickInterval()D, a double, while the write is the separate method
		/// SetTickInterval taking a float. If the Java object keeps that float unchanged, setting
		/// 0.1f reads back as about 0.10000000149 rather than 0.1.
		/// </summary>
		public virtual unsafe double TickInterval {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dranomex.rangebar']/class[@name='RangeBar']/method[@name='getTickInterval' and count(parameter)=0]"
			[Register ("getTickInterval", "()D", "GetGetTickIntervalHandler")]
			get {
				try {
					return _members.InstanceMethods.InvokeVirtualDoubleMethod ("getTickInterval.()D", this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getTickStart.
		/// </summary>
		static Delegate cb_getTickStart;
#pragma warning disable 0169
		static Delegate GetGetTickStartHandler ()
		{
			if (cb_getTickStart == null)
				cb_getTickStart = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetTickStart);
			return cb_getTickStart;
		}

		/// <summary>
		/// Returns the managed TickStart getter result to Java unchanged.
		/// </summary>
		static float n_GetTickStart (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dranomex.Rangebar.RangeBar __this = global::Java.Lang.Object.GetObject<global::Com.Dranomex.Rangebar.RangeBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TickStart;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for setTickStart, kept apart from the getter's cache.
		/// </summary>
		static Delegate cb_setTickStart_F;
#pragma warning disable 0169
		static Delegate GetSetTickStart_FHandler ()
		{
			if (cb_setTickStart_F == null)
				cb_setTickStart_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetTickStart_F);
			return cb_setTickStart_F;
		}

		/// <summary>
		/// Java's setTickStart on a managed subclass is routed through the property setter, so a
		/// setter override receives it.
		/// </summary>
		static void n_SetTickStart_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Dranomex.Rangebar.RangeBar __this = global::Java.Lang.Object.GetObject<global::Com.Dranomex.Rangebar.RangeBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TickStart = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Paired Java accessors getTickStart()F and setTickStart(F)V; the value lives only on the
		/// Java object.
		/// </summary>
		public virtual unsafe float TickStart {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dranomex.rangebar']/class[@name='RangeBar']/method[@name='getTickStart' and count(parameter)=0]"
			[Register ("getTickStart", "()F", "GetGetTickStartHandler")]
			get {
				try {
					return _members.InstanceMethods.InvokeVirtualSingleMethod ("getTickStart.()F", this, null);
				} finally {
				}
			}
			[Register ("setTickStart", "(F)V", "GetSetTickStart_FHandler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					// One float slot is enough for setTickStart(F)V; the value is copied bit for
					// bit, with no range check on the managed side.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setTickStart.(F)V", this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the onRestoreInstanceState callback, so a managed subclass can
		/// override the restore step.
		/// </summary>
		static Delegate cb_onRestoreInstanceState_Landroid_os_Parcelable_;
#pragma warning disable 0169
		static Delegate GetOnRestoreInstanceState_Landroid_os_Parcelable_Handler ()
		{
			if (cb_onRestoreInstanceState_Landroid_os_Parcelable_ == null)
				cb_onRestoreInstanceState_Landroid_os_Parcelable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRestoreInstanceState_Landroid_os_Parcelable_);
			return cb_onRestoreInstanceState_Landroid_os_Parcelable_;
		}

		/// <summary>
		/// The Parcelable argument is wrapped with DoNotTransfer because Java owns it for the call.
		/// A Java object with no managed counterpart comes back as a wrapper implementing
		/// IParcelable.
		/// </summary>
		static void n_OnRestoreInstanceState_Landroid_os_Parcelable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dranomex.Rangebar.RangeBar __this = global::Java.Lang.Object.GetObject<global::Com.Dranomex.Rangebar.RangeBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.IParcelable p0 = global::Java.Lang.Object.GetObject<global::Android.OS.IParcelable> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnRestoreInstanceState (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dranomex.rangebar']/class[@name='RangeBar']/method[@name='onRestoreInstanceState' and count(parameter)=1 and parameter[1][@type='android.os.Parcelable']]"
		[Register ("onRestoreInstanceState", "(Landroid/os/Parcelable;)V", "GetOnRestoreInstanceState_Landroid_os_Parcelable_Handler")]
		public virtual unsafe void OnRestoreInstanceState (global::Android.OS.IParcelable p0)
		{
			// Sends the saved state to Java onRestoreInstanceState; a null state is passed as a
			// zero handle, and the cast needs any non-null state to be a Java.Lang.Object.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onRestoreInstanceState.(Landroid/os/Parcelable;)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the onSaveInstanceState callback.
		/// </summary>
		static Delegate cb_onSaveInstanceState;
#pragma warning disable 0169
		static Delegate GetOnSaveInstanceStateHandler ()
		{
			if (cb_onSaveInstanceState == null)
				cb_onSaveInstanceState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_OnSaveInstanceState);
			return cb_onSaveInstanceState;
		}

		/// <summary>
		/// ToLocalJniHandle gives Java a new local reference to the returned object's Java side, or
		/// zero for null, because a native method must return a reference the caller can use after
		/// the call.
		/// </summary>
		static IntPtr n_OnSaveInstanceState (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dranomex.Rangebar.RangeBar __this = global::Java.Lang.Object.GetObject<global::Com.Dranomex.Rangebar.RangeBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OnSaveInstanceState ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dranomex.rangebar']/class[@name='RangeBar']/method[@name='onSaveInstanceState' and count(parameter)=0]"
		[Register ("onSaveInstanceState", "()Landroid/os/Parcelable;", "GetOnSaveInstanceStateHandler")]
		public virtual unsafe global::Android.OS.IParcelable OnSaveInstanceState ()
		{
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("onSaveInstanceState.()Landroid/os/Parcelable;", this, null);
				// GetObject with TransferLocalRef reuses the managed peer of the returned
				// Parcelable if one exists, or creates a wrapper, and takes over the local
				// reference either way so it is not leaked.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for setBarColor; every setter below follows the same cache, connector and
		/// invoke pattern.
		/// </summary>
		static Delegate cb_setBarColor_I;
#pragma warning disable 0169
		static Delegate GetSetBarColor_IHandler ()
		{
			if (cb_setBarColor_I == null)
				cb_setBarColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetBarColor_I);
			return cb_setBarColor_I;
		}

		/// <summary>
		/// Lets Java reach a managed override of SetBarColor; the int arrives exactly as Java
		/// passed it.
		/// </summary>
		static void n_SetBarColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Dranomex.Rangebar.RangeBar __this = global::Java.Lang.Object.GetObject<global::Com.Dranomex.Rangebar.RangeBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetBarColor (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dranomex.rangebar']/class[@name='RangeBar']/method[@name='setBarColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setBarColor", "(I)V", "GetSetBarColor_IHandler")]
		public virtual unsafe void SetBarColor (int p0)
		{
			// The int crosses JNI unchanged. No range or format check happens on the managed side,
			// so any validation is the Java method's.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setBarColor.(I)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the setBarWeight callback.
		/// </summary>
		static Delegate cb_setBarWeight_F;
#pragma warning disable 0169
		static Delegate GetSetBarWeight_FHandler ()
		{
			if (cb_setBarWeight_F == null)
				cb_setBarWeight_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetBarWeight_F);
			return cb_setBarWeight_F;
		}

		/// <summary>
		/// Forwards Java's float argument to the managed SetBarWeight, so a subclass override can
		/// observe or change it.
		/// </summary>
		static void n_SetBarWeight_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Dranomex.Rangebar.RangeBar __this = global::Java.Lang.Object.GetObject<global::Com.Dranomex.Rangebar.RangeBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetBarWeight (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dranomex.rangebar']/class[@name='RangeBar']/method[@name='setBarWeight' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setBarWeight", "(F)V", "GetSetBarWeight_FHandler")]
		public virtual unsafe void SetBarWeight (float p0)
		{
			// One float slot for setBarWeight(F)V; the value is not checked here.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setBarWeight.(F)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for setConnectingLineColor.
		/// </summary>
		static Delegate cb_setConnectingLineColor_I;
#pragma warning disable 0169
		static Delegate GetSetConnectingLineColor_IHandler ()
		{
			if (cb_setConnectingLineColor_I == null)
				cb_setConnectingLineColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetConnectingLineColor_I);
			return cb_setConnectingLineColor_I;
		}

		/// <summary>
		/// Java's int argument reaches the managed method as is.
		/// </summary>
		static void n_SetConnectingLineColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Dranomex.Rangebar.RangeBar __this = global::Java.Lang.Object.GetObject<global::Com.Dranomex.Rangebar.RangeBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetConnectingLineColor (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dranomex.rangebar']/class[@name='RangeBar']/method[@name='setConnectingLineColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setConnectingLineColor", "(I)V", "GetSetConnectingLineColor_IHandler")]
		public virtual unsafe void SetConnectingLineColor (int p0)
		{
			// Forwards the int to setConnectingLineColor(I)V in a single JNI slot.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setConnectingLineColor.(I)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the setConnectingLineWeight callback.
		/// </summary>
		static Delegate cb_setConnectingLineWeight_F;
#pragma warning disable 0169
		static Delegate GetSetConnectingLineWeight_FHandler ()
		{
			if (cb_setConnectingLineWeight_F == null)
				cb_setConnectingLineWeight_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetConnectingLineWeight_F);
			return cb_setConnectingLineWeight_F;
		}

		/// <summary>
		/// Routes Java's call into the managed SetConnectingLineWeight, so a subclass override
		/// takes part.
		/// </summary>
		static void n_SetConnectingLineWeight_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Dranomex.Rangebar.RangeBar __this = global::Java.Lang.Object.GetObject<global::Com.Dranomex.Rangebar.RangeBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetConnectingLineWeight (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dranomex.rangebar']/class[@name='RangeBar']/method[@name='setConnectingLineWeight' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setConnectingLineWeight", "(F)V", "GetSetConnectingLineWeight_FHandler")]
		public virtual unsafe void SetConnectingLineWeight (float p0)
		{
			// One jfloat slot for setConnectingLineWeight(F)V; the managed side sets no bounds.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setConnectingLineWeight.(F)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for setDrawTicks, whose JNI signature uses Z for boolean.
		/// </summary>
		static Delegate cb_setDrawTicks_Z;
#pragma warning disable 0169
		static Delegate GetSetDrawTicks_ZHandler ()
		{
			if (cb_setDrawTicks_Z == null)
				cb_setDrawTicks_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetDrawTicks_Z);
			return cb_setDrawTicks_Z;
		}

		/// <summary>
		/// The JNI boolean arrives as a .NET bool and is handed to SetDrawTicks.
		/// </summary>
		static void n_SetDrawTicks_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Dranomex.Rangebar.RangeBar __this = global::Java.Lang.Object.GetObject<global::Com.Dranomex.Rangebar.RangeBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetDrawTicks (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dranomex.rangebar']/class[@name='RangeBar']/method[@name='setDrawTicks' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setDrawTicks", "(Z)V", "GetSetDrawTicks_ZHandler")]
		public virtual unsafe void SetDrawTicks (bool p0)
		{
			// The bool goes into a JNI boolean slot matching the Z in setDrawTicks(Z)V.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setDrawTicks.(Z)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for setFormatter, keyed by its full Java parameter type in the name.
		/// </summary>
		static Delegate cb_setFormatter_Lcom_dranomex_rangebar_IRangeBarFormatter_;
#pragma warning disable 0169
		static Delegate GetSetFormatter_Lcom_dranomex_rangebar_IRangeBarFormatter_Handler ()
		{
			if (cb_setFormatter_Lcom_dranomex_rangebar_IRangeBarFormatter_ == null)
				cb_setFormatter_Lcom_dranomex_rangebar_IRangeBarFormatter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFormatter_Lcom_dranomex_rangebar_IRangeBarFormatter_);
			return cb_setFormatter_Lcom_dranomex_rangebar_IRangeBarFormatter_;
		}

		/// <summary>
		/// Wraps the Java formatter argument with DoNotTransfer. GetObject returns the existing
		/// managed object if one backs it, otherwise a wrapper for the interface.
		/// </summary>
		static void n_SetFormatter_Lcom_dranomex_rangebar_IRangeBarFormatter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dranomex.Rangebar.RangeBar __this = global::Java.Lang.Object.GetObject<global::Com.Dranomex.Rangebar.RangeBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dranomex.Rangebar.IRangeBarFormatter p0 = global::Java.Lang.Object.GetObject<global::Com.Dranomex.Rangebar.IRangeBarFormatter> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetFormatter (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dranomex.rangebar']/class[@name='RangeBar']/method[@name='setFormatter' and count(parameter)=1 and parameter[1][@type='com.dranomex.rangebar.IRangeBarFormatter']]"
		[Register ("setFormatter", "(Lcom/dranomex/rangebar/IRangeBarFormatter;)V", "GetSetFormatter_Lcom_dranomex_rangebar_IRangeBarFormatter_Handler")]
		public virtual unsafe void SetFormatter (global::Com.Dranomex.Rangebar.IRangeBarFormatter p0)
		{
			// A non-null formatter must also derive from Java.Lang.Object; the cast used to get
			// its Handle throws InvalidCastException otherwise. Null is sent as a zero handle.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setFormatter.(Lcom/dranomex/rangebar/IRangeBarFormatter;)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for setOnRangeBarChangeListener, the method the RangeBarChange event also
		/// registers through.
		/// </summary>
		static Delegate cb_setOnRangeBarChangeListener_Lcom_dranomex_rangebar_RangeBar_OnRangeBarChangeListener_;
#pragma warning disable 0169
		static Delegate GetSetOnRangeBarChangeListener_Lcom_dranomex_rangebar_RangeBar_OnRangeBarChangeListener_Handler ()
		{
			if (cb_setOnRangeBarChangeListener_Lcom_dranomex_rangebar_RangeBar_OnRangeBarChangeListener_ == null)
				cb_setOnRangeBarChangeListener_Lcom_dranomex_rangebar_RangeBar_OnRangeBarChangeListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnRangeBarChangeListener_Lcom_dranomex_rangebar_RangeBar_OnRangeBarChangeListener_);
			return cb_setOnRangeBarChangeListener_Lcom_dranomex_rangebar_RangeBar_OnRangeBarChangeListener_;
		}

		/// <summary>
		/// Turns the Java listener argument into its managed interface, reusing a managed
		/// implementor when Java hands back one of ours.
		/// </summary>
		static void n_SetOnRangeBarChangeListener_Lcom_dranomex_rangebar_RangeBar_OnRangeBarChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dranomex.Rangebar.RangeBar __this = global::Java.Lang.Object.GetObject<global::Com.Dranomex.Rangebar.RangeBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dranomex.Rangebar.RangeBar.IOnRangeBarChangeListener p0 = global::Java.Lang.Object.GetObject<global::Com.Dranomex.Rangebar.RangeBar.IOnRangeBarChangeListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnRangeBarChangeListener (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dranomex.rangebar']/class[@name='RangeBar']/method[@name='setOnRangeBarChangeListener' and count(parameter)=1 and parameter[1][@type='com.dranomex.rangebar.RangeBar.OnRangeBarChangeListener']]"
		[Register ("setOnRangeBarChangeListener", "(Lcom/dranomex/rangebar/RangeBar$OnRangeBarChangeListener;)V", "GetSetOnRangeBarChangeListener_Lcom_dranomex_rangebar_RangeBar_OnRangeBarChangeListener_Handler")]
		public virtual unsafe void SetOnRangeBarChangeListener (global::Com.Dranomex.Rangebar.RangeBar.IOnRangeBarChangeListener p0)
		{
			// Sends one listener handle to Java. The RangeBarChange event registers its
			// implementor through this method and clears it here with null when its last handler
			// is removed.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setOnRangeBarChangeListener.(Lcom/dranomex/rangebar/RangeBar$OnRangeBarChangeListener;)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for setPinColor.
		/// </summary>
		static Delegate cb_setPinColor_I;
#pragma warning disable 0169
		static Delegate GetSetPinColor_IHandler ()
		{
			if (cb_setPinColor_I == null)
				cb_setPinColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetPinColor_I);
			return cb_setPinColor_I;
		}

		/// <summary>
		/// Passes Java's int through to the managed SetPinColor.
		/// </summary>
		static void n_SetPinColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Dranomex.Rangebar.RangeBar __this = global::Java.Lang.Object.GetObject<global::Com.Dranomex.Rangebar.RangeBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetPinColor (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dranomex.rangebar']/class[@name='RangeBar']/method[@name='setPinColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setPinColor", "(I)V", "GetSetPinColor_IHandler")]
		public virtual unsafe void SetPinColor (int p0)
		{
			// The int crosses unchanged into setPinColor(I)V.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setPinColor.(I)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for setPinRadius.
		/// </summary>
		static Delegate cb_setPinRadius_F;
#pragma warning disable 0169
		static Delegate GetSetPinRadius_FHandler ()
		{
			if (cb_setPinRadius_F == null)
				cb_setPinRadius_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetPinRadius_F);
			return cb_setPinRadius_F;
		}

		/// <summary>
		/// Java's float is forwarded as is to the managed SetPinRadius.
		/// </summary>
		static void n_SetPinRadius_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Dranomex.Rangebar.RangeBar __this = global::Java.Lang.Object.GetObject<global::Com.Dranomex.Rangebar.RangeBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetPinRadius (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dranomex.rangebar']/class[@name='RangeBar']/method[@name='setPinRadius' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setPinRadius", "(F)V", "GetSetPinRadius_FHandler")]
		public virtual unsafe void SetPinRadius (float p0)
		{
			// Single float slot for setPinRadius(F)V; negative or zero values are not filtered
			// here.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setPinRadius.(F)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for setPinTextColor.
		/// </summary>
		static Delegate cb_setPinTextColor_I;
#pragma warning disable 0169
		static Delegate GetSetPinTextColor_IHandler ()
		{
			if (cb_setPinTextColor_I == null)
				cb_setPinTextColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetPinTextColor_I);
			return cb_setPinTextColor_I;
		}

		/// <summary>
		/// Routes Java's call to a managed override of SetPinTextColor.
		/// </summary>
		static void n_SetPinTextColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Dranomex.Rangebar.RangeBar __this = global::Java.Lang.Object.GetObject<global::Com.Dranomex.Rangebar.RangeBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetPinTextColor (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dranomex.rangebar']/class[@name='RangeBar']/method[@name='setPinTextColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setPinTextColor", "(I)V", "GetSetPinTextColor_IHandler")]
		public virtual unsafe void SetPinTextColor (int p0)
		{
			// Forwards the int to setPinTextColor(I)V unchanged.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setPinTextColor.(I)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for setPinTextFormatter, whose Java parameter is the nested
		/// PinTextFormatter type.
		/// </summary>
		static Delegate cb_setPinTextFormatter_Lcom_dranomex_rangebar_RangeBar_PinTextFormatter_;
#pragma warning disable 0169
		static Delegate GetSetPinTextFormatter_Lcom_dranomex_rangebar_RangeBar_PinTextFormatter_Handler ()
		{
			if (cb_setPinTextFormatter_Lcom_dranomex_rangebar_RangeBar_PinTextFormatter_ == null)
				cb_setPinTextFormatter_Lcom_dranomex_rangebar_RangeBar_PinTextFormatter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPinTextFormatter_Lcom_dranomex_rangebar_RangeBar_PinTextFormatter_);
			return cb_setPinTextFormatter_Lcom_dranomex_rangebar_RangeBar_PinTextFormatter_;
		}

		/// <summary>
		/// Wraps the Java formatter without taking ownership; one with no managed counterpart
		/// becomes an IPinTextFormatterInvoker.
		/// </summary>
		static void n_SetPinTextFormatter_Lcom_dranomex_rangebar_RangeBar_PinTextFormatter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dranomex.Rangebar.RangeBar __this = global::Java.Lang.Object.GetObject<global::Com.Dranomex.Rangebar.RangeBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dranomex.Rangebar.RangeBar.IPinTextFormatter p0 = global::Java.Lang.Object.GetObject<global::Com.Dranomex.Rangebar.RangeBar.IPinTextFormatter> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetPinTextFormatter (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dranomex.rangebar']/class[@name='RangeBar']/method[@name='setPinTextFormatter' and count(parameter)=1 and parameter[1][@type='com.dranomex.rangebar.RangeBar.PinTextFormatter']]"
		[Register ("setPinTextFormatter", "(Lcom/dranomex/rangebar/RangeBar$PinTextFormatter;)V", "GetSetPinTextFormatter_Lcom_dranomex_rangebar_RangeBar_PinTextFormatter_Handler")]
		public virtual unsafe void SetPinTextFormatter (global::Com.Dranomex.Rangebar.RangeBar.IPinTextFormatter p0)
		{
			// Like SetFormatter, a non-null formatter must be a Java.Lang.Object for the cast to
			// its Handle; null clears it with a zero handle.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setPinTextFormatter.(Lcom/dranomex/rangebar/RangeBar$PinTextFormatter;)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for setPinTextListener, which the PinText property uses to register its
		/// implementor.
		/// </summary>
		static Delegate cb_setPinTextListener_Lcom_dranomex_rangebar_RangeBar_OnRangeBarTextListener_;
#pragma warning disable 0169
		static Delegate GetSetPinTextListener_Lcom_dranomex_rangebar_RangeBar_OnRangeBarTextListener_Handler ()
		{
			if (cb_setPinTextListener_Lcom_dranomex_rangebar_RangeBar_OnRangeBarTextListener_ == null)
				cb_setPinTextListener_Lcom_dranomex_rangebar_RangeBar_OnRangeBarTextListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPinTextListener_Lcom_dranomex_rangebar_RangeBar_OnRangeBarTextListener_);
			return cb_setPinTextListener_Lcom_dranomex_rangebar_RangeBar_OnRangeBarTextListener_;
		}

		/// <summary>
		/// Wraps the Java listener argument; for a Java object with no managed peer, an
		/// IOnRangeBarTextListenerInvoker is produced.
		/// </summary>
		static void n_SetPinTextListener_Lcom_dranomex_rangebar_RangeBar_OnRangeBarTextListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dranomex.Rangebar.RangeBar __this = global::Java.Lang.Object.GetObject<global::Com.Dranomex.Rangebar.RangeBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dranomex.Rangebar.RangeBar.IOnRangeBarTextListener p0 = global::Java.Lang.Object.GetObject<global::Com.Dranomex.Rangebar.RangeBar.IOnRangeBarTextListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetPinTextListener (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dranomex.rangebar']/class[@name='RangeBar']/method[@name='setPinTextListener' and count(parameter)=1 and parameter[1][@type='com.dranomex.rangebar.RangeBar.OnRangeBarTextListener']]"
		[Register ("setPinTextListener", "(Lcom/dranomex/rangebar/RangeBar$OnRangeBarTextListener;)V", "GetSetPinTextListener_Lcom_dranomex_rangebar_RangeBar_OnRangeBarTextListener_Handler")]
		public virtual unsafe void SetPinTextListener (global::Com.Dranomex.Rangebar.RangeBar.IOnRangeBarTextListener p0)
		{
			// Setting a listener here directly does not update the weak reference behind PinText,
			// so PinText keeps reporting its own implementor's Handler.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setPinTextListener.(Lcom/dranomex/rangebar/RangeBar$OnRangeBarTextListener;)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for setRangeBarEnabled.
		/// </summary>
		static Delegate cb_setRangeBarEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetRangeBarEnabled_ZHandler ()
		{
			if (cb_setRangeBarEnabled_Z == null)
				cb_setRangeBarEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetRangeBarEnabled_Z);
			return cb_setRangeBarEnabled_Z;
		}

		/// <summary>
		/// The JNI boolean is handed to the managed SetRangeBarEnabled, so a subclass override sees
		/// it.
		/// </summary>
		static void n_SetRangeBarEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Dranomex.Rangebar.RangeBar __this = global::Java.Lang.Object.GetObject<global::Com.Dranomex.Rangebar.RangeBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetRangeBarEnabled (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dranomex.rangebar']/class[@name='RangeBar']/method[@name='setRangeBarEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setRangeBarEnabled", "(Z)V", "GetSetRangeBarEnabled_ZHandler")]
		public virtual unsafe void SetRangeBarEnabled (bool p0)
		{
			// One JNI boolean slot for setRangeBarEnabled(Z)V.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setRangeBarEnabled.(Z)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for setRangePinsByIndices, the two-int form.
		/// </summary>
		static Delegate cb_setRangePinsByIndices_II;
#pragma warning disable 0169
		static Delegate GetSetRangePinsByIndices_IIHandler ()
		{
			if (cb_setRangePinsByIndices_II == null)
				cb_setRangePinsByIndices_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_SetRangePinsByIndices_II);
			return cb_setRangePinsByIndices_II;
		}

		/// <summary>
		/// Both ints arrive in Java's order and are passed on in that order.
		/// </summary>
		static void n_SetRangePinsByIndices_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Dranomex.Rangebar.RangeBar __this = global::Java.Lang.Object.GetObject<global::Com.Dranomex.Rangebar.RangeBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetRangePinsByIndices (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dranomex.rangebar']/class[@name='RangeBar']/method[@name='setRangePinsByIndices' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("setRangePinsByIndices", "(II)V", "GetSetRangePinsByIndices_IIHandler")]
		public virtual unsafe void SetRangePinsByIndices (int p0, int p1)
		{
			try {
				// setRangePinsByIndices(II)V takes two ints: p0 goes in slot 0 and p1 in slot 1.
				// Calling (2, 7) sends 2 then 7, and swapping the arguments swaps what Java
				// receives. No ordering or bounds check is made here.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setRangePinsByIndices.(II)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for setRangePinsByValue, the two-float form.
		/// </summary>
		static Delegate cb_setRangePinsByValue_FF;
#pragma warning disable 0169
		static Delegate GetSetRangePinsByValue_FFHandler ()
		{
			if (cb_setRangePinsByValue_FF == null)
				cb_setRangePinsByValue_FF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float>) n_SetRangePinsByValue_FF);
			return cb_setRangePinsByValue_FF;
		}

		/// <summary>
		/// Forwards both floats, in order, to the managed SetRangePinsByValue.
		/// </summary>
		static void n_SetRangePinsByValue_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
		{
			global::Com.Dranomex.Rangebar.RangeBar __this = global::Java.Lang.Object.GetObject<global::Com.Dranomex.Rangebar.RangeBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetRangePinsByValue (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dranomex.rangebar']/class[@name='RangeBar']/method[@name='setRangePinsByValue' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[Register ("setRangePinsByValue", "(FF)V", "GetSetRangePinsByValue_FFHandler")]
		public virtual unsafe void SetRangePinsByValue (float p0, float p1)
		{
			try {
				// Two jfloat slots for setRangePinsByValue(FF)V, first argument first; no check
				// relates the two values on the managed side.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setRangePinsByValue.(FF)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for setSeekPinByIndex.
		/// </summary>
		static Delegate cb_setSeekPinByIndex_I;
#pragma warning disable 0169
		static Delegate GetSetSeekPinByIndex_IHandler ()
		{
			if (cb_setSeekPinByIndex_I == null)
				cb_setSeekPinByIndex_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSeekPinByIndex_I);
			return cb_setSeekPinByIndex_I;
		}

		/// <summary>
		/// Passes Java's int to the managed SetSeekPinByIndex.
		/// </summary>
		static void n_SetSeekPinByIndex_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Dranomex.Rangebar.RangeBar __this = global::Java.Lang.Object.GetObject<global::Com.Dranomex.Rangebar.RangeBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetSeekPinByIndex (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dranomex.rangebar']/class[@name='RangeBar']/method[@name='setSeekPinByIndex' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setSeekPinByIndex", "(I)V", "GetSetSeekPinByIndex_IHandler")]
		public virtual unsafe void SetSeekPinByIndex (int p0)
		{
			// Single int slot for setSeekPinByIndex(I)V; the index is not range-checked here.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setSeekPinByIndex.(I)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for setSeekPinByValue.
		/// </summary>
		static Delegate cb_setSeekPinByValue_F;
#pragma warning disable 0169
		static Delegate GetSetSeekPinByValue_FHandler ()
		{
			if (cb_setSeekPinByValue_F == null)
				cb_setSeekPinByValue_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetSeekPinByValue_F);
			return cb_setSeekPinByValue_F;
		}

		/// <summary>
		/// Routes Java's float argument to the managed override, if any.
		/// </summary>
		static void n_SetSeekPinByValue_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Dranomex.Rangebar.RangeBar __this = global::Java.Lang.Object.GetObject<global::Com.Dranomex.Rangebar.RangeBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetSeekPinByValue (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dranomex.rangebar']/class[@name='RangeBar']/method[@name='setSeekPinByValue' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setSeekPinByValue", "(F)V", "GetSetSeekPinByValue_FHandler")]
		public virtual unsafe void SetSeekPinByValue (float p0)
		{
			// One float slot for setSeekPinByValue(F)V, passed bit for bit.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setSeekPinByValue.(F)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for setSelectorColor.
		/// </summary>
		static Delegate cb_setSelectorColor_I;
#pragma warning disable 0169
		static Delegate GetSetSelectorColor_IHandler ()
		{
			if (cb_setSelectorColor_I == null)
				cb_setSelectorColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSelectorColor_I);
			return cb_setSelectorColor_I;
		}

		/// <summary>
		/// The int reaches SetSelectorColor unchanged.
		/// </summary>
		static void n_SetSelectorColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Dranomex.Rangebar.RangeBar __this = global::Java.Lang.Object.GetObject<global::Com.Dranomex.Rangebar.RangeBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetSelectorColor (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dranomex.rangebar']/class[@name='RangeBar']/method[@name='setSelectorColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setSelectorColor", "(I)V", "GetSetSelectorColor_IHandler")]
		public virtual unsafe void SetSelectorColor (int p0)
		{
			// Forwards the int to setSelectorColor(I)V.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setSelectorColor.(I)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for setTemporaryPins.
		/// </summary>
		static Delegate cb_setTemporaryPins_Z;
#pragma warning disable 0169
		static Delegate GetSetTemporaryPins_ZHandler ()
		{
			if (cb_setTemporaryPins_Z == null)
				cb_setTemporaryPins_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetTemporaryPins_Z);
			return cb_setTemporaryPins_Z;
		}

		/// <summary>
		/// Hands Java's boolean to the managed SetTemporaryPins.
		/// </summary>
		static void n_SetTemporaryPins_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Dranomex.Rangebar.RangeBar __this = global::Java.Lang.Object.GetObject<global::Com.Dranomex.Rangebar.RangeBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetTemporaryPins (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dranomex.rangebar']/class[@name='RangeBar']/method[@name='setTemporaryPins' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setTemporaryPins", "(Z)V", "GetSetTemporaryPins_ZHandler")]
		public virtual unsafe void SetTemporaryPins (bool p0)
		{
			// One JNI boolean slot for setTemporaryPins(Z)V.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setTemporaryPins.(Z)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for setTickColor.
		/// </summary>
		static Delegate cb_setTickColor_I;
#pragma warning disable 0169
		static Delegate GetSetTickColor_IHandler ()
		{
			if (cb_setTickColor_I == null)
				cb_setTickColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTickColor_I);
			return cb_setTickColor_I;
		}

		/// <summary>
		/// Passes the int through to SetTickColor.
		/// </summary>
		static void n_SetTickColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Dranomex.Rangebar.RangeBar __this = global::Java.Lang.Object.GetObject<global::Com.Dranomex.Rangebar.RangeBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetTickColor (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dranomex.rangebar']/class[@name='RangeBar']/method[@name='setTickColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setTickColor", "(I)V", "GetSetTickColor_IHandler")]
		public virtual unsafe void SetTickColor (int p0)
		{
			// Forwards the int to setTickColor(I)V unchanged.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setTickColor.(I)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for setTickHeight.
		/// </summary>
		static Delegate cb_setTickHeight_F;
#pragma warning disable 0169
		static Delegate GetSetTickHeight_FHandler ()
		{
			if (cb_setTickHeight_F == null)
				cb_setTickHeight_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetTickHeight_F);
			return cb_setTickHeight_F;
		}

		/// <summary>
		/// Forwards Java's float to the managed SetTickHeight.
		/// </summary>
		static void n_SetTickHeight_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Dranomex.Rangebar.RangeBar __this = global::Java.Lang.Object.GetObject<global::Com.Dranomex.Rangebar.RangeBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetTickHeight (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dranomex.rangebar']/class[@name='RangeBar']/method[@name='setTickHeight' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setTickHeight", "(F)V", "GetSetTickHeight_FHandler")]
		public virtual unsafe void SetTickHeight (float p0)
		{
			// One float slot for setTickHeight(F)V; no bounds on the managed side.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setTickHeight.(F)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for setTickInterval, the float writer paired with the double-returning
		/// TickInterval getter.
		/// </summary>
		static Delegate cb_setTickInterval_F;
#pragma warning disable 0169
		static Delegate GetSetTickInterval_FHandler ()
		{
			if (cb_setTickInterval_F == null)
				cb_setTickInterval_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetTickInterval_F);
			return cb_setTickInterval_F;
		}

		/// <summary>
		/// Java's float reaches the managed SetTickInterval as is.
		/// </summary>
		static void n_SetTickInterval_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Dranomex.Rangebar.RangeBar __this = global::Java.Lang.Object.GetObject<global::Com.Dranomex.Rangebar.RangeBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetTickInterval (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dranomex.rangebar']/class[@name='RangeBar']/method[@name='setTickInterval' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setTickInterval", "(F)V", "GetSetTickInterval_FHandler")]
		public virtual unsafe void SetTickInterval (float p0)
		{
			// Writes the interval as a 32-bit float; the TickInterval property reads it back
			// through a different Java method as a double.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setTickInterval.(F)V", this, __args);
			} finally {
			}
		}

#pragma warning disable 0649, 0169
		/// <summary>
		/// Weak link to the Java listener object created for the RangeBarChange event. It is weak
		/// so this view does not keep the implementor alive from the managed side, and a collected
		/// one is replaced on the next add.
		/// </summary>
		WeakReference weak_implementor_SetOnRangeBarChangeListener;
		/// <summary>
		/// Weak link to the implementor behind PinText; ImplPinText reads and writes it.
		/// </summary>
		WeakReference weak_implementor_PinText;
		WeakReference weak_implementor_SetPinTextListener;
#pragma warning restore 0649, 0169

		public event EventHandler<RangeBarChangeEventArgs> RangeBarChange {
			add {
				// On add, EventHelper reuses the live implementor if the weak reference still
				// holds one. Otherwise it builds one with
				// __CreateIOnRangeBarChangeListenerImplementor, registers it through
				// SetOnRangeBarChangeListener and stores it weakly. In both cases value is then
				// appended to its Handler, so several subscribers share one Java listener.
				global::Java.Interop.EventHelper.AddEventHandler<IOnRangeBarChangeListener, IOnRangeBarChangeListenerImplementor> (
						ref weak_implementor_SetOnRangeBarChangeListener,
						__CreateIOnRangeBarChangeListenerImplementor,
						SetOnRangeBarChangeListener,
						__h => __h.Handler += value);
			}
			remove {
				// On remove, value is taken off the implementor's Handler. Only when __IsEmpty
				// reports no handlers left is the Java listener cleared with
				// SetOnRangeBarChangeListener(null). Subscribing twice and removing once therefore
				// leaves the Java listener set.
				global::Java.Interop.EventHelper.RemoveEventHandler<IOnRangeBarChangeListener, IOnRangeBarChangeListenerImplementor> (
						ref weak_implementor_SetOnRangeBarChangeListener,
						IOnRangeBarChangeListenerImplementor.__IsEmpty,
						__v => SetOnRangeBarChangeListener (null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Passes this view as sender, so RangeBarChange handlers get the RangeBar as their sender
		/// argument.
		/// </summary>
		IOnRangeBarChangeListenerImplementor __CreateIOnRangeBarChangeListenerImplementor ()
		{
			return new IOnRangeBarChangeListenerImplementor (this);
		}

		IOnRangeBarTextListenerImplementor ImplPinText {
			get {
				// Null when nothing was ever assigned or the implementor has been collected; the
				// caller then treats the pin-text listener as absent.
				if (weak_implementor_PinText == null || !weak_implementor_PinText.IsAlive)
					return null;
				return weak_implementor_PinText.Target as IOnRangeBarTextListenerImplementor;
			}
			// trackResurrection true keeps the reference usable while the target is being
			// finalized, not only until it becomes unreachable.
			set { weak_implementor_PinText = new WeakReference (value, true); }
		}

		public RangeBarTextHandler PinText {
			get {
				// Reading gives the current delegate, or null when no implementor is alive.
				IOnRangeBarTextListenerImplementor __impl = ImplPinText;
				return __impl == null ? null : __impl.Handler;
			}
			set {
				// The first assignment creates one implementor, remembers it weakly and registers
				// it with SetPinTextListener. Later assignments only replace its Handler, so Java
				// keeps calling the same listener object.
				IOnRangeBarTextListenerImplementor __impl = ImplPinText;
				if (__impl == null) {
					__impl = new IOnRangeBarTextListenerImplementor ();
					ImplPinText = __impl;
					SetPinTextListener (__impl);
				}
				// Assigning null keeps the listener registered with Java but makes its GetPinValue
				// return null.
				__impl.Handler = value;
			}
		}

		IOnRangeBarTextListenerImplementor __CreateIOnRangeBarTextListenerImplementor ()
		{
			return new IOnRangeBarTextListenerImplementor ();
		}

		/// <summary>
		/// Wraps a Java OnRangeBarChangeListener that has no managed implementation, as named in
		/// the interface's Register attribute, so such objects can be used through the .NET
		/// interface.
		/// </summary>
		[global::Android.Runtime.Register ("com/dranomex/rangebar/RangeBar$OnRangeBarChangeListener", DoNotGenerateAcw=true)]
		internal class IOnRangeBarChangeListenerInvoker : global::Java.Lang.Object, IOnRangeBarChangeListener {

			/// <summary>
			/// Static member table for the Java interface, shared by all invokers of this type.
			/// </summary>
			static readonly JniPeerMembers _members = new JniPeerMembers ("com/dranomex/rangebar/RangeBar$OnRangeBarChangeListener", typeof (IOnRangeBarChangeListenerInvoker));
			/// <summary>
			/// Handle of the interface class, read once when the type initializes; Validate tests
			/// incoming objects against it.
			/// </summary>
			static IntPtr java_class_ref = _members.JniPeerType.PeerReference.Handle;

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Global reference to the wrapped object's own runtime class, which may be any class
			/// implementing the interface; method IDs are looked up on it.
			/// </summary>
			IntPtr class_ref;

			public static new IOnRangeBarChangeListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnRangeBarChangeListener> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base-constructor argument, before the handle is stored. An object
			/// that does not implement the interface fails with InvalidCastException naming both
			/// classes, before this invoker takes any reference.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.dranomex.rangebar.RangeBar.OnRangeBarChangeListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference before base disposal and zeroes it, so a second
			/// Dispose does not delete it twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// GetObjectClass returns a local reference that does not outlive the current native
			/// frame. It is promoted to a global reference kept for the invoker's lifetime, and the
			/// local one is deleted at once.
			/// </summary>
			public IOnRangeBarChangeListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				var lref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (lref);
				JNIEnv.DeleteLocalRef (lref);
			}

			/// <summary>
			/// Reports the managed type from the member table; ThresholdClass below reports the
			/// concrete Java class held in class_ref.
			/// </summary>
			protected override System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			/// <summary>
			/// Delegate cache for the onRangeChangeListener callback, reached through the connector
			/// named in the interface's Register attribute.
			/// </summary>
			static Delegate cb_onRangeChangeListener_Lcom_dranomex_rangebar_RangeBar_IILjava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetOnRangeChangeListener_Lcom_dranomex_rangebar_RangeBar_IILjava_lang_String_Ljava_lang_String_Handler ()
			{
				if (cb_onRangeChangeListener_Lcom_dranomex_rangebar_RangeBar_IILjava_lang_String_Ljava_lang_String_ == null)
					cb_onRangeChangeListener_Lcom_dranomex_rangebar_RangeBar_IILjava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr, IntPtr>) n_OnRangeChangeListener_Lcom_dranomex_rangebar_RangeBar_IILjava_lang_String_Ljava_lang_String_);
				return cb_onRangeChangeListener_Lcom_dranomex_rangebar_RangeBar_IILjava_lang_String_Ljava_lang_String_;
			}

			/// <summary>
			/// Called from Java when a managed class implements the listener. The view and both
			/// strings are converted with DoNotTransfer because the Java caller still owns those
			/// references. The strings are copied into .NET strings, and arguments keep the order
			/// p0 to p4.
			/// </summary>
			static void n_OnRangeChangeListener_Lcom_dranomex_rangebar_RangeBar_IILjava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3, IntPtr native_p4)
			{
				global::Com.Dranomex.Rangebar.RangeBar.IOnRangeBarChangeListener __this = global::Java.Lang.Object.GetObject<global::Com.Dranomex.Rangebar.RangeBar.IOnRangeBarChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Dranomex.Rangebar.RangeBar p0 = global::Java.Lang.Object.GetObject<global::Com.Dranomex.Rangebar.RangeBar> (native_p0, JniHandleOwnership.DoNotTransfer);
				string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
				string p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
				__this.OnRangeChangeListener (p0, p1, p2, p3, p4);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-invoker cache of the JNI method ID. Zero means it has not been looked up yet, so
			/// the first call runs GetMethodID on class_ref and later calls reuse the result.
			/// </summary>
			IntPtr id_onRangeChangeListener_Lcom_dranomex_rangebar_RangeBar_IILjava_lang_String_Ljava_lang_String_;
			public unsafe void OnRangeChangeListener (global::Com.Dranomex.Rangebar.RangeBar p0, int p1, int p2, string p3, string p4)
			{
				if (id_onRangeChangeListener_Lcom_dranomex_rangebar_RangeBar_IILjava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_onRangeChangeListener_Lcom_dranomex_rangebar_RangeBar_IILjava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onRangeChangeListener", "(Lcom/dranomex/rangebar/RangeBar;IILjava/lang/String;Ljava/lang/String;)V");
				// Both strings become new local Java strings for the call and are deleted right
				// after CallVoidMethod, so repeated callbacks do not pile up local references.
				IntPtr native_p3 = JNIEnv.NewString (p3);
				IntPtr native_p4 = JNIEnv.NewString (p4);
				// Five JValue slots follow the Java signature: object, int, int, String, String. A
				// null RangeBar is passed as a zero handle.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (native_p4);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onRangeChangeListener_Lcom_dranomex_rangebar_RangeBar_IILjava_lang_String_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
			}

		}

		/// <summary>
		/// Immutable carrier of the five listener arguments for RangeBarChange handlers, under the
		/// same names and order as the Java callback.
		/// </summary>
		public class RangeBarChangeEventArgs : global::System.EventArgs {

			public RangeBarChangeEventArgs (global::Com.Dranomex.Rangebar.RangeBar p0, int p1, int p2, string p3, string p4)
			{
				// Stored once here; the class has no setters, so handlers all see the same values.
				this.p0 = p0;
				this.p1 = p1;
				this.p2 = p2;
				this.p3 = p3;
				this.p4 = p4;
			}

			global::Com.Dranomex.Rangebar.RangeBar p0;
			/// <summary>
			/// Read-only: each P property returns the value given to the constructor, P0 being the
			/// view passed by Java.
			/// </summary>
			public global::Com.Dranomex.Rangebar.RangeBar P0 {
				get { return p0; }
			}

			int p1;
			public int P1 {
				get { return p1; }
			}

			int p2;
			public int P2 {
				get { return p2; }
			}

			string p3;
			public string P3 {
				get { return p3; }
			}

			string p4;
			public string P4 {
				get { return p4; }
			}
		}

		/// <summary>
		/// Managed listener with its own Java counterpart class implementing
		/// OnRangeBarChangeListener. Java calls arrive at OnRangeChangeListener here and are raised
		/// as RangeBarChange events.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/dranomex/rangebar/RangeBar_OnRangeBarChangeListenerImplementor")]
		internal sealed class IOnRangeBarChangeListenerImplementor : global::Java.Lang.Object, IOnRangeBarChangeListener {


			object sender;
			/// <summary>
			/// The default Java constructor "()V" is started for the base call, which takes over
			/// the local reference, and finished in the body. sender is stored afterwards and is
			/// what every handler receives.
			/// </summary>
			public IOnRangeBarChangeListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/dranomex/rangebar/RangeBar_OnRangeBarChangeListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Multicast delegate that the event's add and remove combine into; null means there
			/// are no subscribers.
			/// </summary>
			public EventHandler<RangeBarChangeEventArgs> Handler;

			public void OnRangeChangeListener (global::Com.Dranomex.Rangebar.RangeBar p0, int p1, int p2, string p3, string p4)
			{
				// Copying Handler into a local before the null test means a handler removed
				// between the test and the call cannot cause a NullReferenceException. With no
				// handlers the callback does nothing.
				var __h = Handler;
				if (__h != null)
					__h (sender, new RangeBarChangeEventArgs (p0, p1, p2, p3, p4));
			}

			/// <summary>
			/// Lets RemoveEventHandler decide when to unregister from Java; value must not be null.
			/// </summary>
			internal static bool __IsEmpty (IOnRangeBarChangeListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		/// <summary>
		/// Names the Java interface and the invoker type used when an object implementing it
		/// arrives with no managed peer.
		/// </summary>
		[global::Android.Runtime.Register ("com/dranomex/rangebar/RangeBar$OnRangeBarChangeListener", "", "Com.Dranomex.Rangebar.RangeBar/IOnRangeBarChangeListenerInvoker")]
		public interface IOnRangeBarChangeListener : IJavaObject, global::System.IDisposable {
			/// <summary>
			/// The third Register argument, "connector:Type, assembly", tells the runtime where the
			/// handler method for this callback lives when a managed class implements it.
			/// </summary>
			[global::Android.Runtime.Register ("onRangeChangeListener", "(Lcom/dranomex/rangebar/RangeBar;IILjava/lang/String;Ljava/lang/String;)V", "GetOnRangeChangeListener_Lcom_dranomex_rangebar_RangeBar_IILjava_lang_String_Ljava_lang_String_Handler:Com.Dranomex.Rangebar.RangeBar/IOnRangeBarChangeListenerInvoker, Binding_Materialrangebar2")]
			void OnRangeChangeListener (global::Com.Dranomex.Rangebar.RangeBar p0, int p1, int p2, string p3, string p4);
		}
		/// <summary>
		/// Wraps a Java OnRangeBarTextListener with no managed implementation, like the
		/// change-listener invoker above.
		/// </summary>
		[global::Android.Runtime.Register ("com/dranomex/rangebar/RangeBar$OnRangeBarTextListener", DoNotGenerateAcw=true)]
		internal class IOnRangeBarTextListenerInvoker : global::Java.Lang.Object, IOnRangeBarTextListener {

			/// <summary>
			/// Static member table for the Java interface, shared by all text-listener invokers.
			/// </summary>
			static readonly JniPeerMembers _members = new JniPeerMembers ("com/dranomex/rangebar/RangeBar$OnRangeBarTextListener", typeof (IOnRangeBarTextListenerInvoker));
			/// <summary>
			/// Interface class handle used by Validate, read when the type initializes.
			/// </summary>
			static IntPtr java_class_ref = _members.JniPeerType.PeerReference.Handle;

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Global reference to the wrapped object's runtime class, used for the method lookup.
			/// </summary>
			IntPtr class_ref;

			public static new IOnRangeBarTextListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnRangeBarTextListener> (handle, transfer);
			}

			/// <summary>
			/// Rejects a handle whose object does not implement the interface, with
			/// InvalidCastException, before the base constructor keeps it.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.dranomex.rangebar.RangeBar.OnRangeBarTextListener"));
				return handle;
			}

			/// <summary>
			/// Frees the global class reference once and zeroes it, so a second Dispose skips the
			/// delete.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Promotes the object's class to a global reference, because the local one is invalid
			/// after the current native frame, then deletes the local one.
			/// </summary>
			public IOnRangeBarTextListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				var lref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (lref);
				JNIEnv.DeleteLocalRef (lref);
			}

			/// <summary>
			/// The threshold members report the managed type and the concrete Java class of the
			/// wrapped object.
			/// </summary>
			protected override System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			/// <summary>
			/// Delegate cache for the getPinValue callback.
			/// </summary>
			static Delegate cb_getPinValue_Lcom_dranomex_rangebar_RangeBar_I;
#pragma warning disable 0169
			static Delegate GetGetPinValue_Lcom_dranomex_rangebar_RangeBar_IHandler ()
			{
				if (cb_getPinValue_Lcom_dranomex_rangebar_RangeBar_I == null)
					cb_getPinValue_Lcom_dranomex_rangebar_RangeBar_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_GetPinValue_Lcom_dranomex_rangebar_RangeBar_I);
				return cb_getPinValue_Lcom_dranomex_rangebar_RangeBar_I;
			}

			/// <summary>
			/// Used when a managed listener, such as the PinText implementor, answers Java. The
			/// result becomes a new local Java string for the caller, and a null result goes back
			/// as Java null.
			/// </summary>
			static IntPtr n_GetPinValue_Lcom_dranomex_rangebar_RangeBar_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
			{
				global::Com.Dranomex.Rangebar.RangeBar.IOnRangeBarTextListener __this = global::Java.Lang.Object.GetObject<global::Com.Dranomex.Rangebar.RangeBar.IOnRangeBarTextListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Dranomex.Rangebar.RangeBar p0 = global::Java.Lang.Object.GetObject<global::Com.Dranomex.Rangebar.RangeBar> (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.NewString (__this.GetPinValue (p0, p1));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached per invoker after its first lookup on class_ref.
			/// </summary>
			IntPtr id_getPinValue_Lcom_dranomex_rangebar_RangeBar_I;
			public unsafe string GetPinValue (global::Com.Dranomex.Rangebar.RangeBar p0, int p1)
			{
				if (id_getPinValue_Lcom_dranomex_rangebar_RangeBar_I == IntPtr.Zero)
					id_getPinValue_Lcom_dranomex_rangebar_RangeBar_I = JNIEnv.GetMethodID (class_ref, "getPinValue", "(Lcom/dranomex/rangebar/RangeBar;I)Ljava/lang/String;");
				// Two slots: the view handle, or zero for null, then the int.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JValue (p1);
				// CallObjectMethod returns a local String reference; GetString copies it into a
				// .NET string and releases it through TransferLocalRef.
				string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getPinValue_Lcom_dranomex_rangebar_RangeBar_I, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

		}

		/// <summary>
		/// Shape a PinText handler must have: it receives the view and an int, and returns the text
		/// or null.
		/// </summary>
		public delegate string RangeBarTextHandler (global::Com.Dranomex.Rangebar.RangeBar p0, int p1);

		/// <summary>
		/// Managed text listener behind the PinText property; unlike the change-listener
		/// implementor it keeps no sender.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/dranomex/rangebar/RangeBar_OnRangeBarTextListenerImplementor")]
		internal sealed class IOnRangeBarTextListenerImplementor : global::Java.Lang.Object, IOnRangeBarTextListener {

			/// <summary>
			/// Single delegate, not an event; PinText assignments replace it outright.
			/// </summary>
			public RangeBarTextHandler Handler;


			/// <summary>
			/// The Java counterpart is created through its default "()V" constructor in two steps
			/// around the base call, as with the change-listener implementor.
			/// </summary>
			public IOnRangeBarTextListenerImplementor ()
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/dranomex/rangebar/RangeBar_OnRangeBarTextListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			}

			public string GetPinValue (global::Com.Dranomex.Rangebar.RangeBar p0, int p1)
			{
				// With no Handler it returns null, which the callback hands to Java as a null
				// String.
				RangeBarTextHandler __h = Handler;
				return __h != null ? __h (p0, p1) : default (string);
			}

			internal static bool __IsEmpty (IOnRangeBarTextListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		[global::Android.Runtime.Register ("com/dranomex/rangebar/RangeBar$OnRangeBarTextListener", "", "Com.Dranomex.Rangebar.RangeBar/IOnRangeBarTextListenerInvoker")]
		public interface IOnRangeBarTextListener : IJavaObject, global::System.IDisposable {
			[global::Android.Runtime.Register ("getPinValue", "(Lcom/dranomex/rangebar/RangeBar;I)Ljava/lang/String;", "GetGetPinValue_Lcom_dranomex_rangebar_RangeBar_IHandler:Com.Dranomex.Rangebar.RangeBar/IOnRangeBarTextListenerInvoker, Binding_Materialrangebar2")]
			string GetPinValue (global::Com.Dranomex.Rangebar.RangeBar p0, int p1);
		}
		/// <summary>
		/// Wraps a Java PinTextFormatter with no managed implementation, following the same pattern
		/// as the listener invokers.
		/// </summary>
		[global::Android.Runtime.Register ("com/dranomex/rangebar/RangeBar$PinTextFormatter", DoNotGenerateAcw=true)]
		internal class IPinTextFormatterInvoker : global::Java.Lang.Object, IPinTextFormatter {

			/// <summary>
			/// Static member table for the formatter interface.
			/// </summary>
			static readonly JniPeerMembers _members = new JniPeerMembers ("com/dranomex/rangebar/RangeBar$PinTextFormatter", typeof (IPinTextFormatterInvoker));
			/// <summary>
			/// Formatter interface class handle, read once, for Validate.
			/// </summary>
			static IntPtr java_class_ref = _members.JniPeerType.PeerReference.Handle;

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Global reference to the formatter object's own class, held until Dispose.
			/// </summary>
			IntPtr class_ref;

			public static new IPinTextFormatter GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IPinTextFormatter> (handle, transfer);
			}

			/// <summary>
			/// Fails with InvalidCastException for an object that does not implement
			/// PinTextFormatter, before any reference is kept.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.dranomex.rangebar.RangeBar.PinTextFormatter"));
				return handle;
			}

			/// <summary>
			/// Releases the class reference once, then disposes the base peer.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Keeps a global reference to the object's class and drops the temporary local
			/// reference right away.
			/// </summary>
			public IPinTextFormatterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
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

			static Delegate cb_getText_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetGetText_Ljava_lang_String_Handler ()
			{
				if (cb_getText_Ljava_lang_String_ == null)
					cb_getText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetText_Ljava_lang_String_);
				return cb_getText_Ljava_lang_String_;
			}

			/// <summary>
			/// Copies the Java string argument without taking ownership, passes it to the managed
			/// GetText, and returns the result as a new Java string, or Java null for null.
			/// </summary>
			static IntPtr n_GetText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Dranomex.Rangebar.RangeBar.IPinTextFormatter __this = global::Java.Lang.Object.GetObject<global::Com.Dranomex.Rangebar.RangeBar.IPinTextFormatter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.NewString (__this.GetText (p0));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached method ID for getText, looked up on first use.
			/// </summary>
			IntPtr id_getText_Ljava_lang_String_;
			public unsafe string GetText (string p0)
			{
				if (id_getText_Ljava_lang_String_ == IntPtr.Zero)
					id_getText_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getText", "(Ljava/lang/String;)Ljava/lang/String;");
				// The input becomes a local Java string for the call and is deleted afterwards.
				// The result's local reference is released by GetString, so each call leaves no
				// references behind when it returns normally.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getText_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

		}

		/// <summary>
		/// Names the Java formatter interface and the invoker used for Java objects that implement
		/// it without a managed peer.
		/// </summary>
		[global::Android.Runtime.Register ("com/dranomex/rangebar/RangeBar$PinTextFormatter", "", "Com.Dranomex.Rangebar.RangeBar/IPinTextFormatterInvoker")]
		public interface IPinTextFormatter : IJavaObject, global::System.IDisposable {

			/// <summary>
			/// The connector string points the runtime at the invoker's handler method when a
			/// managed class implements GetText.
			/// </summary>
			[global::Android.Runtime.Register ("getText", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetText_Ljava_lang_String_Handler:Com.Dranomex.Rangebar.RangeBar/IPinTextFormatterInvoker, Binding_Materialrangebar2")]
			string GetText (string p0);

		}
	}
}

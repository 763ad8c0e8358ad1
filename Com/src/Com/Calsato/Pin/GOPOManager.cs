/*
 * Exposes the Java class com/calsato/pin/GOPOManager to managed code as a peer wrapper. The static
 * Instance property fetches the object from Java. Each instance method forwards a parameterless
 * call to the Java method with the same JNI name, through the shared _members table. The n_
 * callbacks and their Get...Handler factories carry calls the other way, so Java can reach a
 * managed subclass that overrides one of these virtual methods. Pin12_readState is the only call
 * that returns data, a Java string turned into a managed string. The managed side keeps no state
 * beyond cached method lookups and callback delegates.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calsato.Pin {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.calsato.pin']/class[@name='GOPOManager']"
	[global::Android.Runtime.Register ("com/calsato/pin/GOPOManager", DoNotGenerateAcw=true)]
	public class GOPOManager : global::Java.Lang.Object {

		/// <summary>
		/// JNI class handle, resolved through _members so the class handle and every method lookup
		/// come from the same registration string.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this wrapper binds, so it can tell a plain GOPOManager from a managed
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GOPOManager); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes over the JNI reference or only borrows it.
		/// </summary>
		protected GOPOManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calsato.pin']/class[@name='GOPOManager']/field[@name='PIN_12']"
		[Register ("PIN_12")]
		public const string Pin12 = (string)"/sys/class/ext_dev/function/irq_state";

		/// <summary>
		/// Per-class lookup table keyed by the JNI class name. It resolves each method from an id
		/// string such as "Pin10_High.()V" (name, dot, JNI signature) and keeps it for later calls
		/// on any instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calsato/pin/GOPOManager", typeof (GOPOManager));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calsato.pin']/class[@name='GOPOManager']/method[@name='getInstance' and count(parameter)=0]"
		public static unsafe global::Com.Calsato.Pin.GOPOManager Instance {
			// Maps this getter to the static Java method getInstance, which takes no arguments and
			// returns a GOPOManager. The callback string is empty because a static method cannot
			// be overridden, so no handler exists.
			[Register ("getInstance", "()Lcom/calsato/pin/GOPOManager;", "")]
			get {
				const string __id = "getInstance.()Lcom/calsato/pin/GOPOManager;";
				try {
					// A static call has no target object, and null stands for an empty argument
					// list.
					global::Java.Interop.JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// TransferLocalRef hands the returned local reference to the wrapper lookup,
					// which releases it, so repeated reads of Instance leave no local references
					// behind; a null result gives null.
					return global::Java.Lang.Object.GetObject<global::Com.Calsato.Pin.GOPOManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// The three Register strings give the Java method name, its JNI signature (no arguments,
		/// void) and the name of the static method that supplies the callback Java uses when a
		/// managed subclass overrides Pin10_High.
		/// </summary>
		[global::Android.Runtime.Register ("Pin10_High", "()V", "GetPin10_HighHandler")]
		public unsafe virtual void Pin10_High ()
		{
			const string __id = "Pin10_High.()V";
			try {
				// Zero-length argument block; the invoke call still takes a pointer.
				JValue* __args = stackalloc JValue [0];
				// Makes a virtual Java call when this object is exactly GOPOManager and a
				// non-virtual one for a managed subclass. An override that calls base.Pin10_High
				// therefore reaches the Java code instead of looping back into itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
		/// <summary>
		/// Cached callback delegate; null until GetPin10_HighHandler is first called.
		/// </summary>
		static Delegate cb_Pin10_High;
		/// <summary>
		/// Builds the delegate on the first call and returns that same object afterwards.
		/// JNINativeWrapper.CreateDelegate wraps n_Pin10_High in the runtime's marshaling wrapper
		/// before Java receives it.
		/// </summary>
		static Delegate GetPin10_HighHandler ()
		{
			if (cb_Pin10_High == null)
				cb_Pin10_High = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Pin10_High);
			return cb_Pin10_High;
		}

		/// <summary>
		/// Entry point Java calls for an overriding subclass: jnienv is the calling thread's JNI
		/// environment, and native__this is the Java object whose managed peer is needed.
		/// </summary>
		static void n_Pin10_High (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer, because native__this belongs to the Java caller's frame; the lookup
			// only borrows it to find or create the managed peer.
			global::Com.Calsato.Pin.GOPOManager __this = global::Java.Lang.Object.GetObject<global::Com.Calsato.Pin.GOPOManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch here lands in the managed override.
			__this.Pin10_High ();
		}

		/// <summary>
		/// Same call and callback pattern as Pin10_High, bound to the Java method Pin10_Low.
		/// </summary>
		[global::Android.Runtime.Register ("Pin10_Low", "()V", "GetPin10_LowHandler")]
		public unsafe virtual void Pin10_Low ()
		{
			const string __id = "Pin10_Low.()V";
			try {
				JValue* __args = stackalloc JValue [0];
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
		static Delegate cb_Pin10_Low;
		static Delegate GetPin10_LowHandler ()
		{
			if (cb_Pin10_Low == null)
				cb_Pin10_Low = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Pin10_Low);
			return cb_Pin10_Low;
		}

		static void n_Pin10_Low (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calsato.Pin.GOPOManager __this = global::Java.Lang.Object.GetObject<global::Com.Calsato.Pin.GOPOManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Pin10_Low ();
		}

		/// <summary>
		/// Same pattern bound to Java Pin11_High; Pin11_Low below follows it as well.
		/// </summary>
		[global::Android.Runtime.Register ("Pin11_High", "()V", "GetPin11_HighHandler")]
		public unsafe virtual void Pin11_High ()
		{
			const string __id = "Pin11_High.()V";
			try {
				JValue* __args = stackalloc JValue [0];
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
		static Delegate cb_Pin11_High;
		static Delegate GetPin11_HighHandler ()
		{
			if (cb_Pin11_High == null)
				cb_Pin11_High = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Pin11_High);
			return cb_Pin11_High;
		}

		static void n_Pin11_High (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calsato.Pin.GOPOManager __this = global::Java.Lang.Object.GetObject<global::Com.Calsato.Pin.GOPOManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Pin11_High ();
		}

		[global::Android.Runtime.Register ("Pin11_Low", "()V", "GetPin11_LowHandler")]
		public unsafe virtual void Pin11_Low ()
		{
			const string __id = "Pin11_Low.()V";
			try {
				JValue* __args = stackalloc JValue [0];
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
		static Delegate cb_Pin11_Low;
		static Delegate GetPin11_LowHandler ()
		{
			if (cb_Pin11_Low == null)
				cb_Pin11_Low = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Pin11_Low);
			return cb_Pin11_Low;
		}

		static void n_Pin11_Low (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calsato.Pin.GOPOManager __this = global::Java.Lang.Object.GetObject<global::Com.Calsato.Pin.GOPOManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Pin11_Low ();
		}

		/// <summary>
		/// Bound to Java Pin12_ToLow. For pin 12 this class has only this method and
		/// Pin12_readState, with no counterpart to Pin10_High.
		/// </summary>
		[global::Android.Runtime.Register ("Pin12_ToLow", "()V", "GetPin12_ToLowHandler")]
		public unsafe virtual void Pin12_ToLow ()
		{
			const string __id = "Pin12_ToLow.()V";
			try {
				JValue* __args = stackalloc JValue [0];
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
		static Delegate cb_Pin12_ToLow;
		static Delegate GetPin12_ToLowHandler ()
		{
			if (cb_Pin12_ToLow == null)
				cb_Pin12_ToLow = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Pin12_ToLow);
			return cb_Pin12_ToLow;
		}

		static void n_Pin12_ToLow (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calsato.Pin.GOPOManager __this = global::Java.Lang.Object.GetObject<global::Com.Calsato.Pin.GOPOManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Pin12_ToLow ();
		}

		/// <summary>
		/// Signature ()Ljava/lang/String; means no arguments and a Java string result, so the call
		/// goes through the object-returning invoke instead of the void one.
		/// </summary>
		[global::Android.Runtime.Register ("Pin12_readState", "()Ljava/lang/String;", "GetPin12_readStateHandler")]
		public unsafe virtual string Pin12_readState ()
		{
			const string __id = "Pin12_readState.()Ljava/lang/String;";
			try {
				JValue* __args = stackalloc JValue [0];
				// Yields a local JNI reference to the returned string, or a null reference if the
				// Java method returns null.
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Copies the Java characters into a managed string and, through TransferLocalRef,
				// frees the local reference; a null reference gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		static Delegate cb_Pin12_readState;
		static Delegate GetPin12_readStateHandler ()
		{
			if (cb_Pin12_readState == null)
				cb_Pin12_readState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Pin12_readState);
			return cb_Pin12_readState;
		}

		/// <summary>
		/// Callback for an overriding subclass: the override's managed string has to become a Java
		/// string, which goes back to Java as an IntPtr reference.
		/// </summary>
		static IntPtr n_Pin12_readState (IntPtr jnienv, IntPtr native__this)
		{
			// NewString creates a new Java string from the managed result; a null result becomes a
			// null reference.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Calsato.Pin.GOPOManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Pin12_readState ());
		}

		/// <summary>
		/// The six power methods below (close and open, for 3V3, 5V and 5V_3V3) take no arguments
		/// and return nothing. Their Java names start in lower case, so the Register name differs
		/// from the managed name.
		/// </summary>
		[global::Android.Runtime.Register ("closePower3V3", "()V", "GetClosePower3V3Handler")]
		public unsafe virtual void ClosePower3V3 ()
		{
			const string __id = "closePower3V3.()V";
			try {
				JValue* __args = stackalloc JValue [0];
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
		static Delegate cb_closePower3V3;
		/// <summary>
		/// The handler is named only as a string in the Register attribute, so renaming it without
		/// changing that string breaks callback registration.
		/// </summary>
		static Delegate GetClosePower3V3Handler ()
		{
			if (cb_closePower3V3 == null)
				cb_closePower3V3 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClosePower3V3);
			return cb_closePower3V3;
		}

		static void n_ClosePower3V3 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calsato.Pin.GOPOManager __this = global::Java.Lang.Object.GetObject<global::Com.Calsato.Pin.GOPOManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClosePower3V3 ();
		}

		[global::Android.Runtime.Register ("closePower5V", "()V", "GetClosePower5VHandler")]
		public unsafe virtual void ClosePower5V ()
		{
			const string __id = "closePower5V.()V";
			try {
				JValue* __args = stackalloc JValue [0];
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
		static Delegate cb_closePower5V;
		static Delegate GetClosePower5VHandler ()
		{
			if (cb_closePower5V == null)
				cb_closePower5V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClosePower5V);
			return cb_closePower5V;
		}

		static void n_ClosePower5V (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calsato.Pin.GOPOManager __this = global::Java.Lang.Object.GetObject<global::Com.Calsato.Pin.GOPOManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClosePower5V ();
		}

		[global::Android.Runtime.Register ("closePower5V_3V3", "()V", "GetClosePower5V_3V3Handler")]
		public unsafe virtual void ClosePower5V_3V3 ()
		{
			const string __id = "closePower5V_3V3.()V";
			try {
				JValue* __args = stackalloc JValue [0];
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
		static Delegate cb_closePower5V_3V3;
		static Delegate GetClosePower5V_3V3Handler ()
		{
			if (cb_closePower5V_3V3 == null)
				cb_closePower5V_3V3 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClosePower5V_3V3);
			return cb_closePower5V_3V3;
		}

		static void n_ClosePower5V_3V3 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calsato.Pin.GOPOManager __this = global::Java.Lang.Object.GetObject<global::Com.Calsato.Pin.GOPOManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClosePower5V_3V3 ();
		}

		/// <summary>
		/// Open counterpart of ClosePower3V3, calling Java openPower3V3 with the same pattern.
		/// </summary>
		[global::Android.Runtime.Register ("openPower3V3", "()V", "GetOpenPower3V3Handler")]
		public unsafe virtual void OpenPower3V3 ()
		{
			const string __id = "openPower3V3.()V";
			try {
				JValue* __args = stackalloc JValue [0];
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
		static Delegate cb_openPower3V3;
		static Delegate GetOpenPower3V3Handler ()
		{
			if (cb_openPower3V3 == null)
				cb_openPower3V3 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OpenPower3V3);
			return cb_openPower3V3;
		}

		static void n_OpenPower3V3 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calsato.Pin.GOPOManager __this = global::Java.Lang.Object.GetObject<global::Com.Calsato.Pin.GOPOManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OpenPower3V3 ();
		}

		[global::Android.Runtime.Register ("openPower5V", "()V", "GetOpenPower5VHandler")]
		public unsafe virtual void OpenPower5V ()
		{
			const string __id = "openPower5V.()V";
			try {
				JValue* __args = stackalloc JValue [0];
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
		static Delegate cb_openPower5V;
		static Delegate GetOpenPower5VHandler ()
		{
			if (cb_openPower5V == null)
				cb_openPower5V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OpenPower5V);
			return cb_openPower5V;
		}

		static void n_OpenPower5V (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calsato.Pin.GOPOManager __this = global::Java.Lang.Object.GetObject<global::Com.Calsato.Pin.GOPOManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OpenPower5V ();
		}

		/// <summary>
		/// Last of the power calls, bound to Java openPower5V_3V3.
		/// </summary>
		[global::Android.Runtime.Register ("openPower5V_3V3", "()V", "GetOpenPower5V_3V3Handler")]
		public unsafe virtual void OpenPower5V_3V3 ()
		{
			const string __id = "openPower5V_3V3.()V";
			try {
				JValue* __args = stackalloc JValue [0];
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
		static Delegate cb_openPower5V_3V3;
		static Delegate GetOpenPower5V_3V3Handler ()
		{
			if (cb_openPower5V_3V3 == null)
				cb_openPower5V_3V3 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OpenPower5V_3V3);
			return cb_openPower5V_3V3;
		}

		static void n_OpenPower5V_3V3 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calsato.Pin.GOPOManager __this = global::Java.Lang.Object.GetObject<global::Com.Calsato.Pin.GOPOManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OpenPower5V_3V3 ();
		}

	}
}

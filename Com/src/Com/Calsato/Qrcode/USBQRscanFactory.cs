/*
 * Wraps the Java class com/calsato/qrcode/USBQRscanFactory. CreateInstance obtains an object
 * through a static Java method, and Init hands that object an IOnScanListener. The other instance
 * methods forward calls taking no argument, one bool or one int to the Java methods with the same
 * JNI names, such as open, powerOn, scan_start and timeOutSet. Each instance method has an n_
 * callback and a cached delegate so Java can call a managed subclass's override. The managed side
 * holds no state beyond cached lookups and delegates.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calsato.Qrcode {
	[global::Android.Runtime.Register ("com/calsato/qrcode/USBQRscanFactory", DoNotGenerateAcw=true)]
	public class USBQRscanFactory : global::Java.Lang.Object {

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (USBQRscanFactory); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides ownership of the JNI reference.
		/// </summary>
		protected USBQRscanFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Java name close and signature ()V; GetCloseHandler is referenced only through this
		/// string.
		/// </summary>
		[global::Android.Runtime.Register ("close", "()V", "GetCloseHandler")]
		public unsafe virtual void Close ()
		{
			const string __id = "close.()V";
			try {
				JValue* __args = stackalloc JValue [0];
				// Virtual Java call for a plain USBQRscanFactory, non-virtual for a managed
				// subclass, so base calls from an override reach Java rather than recursing.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
		/// <summary>
		/// Delegate cache, filled on the first GetCloseHandler call and reused after that.
		/// </summary>
		static Delegate cb_close;
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Close);
			return cb_close;
		}

		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calsato.Qrcode.USBQRscanFactory __this = global::Java.Lang.Object.GetObject<global::Com.Calsato.Qrcode.USBQRscanFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}

		/// <summary>
		/// Signature (Z)V: one Java boolean, no result.
		/// </summary>
		[global::Android.Runtime.Register ("continuousScan", "(Z)V", "GetContinuousScan_ZHandler")]
		public unsafe virtual void ContinuousScan (bool p0)
		{
			const string __id = "continuousScan.(Z)V";
			try {
				JValue* __args = stackalloc JValue [1];
				// The bool is packed into the argument block as a JNI boolean.
				__args [0] = new JValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
		static Delegate cb_continuousScan_Z;
		static Delegate GetContinuousScan_ZHandler ()
		{
			if (cb_continuousScan_Z == null)
				cb_continuousScan_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_ContinuousScan_Z);
			return cb_continuousScan_Z;
		}

		/// <summary>
		/// Java passes the boolean through as a managed bool, so it goes to the override without
		/// conversion.
		/// </summary>
		static void n_ContinuousScan_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Calsato.Qrcode.USBQRscanFactory __this = global::Java.Lang.Object.GetObject<global::Com.Calsato.Qrcode.USBQRscanFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ContinuousScan (p0);
		}

		/// <summary>
		/// Lookup table shared by every instance, keyed by the JNI class name and resolving each
		/// method from its "name.signature" id.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calsato/qrcode/USBQRscanFactory", typeof (USBQRscanFactory));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The callback string is empty because a static method cannot be overridden, so Java needs
		/// no handler.
		/// </summary>
		[global::Android.Runtime.Register ("createInstance", "()Lcom/calsato/qrcode/USBQRscanFactory;", "")]
		public static unsafe global::Com.Calsato.Qrcode.USBQRscanFactory CreateInstance ()
		{
			const string __id = "createInstance.()Lcom/calsato/qrcode/USBQRscanFactory;";
			try {
				// Static call with no target; null stands for an empty argument list.
				global::Java.Interop.JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Takes over the returned local reference; a null result from Java gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Calsato.Qrcode.USBQRscanFactory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Signature (I)V: one Java int, which maps directly to a 32-bit C# int. No range check is
		/// made on this side, so the value passes unchanged.
		/// </summary>
		[global::Android.Runtime.Register ("enableAddKeyValue", "(I)V", "GetEnableAddKeyValue_IHandler")]
		public unsafe virtual void EnableAddKeyValue (int p0)
		{
			const string __id = "enableAddKeyValue.(I)V";
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
		static Delegate cb_enableAddKeyValue_I;
		static Delegate GetEnableAddKeyValue_IHandler ()
		{
			if (cb_enableAddKeyValue_I == null)
				cb_enableAddKeyValue_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_EnableAddKeyValue_I);
			return cb_enableAddKeyValue_I;
		}

		static void n_EnableAddKeyValue_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Calsato.Qrcode.USBQRscanFactory __this = global::Java.Lang.Object.GetObject<global::Com.Calsato.Qrcode.USBQRscanFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EnableAddKeyValue (p0);
		}

		/// <summary>
		/// Java init takes a com/calsato/qrcode/OnScanListener, which this binding exposes as
		/// IOnScanListener.
		/// </summary>
		[global::Android.Runtime.Register ("init", "(Lcom/calsato/qrcode/OnScanListener;)V", "GetInit_Lcom_calsato_qrcode_OnScanListener_Handler")]
		public unsafe virtual void Init (global::Com.Calsato.Qrcode.IOnScanListener p0)
		{
			const string __id = "init.(Lcom/calsato/qrcode/OnScanListener;)V";
			try {
				JValue* __args = stackalloc JValue [1];
				// The listener goes in as its JNI handle; null passes a null reference.
				__args [0] = new JValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener wrapper alive until the Java call returns, so its handle
				// stays valid during the call.
				GC.KeepAlive (p0);
			}
		}
		static Delegate cb_init_Lcom_calsato_qrcode_OnScanListener_;
		static Delegate GetInit_Lcom_calsato_qrcode_OnScanListener_Handler ()
		{
			if (cb_init_Lcom_calsato_qrcode_OnScanListener_ == null)
				cb_init_Lcom_calsato_qrcode_OnScanListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Init_Lcom_calsato_qrcode_OnScanListener_);
			return cb_init_Lcom_calsato_qrcode_OnScanListener_;
		}

		static void n_Init_Lcom_calsato_qrcode_OnScanListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Calsato.Qrcode.USBQRscanFactory __this = global::Java.Lang.Object.GetObject<global::Com.Calsato.Qrcode.USBQRscanFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Finds or creates the managed interface wrapper for the listener reference Java
			// passed in, borrowing rather than owning it.
			global::Com.Calsato.Qrcode.IOnScanListener p0 = global::Java.Lang.Object.GetObject<global::Com.Calsato.Qrcode.IOnScanListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Init (p0);
		}

		/// <summary>
		/// Java lightSet with signature (Z)V, following the same bool pattern as ContinuousScan.
		/// </summary>
		[global::Android.Runtime.Register ("lightSet", "(Z)V", "GetLightSet_ZHandler")]
		public unsafe virtual void LightSet (bool p0)
		{
			const string __id = "lightSet.(Z)V";
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
		static Delegate cb_lightSet_Z;
		static Delegate GetLightSet_ZHandler ()
		{
			if (cb_lightSet_Z == null)
				cb_lightSet_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_LightSet_Z);
			return cb_lightSet_Z;
		}

		static void n_LightSet_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Calsato.Qrcode.USBQRscanFactory __this = global::Java.Lang.Object.GetObject<global::Com.Calsato.Qrcode.USBQRscanFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LightSet (p0);
		}

		/// <summary>
		/// Java open, taking no arguments; close above uses the same pattern.
		/// </summary>
		[global::Android.Runtime.Register ("open", "()V", "GetOpenHandler")]
		public unsafe virtual void Open ()
		{
			const string __id = "open.()V";
			try {
				JValue* __args = stackalloc JValue [0];
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
		static Delegate cb_open;
		static Delegate GetOpenHandler ()
		{
			if (cb_open == null)
				cb_open = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Open);
			return cb_open;
		}

		static void n_Open (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calsato.Qrcode.USBQRscanFactory __this = global::Java.Lang.Object.GetObject<global::Com.Calsato.Qrcode.USBQRscanFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Open ();
		}

		/// <summary>
		/// Java powerOff; powerOn below follows the same pattern.
		/// </summary>
		[global::Android.Runtime.Register ("powerOff", "()V", "GetPowerOffHandler")]
		public unsafe virtual void PowerOff ()
		{
			const string __id = "powerOff.()V";
			try {
				JValue* __args = stackalloc JValue [0];
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
		static Delegate cb_powerOff;
		static Delegate GetPowerOffHandler ()
		{
			if (cb_powerOff == null)
				cb_powerOff = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_PowerOff);
			return cb_powerOff;
		}

		static void n_PowerOff (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calsato.Qrcode.USBQRscanFactory __this = global::Java.Lang.Object.GetObject<global::Com.Calsato.Qrcode.USBQRscanFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PowerOff ();
		}

		[global::Android.Runtime.Register ("powerOn", "()V", "GetPowerOnHandler")]
		public unsafe virtual void PowerOn ()
		{
			const string __id = "powerOn.()V";
			try {
				JValue* __args = stackalloc JValue [0];
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
		static Delegate cb_powerOn;
		static Delegate GetPowerOnHandler ()
		{
			if (cb_powerOn == null)
				cb_powerOn = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_PowerOn);
			return cb_powerOn;
		}

		static void n_PowerOn (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calsato.Qrcode.USBQRscanFactory __this = global::Java.Lang.Object.GetObject<global::Com.Calsato.Qrcode.USBQRscanFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PowerOn ();
		}

		/// <summary>
		/// The managed name keeps the underscore of the Java name scan_start, and the Register
		/// string must match it exactly.
		/// </summary>
		[global::Android.Runtime.Register ("scan_start", "()V", "GetScan_startHandler")]
		public unsafe virtual void Scan_start ()
		{
			const string __id = "scan_start.()V";
			try {
				JValue* __args = stackalloc JValue [0];
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
		static Delegate cb_scan_start;
		static Delegate GetScan_startHandler ()
		{
			if (cb_scan_start == null)
				cb_scan_start = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Scan_start);
			return cb_scan_start;
		}

		static void n_Scan_start (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calsato.Qrcode.USBQRscanFactory __this = global::Java.Lang.Object.GetObject<global::Com.Calsato.Qrcode.USBQRscanFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Scan_start ();
		}

		/// <summary>
		/// Java scan_stop, the partner name of scan_start, with the same argument-free pattern.
		/// </summary>
		[global::Android.Runtime.Register ("scan_stop", "()V", "GetScan_stopHandler")]
		public unsafe virtual void Scan_stop ()
		{
			const string __id = "scan_stop.()V";
			try {
				JValue* __args = stackalloc JValue [0];
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
		static Delegate cb_scan_stop;
		static Delegate GetScan_stopHandler ()
		{
			if (cb_scan_stop == null)
				cb_scan_stop = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Scan_stop);
			return cb_scan_stop;
		}

		static void n_Scan_stop (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calsato.Qrcode.USBQRscanFactory __this = global::Java.Lang.Object.GetObject<global::Com.Calsato.Qrcode.USBQRscanFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Scan_stop ();
		}

		/// <summary>
		/// Java timeOutSet with signature (I)V; the int is forwarded unchanged, with no unit or
		/// range applied on this side.
		/// </summary>
		[global::Android.Runtime.Register ("timeOutSet", "(I)V", "GetTimeOutSet_IHandler")]
		public unsafe virtual void TimeOutSet (int p0)
		{
			const string __id = "timeOutSet.(I)V";
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
		static Delegate cb_timeOutSet_I;
		static Delegate GetTimeOutSet_IHandler ()
		{
			if (cb_timeOutSet_I == null)
				cb_timeOutSet_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_TimeOutSet_I);
			return cb_timeOutSet_I;
		}

		/// <summary>
		/// Java passes the int straight through, so the override receives exactly the value the
		/// Java caller supplied.
		/// </summary>
		static void n_TimeOutSet_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Calsato.Qrcode.USBQRscanFactory __this = global::Java.Lang.Object.GetObject<global::Com.Calsato.Qrcode.USBQRscanFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TimeOutSet (p0);
		}

	}
}

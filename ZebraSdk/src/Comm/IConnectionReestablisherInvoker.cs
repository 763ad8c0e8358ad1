/*
 * Wraps a Java object that implements the ConnectionReestablisher interface so managed code can
 * call it through JNI, and also routes Java calls into a managed implementation. The constructor
 * checks the handle's type and keeps a global reference to its class. ReestablishConnection uses
 * that reference to find and cache its method ID, and Dispose releases it.
 */
using System;
using Android.Runtime;

namespace Zebra.Sdk.Comm
{
	[global::Android.Runtime.Register ("com/zebra/sdk/comm/ConnectionReestablisher", DoNotGenerateAcw=true)]
	internal class IConnectionReestablisherInvoker : Java.Lang.Object, IConnectionReestablisher {

		/// <summary>
		/// Resolved once when the type initializes; Validate tests each incoming handle against
		/// this interface class.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/zebra/sdk/comm/ConnectionReestablisher");

		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IConnectionReestablisherInvoker); }
		}

		public static IConnectionReestablisher GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IConnectionReestablisher> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes the handle, so a handle of the wrong Java type
		/// throws InvalidCastException instead of being wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
							JNIEnv.GetClassNameFromInstance (handle), "com.zebra.sdk.comm.ConnectionReestablisher"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// class_ref is zeroed after deletion so a second Dispose does not free the same global
			// reference again.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IConnectionReestablisherInvoker (IntPtr handle, JniHandleOwnership transfer)
			: base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference valid only in the current JNI frame, so it
			// is promoted to a global one and the local is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (base.Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		private static Delegate cb_reestablishConnection_Lcom_zebra_sdk_printer_PrinterReconnectionHandler_;
#pragma warning disable 0169
		static Delegate GetReestablishConnection_Lcom_zebra_sdk_printer_PrinterReconnectionHandler_Handler ()
		{
			// The delegate is built on first request and reused afterward.
			if (cb_reestablishConnection_Lcom_zebra_sdk_printer_PrinterReconnectionHandler_ == null)
				cb_reestablishConnection_Lcom_zebra_sdk_printer_PrinterReconnectionHandler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ReestablishConnection_Lcom_zebra_sdk_printer_PrinterReconnectionHandler_);
			return cb_reestablishConnection_Lcom_zebra_sdk_printer_PrinterReconnectionHandler_;
		}

		static void n_ReestablishConnection_Lcom_zebra_sdk_printer_PrinterReconnectionHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer leaves ownership of both incoming JNI references with the caller.
			IConnectionReestablisher __this = global::Java.Lang.Object.GetObject<IConnectionReestablisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Zebra.Sdk.Printer.IPrinterReconnectionHandler p0 = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.IPrinterReconnectionHandler> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ReestablishConnection (p0);
		}
#pragma warning restore 0169

		IntPtr id_reestablishConnection_Lcom_zebra_sdk_printer_PrinterReconnectionHandler_;
		public unsafe void ReestablishConnection (global::Zebra.Sdk.Printer.IPrinterReconnectionHandler p0)
		{
			// Looked up on the object's own class on the first call, then cached per instance.
			if (id_reestablishConnection_Lcom_zebra_sdk_printer_PrinterReconnectionHandler_ == IntPtr.Zero)
				id_reestablishConnection_Lcom_zebra_sdk_printer_PrinterReconnectionHandler_ = JNIEnv.GetMethodID (class_ref, "reestablishConnection", "(Lcom/zebra/sdk/printer/PrinterReconnectionHandler;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_reestablishConnection_Lcom_zebra_sdk_printer_PrinterReconnectionHandler_, __args);
		}

	}

}

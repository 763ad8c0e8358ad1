/*
 * Binds a Java reconnection-handler interface that declares no methods here, and supplies
 * IPrinterReconnectionHandlerInvoker to wrap Java objects that implement it. On construction the
 * invoker confirms the handle is an instance of the interface. It keeps a global reference to the
 * object's runtime class for the wrapper's lifetime and deletes it on Dispose.
 */
using System;

using Android.Runtime;

namespace Zebra.Sdk.Printer {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zebra.sdk.printer']/interface[@name='PrinterReconnectionHandler']"
	[Register ("com/zebra/sdk/printer/PrinterReconnectionHandler", "", "Zebra.Sdk.Printer.IPrinterReconnectionHandlerInvoker")]
	public partial interface IPrinterReconnectionHandler : IJavaObject {
	}

	[global::Android.Runtime.Register ("com/zebra/sdk/printer/PrinterReconnectionHandler", DoNotGenerateAcw=true)]
	internal partial class IPrinterReconnectionHandlerInvoker : global::Java.Lang.Object, IPrinterReconnectionHandler {

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/zebra/sdk/printer/PrinterReconnectionHandler");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IPrinterReconnectionHandlerInvoker); }
		}

		IntPtr class_ref;

		/// <summary>
		/// Goes through Java.Lang.Object.GetObject, which can return an existing managed peer for
		/// the handle instead of building a new invoker.
		/// </summary>
		public static IPrinterReconnectionHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IPrinterReconnectionHandler> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.zebra.sdk.printer.PrinterReconnectionHandler"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroed after release so a later Dispose skips the delete and ThresholdClass no
			// longer returns a freed reference.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPrinterReconnectionHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}

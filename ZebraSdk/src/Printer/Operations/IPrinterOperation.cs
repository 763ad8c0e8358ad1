/*
 * Binds the Java interface com/zebra/sdk/printer/operations/PrinterOperation, which declares no
 * members here, and supplies the invoker that wraps a Java object implementing it. The invoker
 * checks the object's class before adopting the handle. It then holds a global reference to that
 * object's runtime class until Dispose releases it.
 */
using System;

using Android.Runtime;

namespace Zebra.Sdk.Printer.Operations {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zebra.sdk.printer.operations']/interface[@name='PrinterOperation']"
	[Register ("com/zebra/sdk/printer/operations/PrinterOperation", "", "Zebra.Sdk.Printer.Operations.IPrinterOperationInvoker")]
	public partial interface IPrinterOperation : IJavaObject {
	}

	[global::Android.Runtime.Register ("com/zebra/sdk/printer/operations/PrinterOperation", DoNotGenerateAcw=true)]
	internal partial class IPrinterOperationInvoker : global::Java.Lang.Object, IPrinterOperation {

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/zebra/sdk/printer/operations/PrinterOperation");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IPrinterOperationInvoker); }
		}

		IntPtr class_ref;

		public static IPrinterOperation GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IPrinterOperation> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, before the handle is stored, so an object of any
		/// other class is rejected with an InvalidCastException naming both classes.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.zebra.sdk.printer.operations.PrinterOperation"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPrinterOperationInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Here ThresholdClass is this object's own runtime class, not the interface. The local
			// reference is promoted to a global one, which outlives the current JNI frame, and the
			// local reference is then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}

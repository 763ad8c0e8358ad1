/*
 * Binds the abstract Java class com/zebra/sdk/printer/PrinterStatus and exposes its updateStatus()
 * method over JNI. PrinterStatusInvoker is the concrete type the runtime can create when a Java
 * instance of the abstract class needs a wrapper.
 */
using System;

using Android.Runtime;

namespace Zebra.Sdk.Printer {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='PrinterStatus']"
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/PrinterStatus", DoNotGenerateAcw=true)]
	public abstract partial class PrinterStatus : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/PrinterStatus", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PrinterStatus); }
		}

		protected PrinterStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_updateStatus;
		[global::Android.Runtime.Register ("updateStatus", "()V", "GetUpdateStatusHandler")]
		protected virtual void UpdateStatus ()
		{
			if (id_updateStatus == IntPtr.Zero)
				id_updateStatus = JNIEnv.GetMethodID (class_ref, "updateStatus", "()V");
			// PrinterStatus is abstract, so the virtual call is taken by PrinterStatusInvoker,
			// whose ThresholdType matches its own type. A managed subclass instead calls the Java
			// implementation nonvirtually, looking up the method ID anew each time, so that a base
			// call from its override does not loop back into itself.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_updateStatus);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateStatus", "()V"));
		}
	}

	[global::Android.Runtime.Register ("com/zebra/sdk/printer/PrinterStatus", DoNotGenerateAcw=true)]
	internal partial class PrinterStatusInvoker : PrinterStatus {

		public PrinterStatusInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		protected override global::System.Type ThresholdType {
			get { return typeof (PrinterStatusInvoker); }
		}
	}
}

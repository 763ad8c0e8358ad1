/*
 * Binds a separate abstract Java class, com/zebra/android/printer/PrinterStatus, in its own
 * namespace. It carries no methods, only the class lookup and the threshold pair.
 * PrinterStatusInvoker gives the runtime a concrete type for wrapping Java instances, since the
 * abstract class can't be created.
 */
using System;

using Android.Runtime;

namespace Zebra.Android.Printer.Internal {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.android.printer']/class[@name='PrinterStatus']"
	[global::Android.Runtime.Register ("com/zebra/android/printer/PrinterStatus", DoNotGenerateAcw=true)]
	public abstract partial class PrinterStatus : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/android/printer/PrinterStatus", ref java_class_handle);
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
	}

	[global::Android.Runtime.Register ("com/zebra/android/printer/PrinterStatus", DoNotGenerateAcw=true)]
	internal partial class PrinterStatusInvoker : PrinterStatus {

		public PrinterStatusInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Reports the invoker's own type, so that GetType() equals ThresholdType for wrapped
		/// instances.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (PrinterStatusInvoker); }
		}
	}
}

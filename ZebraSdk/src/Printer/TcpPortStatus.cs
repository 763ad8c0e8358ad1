/*
 * Wraps Java com/zebra/sdk/printer/TcpPortStatus objects; only the class lookup, the threshold
 * pair and an adopting constructor are present, so no port data is readable here.
 */
using System;

using Android.Runtime;

namespace Zebra.Sdk.Printer {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='TcpPortStatus']"
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/TcpPortStatus", DoNotGenerateAcw=true)]
	public partial class TcpPortStatus : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/TcpPortStatus", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TcpPortStatus); }
		}

		/// <summary>
		/// Adopts a handle. With TransferLocalRef the wrapper takes over a local reference; with
		/// DoNotTransfer ownership stays with the caller.
		/// </summary>
		protected TcpPortStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

/*
 * Abstract .NET peer of a Java class whose members subclasses supply. It exposes a settable
 * Connection and the read-only CurrentStatus and PrinterControlLanguage, and a Register attribute
 * ties each accessor to its Java getter or setter.
 */
using System;

using Android.Runtime;

namespace Zebra.Sdk.Printer.Internal {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='ZebraPrinterA']"
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/internal/ZebraPrinterA", DoNotGenerateAcw=true)]
	public abstract partial class ZebraPrinterA : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Resolved lazily through the cached java_class_handle, and returned by ThresholdClass.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/internal/ZebraPrinterA", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ZebraPrinterA); }
		}

		/// <summary>
		/// Takes an existing Java reference. The transfer argument states whether the wrapper
		/// becomes its owner.
		/// </summary>
		protected ZebraPrinterA (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public abstract global::Zebra.Sdk.Comm.IConnection Connection { [Register ("getConnection", "()Lcom/zebra/sdk/comm/Connection;", "GetGetConnectionHandler")] get; [Register ("setConnection", "(Lcom/zebra/sdk/comm/Connection;)V", "GetSetConnectionHandler")] set; }

		/// <summary>
		/// Only a getter is bound, so the status cannot be assigned from .NET.
		/// </summary>
		public abstract global::Zebra.Sdk.Printer.PrinterStatus CurrentStatus { [Register ("getCurrentStatus", "()Lcom/zebra/sdk/printer/PrinterStatus;", "GetGetCurrentStatusHandler")] get; }

		public abstract global::Zebra.Sdk.Printer.PrinterLanguage PrinterControlLanguage { [Register ("getPrinterControlLanguage", "()Lcom/zebra/sdk/printer/PrinterLanguage;", "GetGetPrinterControlLanguageHandler")] get; }
	}
}

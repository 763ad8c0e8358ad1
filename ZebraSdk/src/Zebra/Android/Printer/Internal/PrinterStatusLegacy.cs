/*
 * Lets managed code create the Java printer-status object and call its getOldStatus method across
 * JNI. It also lets a managed subclass override that method for Java callers. Outgoing calls use
 * cached class and method IDs. Calls coming in from Java enter through a static callback that
 * finds the managed peer and forwards to the virtual method.
 */
using System;
using Android.Runtime;

namespace Zebra.Android.Printer.Internal {
	[global::Android.Runtime.Register ("com/zebra/android/printer/internal/PrinterStatusLegacy", DoNotGenerateAcw=true)]
	public class PrinterStatusLegacy : global::Zebra.Android.Printer.Internal.PrinterStatus {
		/// <summary>
		/// Holds the Java class reference once FindClass has resolved it. It is declared new so
		/// this type's lookups use its own class rather than the one cached by PrinterStatus.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/android/printer/internal/PrinterStatusLegacy", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where the Java implementation lives. A runtime
		/// type different from ThresholdType means a managed subclass, and calls then go
		/// non-virtually to this Java class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PrinterStatusLegacy); }
		}

		/// <summary>
		/// Used when a Java object already exists and only a managed peer is needed; transfer says
		/// whether the peer takes over the reference.
		/// </summary>
		protected PrinterStatusLegacy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.android.printer.internal']/class[@name='PrinterStatusLegacy']/constructor[@name='PrinterStatusLegacy' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public PrinterStatusLegacy ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when this peer was created for an existing Java object, so
			// no new Java instance is made.
			if (Handle != IntPtr.Zero)
				return;
			
			const string __id = "()V";
			
			// For a managed subclass the Java object is created from the subclass's own Java type,
			// found through GetType, so Java calls on it can reach managed overrides.
			if (GetType () != typeof (PrinterStatusLegacy)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), __id),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, __id);
				return;
			}
			
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

#pragma warning disable 0169
		static Delegate cb_getOldStatus_Lcom_zebra_sdk_printer_ZebraPrinter_;
#pragma warning restore 0169
		static IntPtr id_getOldStatus_Lcom_zebra_sdk_printer_ZebraPrinter_;

		static Delegate GetGetOldStatus_Lcom_zebra_sdk_printer_ZebraPrinter_Handler ()
		{
			if (cb_getOldStatus_Lcom_zebra_sdk_printer_ZebraPrinter_ == null)
				cb_getOldStatus_Lcom_zebra_sdk_printer_ZebraPrinter_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetOldStatus_Lcom_zebra_sdk_printer_ZebraPrinter_);
			return cb_getOldStatus_Lcom_zebra_sdk_printer_ZebraPrinter_;
		}

		static IntPtr n_GetOldStatus_Lcom_zebra_sdk_printer_ZebraPrinter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Android.Printer.Internal.PrinterStatusLegacy __this = global::Java.Lang.Object.GetObject<global::Zebra.Android.Printer.Internal.PrinterStatusLegacy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Zebra.Sdk.Printer.IZebraPrinter p0 = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.IZebraPrinter> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Zebra.Android.Printer.Internal.PrinterStatus __ret = __this.GetOldStatus (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.android.printer.internal']/class[@name='PrinterStatusLegacy']/method[@name='getOldStatus' and count(parameter)=1 and parameter[1][@type='com.zebra.sdk.printer.ZebraPrinter']]"
		[global::Android.Runtime.Register ("getOldStatus", "(Lcom/zebra/sdk/printer/ZebraPrinter;)Lcom/zebra/android/printer/PrinterStatus;", "GetGetOldStatus_Lcom_zebra_sdk_printer_ZebraPrinter_Handler")]
		public virtual unsafe global::Zebra.Android.Printer.Internal.PrinterStatus GetOldStatus (global::Zebra.Sdk.Printer.IZebraPrinter p0)
		{
			if (id_getOldStatus_Lcom_zebra_sdk_printer_ZebraPrinter_ == IntPtr.Zero)
				id_getOldStatus_Lcom_zebra_sdk_printer_ZebraPrinter_ = JNIEnv.GetMethodID (class_ref, "getOldStatus", "(Lcom/zebra/sdk/printer/ZebraPrinter;)Lcom/zebra/android/printer/PrinterStatus;");
			var __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);

		// For a subclass, the non-virtual call runs the Java implementation directly instead of
		// dispatching back into the managed override, which would recurse. The returned local
		// reference is handed to GetObject, so it is released after wrapping.
		global::Zebra.Android.Printer.Internal.PrinterStatus __ret = GetType () == ThresholdType ? global::Java.Lang.Object.GetObject<global::Zebra.Android.Printer.Internal.PrinterStatus> (JNIEnv.CallObjectMethod  (Handle, id_getOldStatus_Lcom_zebra_sdk_printer_ZebraPrinter_, __args), JniHandleOwnership.TransferLocalRef) : global::Java.Lang.Object.GetObject<global::Zebra.Android.Printer.Internal.PrinterStatus> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getOldStatus", "(Lcom/zebra/sdk/printer/ZebraPrinter;)Lcom/zebra/android/printer/PrinterStatus;"), __args), JniHandleOwnership.TransferLocalRef);
		GC.KeepAlive (p0);
			return __ret;
		}
	}
}

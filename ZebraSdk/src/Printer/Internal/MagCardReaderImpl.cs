/*
 * Wraps the Java class MagCardReaderImpl, which implements IMagCardReader, so .NET code can build
 * it from an IZebraPrinter and call read with an int to get back a string array. The protected
 * PrinterConnection property reads and writes the Java field printerConnection directly through a
 * field ID that is looked up once and cached. As in the other wrappers, class_ref resolves the
 * Java class and the threshold properties choose between virtual and non-virtual calls.
 */
using System;
using Android.Runtime;
using Zebra.Sdk.Comm;
using Java.IO;
using Java.Lang;
using Zebra.Sdk.Device;
using Zebra.Sdk.Printer;

namespace Zebra.Sdk.Printer.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='MagCardReaderImpl']"
	[global::Android.Runtime.Register("com/zebra/sdk/printer/internal/MagCardReaderImpl", DoNotGenerateAcw=true)]
	public class MagCardReaderImpl : global::Java.Lang.Object, global::Zebra.Sdk.Device.IMagCardReader {

		/// <summary>
		/// Zero until the first get or set of PrinterConnection; whichever accessor runs first
		/// fills it.
		/// </summary>
		static IntPtr printerConnection_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='MagCardReaderImpl']/field[@name='printerConnection']"
		[Register ("printerConnection")]
		protected global::Zebra.Sdk.Comm.IConnection PrinterConnection {
			get {
				if (printerConnection_jfieldId == IntPtr.Zero)
					printerConnection_jfieldId = JNIEnv.GetFieldID (class_ref, "printerConnection", "Lcom/zebra/sdk/comm/Connection;");
				// GetObjectField returns a new local reference, which the returned wrapper takes
				// over through TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.IConnection> (JNIEnv.GetObjectField (Handle, printerConnection_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (printerConnection_jfieldId == IntPtr.Zero)
					printerConnection_jfieldId = JNIEnv.GetFieldID (class_ref, "printerConnection", "Lcom/zebra/sdk/comm/Connection;");
				// The value becomes a temporary local reference for SetField; a null value gives a
				// zero handle, which clears the field.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, printerConnection_jfieldId, local_value);
				} finally {
					// Deleted in finally so the temporary reference is released even when SetField
					// throws; the Java field keeps its own reference to the object.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/internal/MagCardReaderImpl", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MagCardReaderImpl); }
		}

		protected MagCardReaderImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Lcom_zebra_sdk_printer_ZebraPrinter_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='MagCardReaderImpl']/constructor[@name='MagCardReaderImpl' and count(parameter)=1 and parameter[1][@type='com.zebra.sdk.printer.ZebraPrinter']]"
		[Register (".ctor", "(Lcom/zebra/sdk/printer/ZebraPrinter;)V", "")]
		public unsafe MagCardReaderImpl (global::Zebra.Sdk.Printer.IZebraPrinter p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skip creation when this wrapper is being built around an existing Java instance.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A .NET subclass gets a Java peer of its own type, created from the runtime type and
			// the signature string.
			if (GetType () != typeof (MagCardReaderImpl)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/zebra/sdk/printer/ZebraPrinter;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/zebra/sdk/printer/ZebraPrinter;)V", __args);
				return;
			}

			if (id_ctor_Lcom_zebra_sdk_printer_ZebraPrinter_ == IntPtr.Zero)
				id_ctor_Lcom_zebra_sdk_printer_ZebraPrinter_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/zebra/sdk/printer/ZebraPrinter;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_zebra_sdk_printer_ZebraPrinter_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_zebra_sdk_printer_ZebraPrinter_, __args);
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Cached delegate for Java-to-.NET calls of read(int), created on the first request.
		/// </summary>
		static Delegate cb_read_I;
#pragma warning disable 0169
		static Delegate GetRead_IHandler ()
		{
			if (cb_read_I == null)
				cb_read_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_Read_I);
			return cb_read_I;
		}

		static IntPtr n_Read_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Zebra.Sdk.Printer.Internal.MagCardReaderImpl __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Internal.MagCardReaderImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray copies the string array that the .NET Read returns into a new Java array,
			// which goes back to the Java caller.
			IntPtr __ret = JNIEnv.NewArray (__this.Read (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_read_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='MagCardReaderImpl']/method[@name='read' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("read", "(I)[Ljava/lang/String;", "GetRead_IHandler")]
		public unsafe virtual string[] Read (int p0)
		{
			if (id_read_I == IntPtr.Zero)
				id_read_I = JNIEnv.GetMethodID (class_ref, "read", "(I)[Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The exact type calls read virtually, while a subclass calls the Java implementation
			// non-virtually so an override is not re-entered. GetArray copies the returned Java
			// array into a .NET string[] and releases the local reference.
			if (GetType () == ThresholdType)
				return (string[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_read_I, __args), JniHandleOwnership.TransferLocalRef, typeof (string));
			else
				return (string[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "read", "(I)[Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef, typeof (string));
		}

	}
}

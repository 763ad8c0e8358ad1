/*
 * Wraps a Java output stream that can be built from a string or from a connection. It exposes the
 * stream's openPrinterConnection, closePrinterConnection and single-value write methods to .NET.
 * Each outgoing call resolves its JNI method ID once, caches it in a static field, and then calls
 * virtually for this exact type or non-virtually for subclasses. Each method also has a cached
 * handler delegate and a static entry point, so Java calls to these methods reach a managed
 * override. The shown code itself enforces no order between opening, writing and closing.
 */
using System;
using Android.Runtime;

namespace Zebra.Sdk.Printer.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='PrinterConnectionOutputStream']"
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/internal/PrinterConnectionOutputStream", DoNotGenerateAcw=true)]
	public partial class PrinterConnectionOutputStream : global::Java.IO.OutputStream {

		/// <summary>
		/// Hides OutputStream's class cache so this type resolves its own Java class.
		/// </summary>
		internal new  static IntPtr java_class_handle;
		internal new  static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/internal/PrinterConnectionOutputStream", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PrinterConnectionOutputStream); }
		}

		/// <summary>
		/// Used when an existing Java object is wrapped; transfer decides who owns the reference.
		/// </summary>
		protected PrinterConnectionOutputStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='PrinterConnectionOutputStream']/constructor[@name='PrinterConnectionOutputStream' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe PrinterConnectionOutputStream (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a handle is already present.
			if (Handle != IntPtr.Zero)
				return;

			// The string is made before the try so the finally deletes its local reference on
			// every path, including the subclass early return.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Subclasses are created by runtime type and signature; only this exact type uses
				// the cached constructor ID.
				if (GetType () != typeof (PrinterConnectionOutputStream)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
					return;
				}

				if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_ctor_Lcom_zebra_sdk_comm_Connection_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='PrinterConnectionOutputStream']/constructor[@name='PrinterConnectionOutputStream' and count(parameter)=1 and parameter[1][@type='com.zebra.sdk.comm.Connection']]"
		[Register (".ctor", "(Lcom/zebra/sdk/comm/Connection;)V", "")]
		public unsafe PrinterConnectionOutputStream (global::Zebra.Sdk.Comm.IConnection p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a handle is already present.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Same split as the string constructor: subclasses by signature, this type by cached
			// constructor ID.
			if (GetType () != typeof (PrinterConnectionOutputStream)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/zebra/sdk/comm/Connection;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/zebra/sdk/comm/Connection;)V", __args);
				return;
			}

			if (id_ctor_Lcom_zebra_sdk_comm_Connection_ == IntPtr.Zero)
				id_ctor_Lcom_zebra_sdk_comm_Connection_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/zebra/sdk/comm/Connection;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_zebra_sdk_comm_Connection_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_zebra_sdk_comm_Connection_, __args);
			// Keeps p0 from being collected while JNI creation is still using its handle.
			GC.KeepAlive (p0);
		}

		static Delegate cb_closePrinterConnection;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for Java's closePrinterConnection once and reuses it.
		/// </summary>
		static Delegate GetClosePrinterConnectionHandler ()
		{
			if (cb_closePrinterConnection == null)
				cb_closePrinterConnection = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClosePrinterConnection);
			return cb_closePrinterConnection;
		}

		/// <summary>
		/// Forwards a Java call on native__this to the managed method, so an override runs.
		/// </summary>
		static void n_ClosePrinterConnection (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Sdk.Printer.Internal.PrinterConnectionOutputStream __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Internal.PrinterConnectionOutputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClosePrinterConnection ();
		}

		static IntPtr id_closePrinterConnection;
		[Register ("closePrinterConnection", "()V", "GetClosePrinterConnectionHandler")]
		public unsafe virtual void ClosePrinterConnection ()
		{
			if (id_closePrinterConnection == IntPtr.Zero)
				id_closePrinterConnection = JNIEnv.GetMethodID (class_ref, "closePrinterConnection", "()V");
			// With the exact type, Java's virtual dispatch runs. A subclass gets a non-virtual
			// call to this class's method, so an override that calls base does not re-enter
			// itself.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_closePrinterConnection);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "closePrinterConnection", "()V"));
		}

		static Delegate cb_openPrinterConnection;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for Java's openPrinterConnection once and reuses it.
		/// </summary>
		static Delegate GetOpenPrinterConnectionHandler ()
		{
			if (cb_openPrinterConnection == null)
				cb_openPrinterConnection = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OpenPrinterConnection);
			return cb_openPrinterConnection;
		}

		/// <summary>
		/// Forwards a Java call to the managed OpenPrinterConnection.
		/// </summary>
		static void n_OpenPrinterConnection (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Sdk.Printer.Internal.PrinterConnectionOutputStream __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Internal.PrinterConnectionOutputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OpenPrinterConnection ();
		}

		static IntPtr id_openPrinterConnection;
		[Register ("openPrinterConnection", "()V", "GetOpenPrinterConnectionHandler")]
		public unsafe virtual void OpenPrinterConnection ()
		{
			if (id_openPrinterConnection == IntPtr.Zero)
				id_openPrinterConnection = JNIEnv.GetMethodID (class_ref, "openPrinterConnection", "()V");
			// Same dispatch choice as ClosePrinterConnection.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_openPrinterConnection);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "openPrinterConnection", "()V"));
		}

		static Delegate cb_write_I;
#pragma warning disable 0169
		static Delegate GetWrite_IHandler ()
		{
			if (cb_write_I == null)
				cb_write_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_Write_I);
			return cb_write_I;
		}

		/// <summary>
		/// Forwards Java's write(int) to the managed Write, passing p0 unchanged.
		/// </summary>
		static void n_Write_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Zebra.Sdk.Printer.Internal.PrinterConnectionOutputStream __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Internal.PrinterConnectionOutputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Write (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for Java's write(int), looked up on the first Write and then kept.
		/// </summary>
		static IntPtr id_write_I;
		[global::Android.Runtime.Register ("write", "(I)V", "GetWrite_IHandler")]
		public override unsafe void Write (int p0)
		{
			if (id_write_I == IntPtr.Zero)
				id_write_I = JNIEnv.GetMethodID (class_ref, "write", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// For a PrinterConnectionOutputStream, GetType() equals ThresholdType and the call is
			// virtual. For a subclass, ThresholdType is still PrinterConnectionOutputStream, so
			// the test fails and the non-virtual path runs.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_write_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "write", "(I)V"), __args);
		}

	}
}

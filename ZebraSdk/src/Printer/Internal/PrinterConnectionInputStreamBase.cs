/*
 * Abstract .NET view of a Java input stream base class that holds a terminator string, reads one
 * value at a time and leaves setTerminatorBasedOnData to subclasses. Terminator reads and writes
 * the Java field directly through a cached field ID, so each get builds a new .NET string from the
 * field's current Java value. Java calls to read and setTerminatorBasedOnData come back to managed
 * code through n_Read and n_SetTerminatorBasedOnData_I. The invoker class gives a concrete type
 * for wrapping Java instances and implements the abstract method by calling Java's
 * setTerminatorBasedOnData through JNI.
 */
using System;
using Android.Runtime;

namespace Zebra.Sdk.Printer.Internal {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='PrinterConnectionInputStreamBase']"
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/internal/PrinterConnectionInputStreamBase", DoNotGenerateAcw=true)]
	public abstract partial class PrinterConnectionInputStreamBase : global::Java.IO.InputStream {
		/// <summary>
		/// Field ID for terminator, resolved by whichever accessor runs first and shared by both.
		/// </summary>
		static IntPtr terminator_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='PrinterConnectionInputStreamBase']/field[@name='terminator']"
		[Register ("terminator")]
		protected string Terminator {
			get {
				if (terminator_jfieldId == IntPtr.Zero)
					terminator_jfieldId = JNIEnv.GetFieldID (class_ref, "terminator", "Ljava/lang/String;");
				// GetString takes over the local reference returned by GetObjectField, so no
				// separate delete is needed.
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, terminator_jfieldId), JniHandleOwnership.TransferLocalRef); 
			}
			set {
				if (terminator_jfieldId == IntPtr.Zero)
					terminator_jfieldId = JNIEnv.GetFieldID (class_ref, "terminator", "Ljava/lang/String;");
				// The Java string is only needed for SetField, so its local reference is deleted
				// right after the call, even if setting the field fails.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, terminator_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal new  static IntPtr java_class_handle;
		internal new  static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/internal/PrinterConnectionInputStreamBase", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PrinterConnectionInputStreamBase); }
		}

		protected PrinterConnectionInputStreamBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Lcom_zebra_sdk_comm_Connection_J;
		[Register (".ctor", "(Lcom/zebra/sdk/comm/Connection;J)V", "")]
		public unsafe PrinterConnectionInputStreamBase (global::Zebra.Sdk.Comm.IConnection p0, long p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when wrapping a Java object that already exists.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () != typeof (PrinterConnectionInputStreamBase)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/zebra/sdk/comm/Connection;J)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/zebra/sdk/comm/Connection;J)V", __args);
				return;
			}

			if (id_ctor_Lcom_zebra_sdk_comm_Connection_J == IntPtr.Zero)
				id_ctor_Lcom_zebra_sdk_comm_Connection_J = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/zebra/sdk/comm/Connection;J)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_zebra_sdk_comm_Connection_J, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_zebra_sdk_comm_Connection_J, __args);
		}

		/// <summary>
		/// Cached delegate for Java calls to read.
		/// </summary>
		static Delegate cb_read;
#pragma warning disable 0169
		static Delegate GetReadHandler ()
		{
			if (cb_read == null)
				cb_read = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Read);
			return cb_read;
		}

		/// <summary>
		/// Java calls to read land here and are forwarded to the managed Read, so an override is
		/// used.
		/// </summary>
		static int n_Read (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Sdk.Printer.Internal.PrinterConnectionInputStreamBase __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Internal.PrinterConnectionInputStreamBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Read ();
		}
#pragma warning restore 0169

		static IntPtr id_read;
		[global::Android.Runtime.Register ("read", "()I", "GetReadHandler")]
		public override unsafe int Read ()
		{
			if (id_read == IntPtr.Zero)
				id_read = JNIEnv.GetMethodID (class_ref, "read", "()I");
			// For the exact threshold type the call is virtual. Otherwise it is a non-virtual call
			// to this class's read, so a managed override that calls base reaches Java's read and
			// not itself.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod  (Handle, id_read);
			else
				return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "read", "()I"));
		}

		static Delegate cb_setTerminatorBasedOnData_I;
#pragma warning disable 0169
		static Delegate GetSetTerminatorBasedOnData_IHandler ()
		{
			if (cb_setTerminatorBasedOnData_I == null)
				cb_setTerminatorBasedOnData_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTerminatorBasedOnData_I);
			return cb_setTerminatorBasedOnData_I;
		}

		static void n_SetTerminatorBasedOnData_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Zebra.Sdk.Printer.Internal.PrinterConnectionInputStreamBase __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Internal.PrinterConnectionInputStreamBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetTerminatorBasedOnData (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Each concrete subclass supplies this method; the attribute ties it to the Java method
		/// and its handler.
		/// </summary>
		[global::Android.Runtime.Register ("setTerminatorBasedOnData", "(I)V", "GetSetTerminatorBasedOnData_IHandler")]
		protected abstract void SetTerminatorBasedOnData (int p0);

	}

	[global::Android.Runtime.Register ("com/zebra/sdk/printer/internal/PrinterConnectionInputStreamBase", DoNotGenerateAcw=true)]
	internal partial class PrinterConnectionInputStreamBaseInvoker : PrinterConnectionInputStreamBase {

		/// <summary>
		/// Wraps an existing Java instance with the given ownership.
		/// </summary>
		public PrinterConnectionInputStreamBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Reports the invoker's own type. In inherited methods such as Read, GetType() then equals
		/// ThresholdType, so those calls take the virtual path.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (PrinterConnectionInputStreamBaseInvoker); }
		}

		static IntPtr id_setTerminatorBasedOnData_I;
		[global::Android.Runtime.Register ("setTerminatorBasedOnData", "(I)V", "GetSetTerminatorBasedOnData_IHandler")]
		protected override unsafe void SetTerminatorBasedOnData (int p0)
		{
			if (id_setTerminatorBasedOnData_I == IntPtr.Zero)
				id_setTerminatorBasedOnData_I = JNIEnv.GetMethodID (class_ref, "setTerminatorBasedOnData", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Always a virtual call, since the invoker has no managed override that needs
			// protecting from recursion.
			JNIEnv.CallVoidMethod (Handle, id_setTerminatorBasedOnData_I, __args);
		}

	}

}

/*
 * Binds a concrete Java operation on PrinterOperationBase that is built from a connection and a
 * printer language and run through Execute. The constructor creates the Java object. Execute calls
 * the Java execute, and a Java-side call to execute on a managed subclass comes back through
 * n_Execute to the managed override.
 */
using System;
using Android.Runtime;

namespace Zebra.Sdk.Printer.Operations.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer.operations.internal']/class[@name='PrinterResetter']"
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/operations/internal/PrinterResetter", DoNotGenerateAcw = true)]
	public class PrinterResetter : global::Zebra.Sdk.Printer.Operations.Internal.PrinterOperationBase {

		/// <summary>
		/// This class's own cached class handle, hiding the base class's member.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/operations/internal/PrinterResetter", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PrinterResetter); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer states who owns javaReference.
		/// </summary>
		protected PrinterResetter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lcom_zebra_sdk_comm_Connection_Lcom_zebra_sdk_printer_PrinterLanguage_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.printer.operations.internal']/class[@name='PrinterResetter']/constructor[@name='PrinterResetter' and count(parameter)=2 and parameter[1][@type='com.zebra.sdk.comm.Connection'] and parameter[2][@type='com.zebra.sdk.printer.PrinterLanguage']]"
		[Register (".ctor", "(Lcom/zebra/sdk/comm/Connection;Lcom/zebra/sdk/printer/PrinterLanguage;)V", "")]
		public unsafe PrinterResetter (global::Zebra.Sdk.Comm.IConnection p0, global::Zebra.Sdk.Printer.PrinterLanguage p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a Java peer already exists, no new Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Managed subclasses are constructed by their own type so that their Java counterpart
			// is built.
			if (GetType () != typeof (PrinterResetter)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/zebra/sdk/comm/Connection;Lcom/zebra/sdk/printer/PrinterLanguage;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/zebra/sdk/comm/Connection;Lcom/zebra/sdk/printer/PrinterLanguage;)V", __args);
				return;
			}

			// Exact-type path: the constructor ID is cached once for all instances.
			if (id_ctor_Lcom_zebra_sdk_comm_Connection_Lcom_zebra_sdk_printer_PrinterLanguage_ == IntPtr.Zero)
				id_ctor_Lcom_zebra_sdk_comm_Connection_Lcom_zebra_sdk_printer_PrinterLanguage_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/zebra/sdk/comm/Connection;Lcom/zebra/sdk/printer/PrinterLanguage;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_zebra_sdk_comm_Connection_Lcom_zebra_sdk_printer_PrinterLanguage_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_zebra_sdk_comm_Connection_Lcom_zebra_sdk_printer_PrinterLanguage_, __args);
			// Keeps the argument wrappers reachable until the Java constructor has finished, so
			// their Java peers cannot be collected during the call.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

		/// <summary>
		/// Cached delegate through which Java calls a managed Execute override.
		/// </summary>
		static Delegate cb_execute;
#pragma warning disable 0169
		static Delegate GetExecuteHandler ()
		{
			if (cb_execute == null)
				cb_execute = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Execute);
			return cb_execute;
		}

		/// <summary>
		/// Resolves the managed wrapper without taking ownership of the reference, runs Execute,
		/// and returns the result to Java as a new local reference.
		/// </summary>
		static IntPtr n_Execute (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Sdk.Printer.Operations.Internal.PrinterResetter __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Operations.Internal.PrinterResetter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Execute ());
		}
#pragma warning restore 0169

		static IntPtr id_execute;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.operations.internal']/class[@name='PrinterResetter']/method[@name='execute' and count(parameter)=0]"
		[Register ("execute", "()Ljava/lang/Object;", "GetExecuteHandler")]
		public override unsafe global::Java.Lang.Object Execute ()
		{
			// The execute method ID is looked up once on this class.
			if (id_execute == IntPtr.Zero)
				id_execute = JNIEnv.GetMethodID (class_ref, "execute", "()Ljava/lang/Object;");
			// The exact type makes a virtual call. A subclass makes a non-virtual call to this
			// class's Java execute, so that calling the base Execute from an override does not
			// loop back into it. Both branches hand the returned local reference to the wrapper.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_execute), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "execute", "()Ljava/lang/Object;")), JniHandleOwnership.TransferLocalRef);
		}

	}

}

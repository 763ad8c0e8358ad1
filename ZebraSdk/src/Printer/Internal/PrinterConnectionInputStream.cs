/*
 * Wraps a Java input stream built from a connection, a long and a string, and lets Java calls to
 * setTerminatorBasedOnData reach a managed override. The constructor turns p2 into a Java string
 * and creates the Java object through JNI. A finally block then deletes that string and keeps p0
 * alive on every path. The class reference, the constructor ID and the method ID are cached in
 * static fields on first use. Outgoing calls use the cached method ID, while incoming calls from
 * Java pass through n_SetTerminatorBasedOnData_I.
 */
using System;
using Android.Runtime;

namespace Zebra.Sdk.Printer.Internal {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='PrinterConnectionInputStream']"
[global::Android.Runtime.Register ("com/zebra/sdk/printer/internal/PrinterConnectionInputStream", DoNotGenerateAcw=true)]
	public partial class PrinterConnectionInputStream : global::Zebra.Sdk.Printer.Internal.PrinterConnectionInputStreamBase {
		/// <summary>
		/// Hides the base class's cache so this type resolves its own Java class.
		/// </summary>
		internal new  static IntPtr java_class_handle;
		internal new  static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/internal/PrinterConnectionInputStream", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PrinterConnectionInputStream); }
		}

		protected PrinterConnectionInputStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Lcom_zebra_sdk_comm_Connection_JLjava_lang_String_;
		[Register (".ctor", "(Lcom/zebra/sdk/comm/Connection;JLjava/lang/String;)V", "")]
		public unsafe PrinterConnectionInputStream (global::Zebra.Sdk.Comm.IConnection p0, long p1, string p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when an existing Java object is already wrapped.
			if (Handle != IntPtr.Zero)
				return;

			// The string is made before the try so the finally can delete it. The finally also
			// runs after the subclass branch returns early.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				// Managed subclasses are created as their own Java type by signature; only this
				// exact type uses the cached constructor ID.
				if (GetType () != typeof (PrinterConnectionInputStream)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lcom/zebra/sdk/comm/Connection;JLjava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lcom/zebra/sdk/comm/Connection;JLjava/lang/String;)V", __args);
					return;
				}

				if (id_ctor_Lcom_zebra_sdk_comm_Connection_JLjava_lang_String_ == IntPtr.Zero)
					id_ctor_Lcom_zebra_sdk_comm_Connection_JLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/zebra/sdk/comm/Connection;JLjava/lang/String;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_zebra_sdk_comm_Connection_JLjava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_zebra_sdk_comm_Connection_JLjava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p2);
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for the Java-to-managed path, filled once by the handler getter.
		/// </summary>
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
			// Finds the managed object for the Java instance and calls its
			// SetTerminatorBasedOnData, so an override runs when Java calls the method.
			global::Zebra.Sdk.Printer.Internal.PrinterConnectionInputStream __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Internal.PrinterConnectionInputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetTerminatorBasedOnData (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setTerminatorBasedOnData_I;
		[global::Android.Runtime.Register ("setTerminatorBasedOnData", "(I)V", "GetSetTerminatorBasedOnData_IHandler")]
		protected override unsafe void SetTerminatorBasedOnData (int p0)
		{
			if (id_setTerminatorBasedOnData_I == IntPtr.Zero)
				id_setTerminatorBasedOnData_I = JNIEnv.GetMethodID (class_ref, "setTerminatorBasedOnData", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The exact type makes a virtual Java call. Otherwise a non-virtual call goes to this
			// class's Java method, so a managed override that calls base does not loop back into
			// itself.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setTerminatorBasedOnData_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTerminatorBasedOnData", "(I)V"), __args);
		}

	}
}

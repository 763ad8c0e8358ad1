/*
 * Wraps a Java stream class so .NET code can create it from a connection and a long, and so Java
 * calls to setTerminatorBasedOnData reach a managed override. The constructor either keeps a
 * handle that is already set or creates the Java object through JNI. Calls from .NET go out
 * through a cached method ID. Calls from Java come back in through n_SetTerminatorBasedOnData_I,
 * which the handler getter gives to the runtime as a cached delegate. The class reference and the
 * method IDs are looked up on first use and kept in static fields shared by all instances.
 */
using System;
using Android.Runtime;

namespace Zebra.Sdk.Printer.Internal {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='MultipartFormReceiverStream']"
[global::Android.Runtime.Register ("com/zebra/sdk/printer/internal/MultipartFormReceiverStream", DoNotGenerateAcw=true)]
	public partial class MultipartFormReceiverStream : global::Zebra.Sdk.Printer.Internal.PrinterConnectionInputStreamBase {
		/// <summary>
		/// Cache for the Java class reference, which FindClass fills on first use and reuses after
		/// that; 'new' hides the base class's cache so this type resolves its own Java class.
		/// </summary>
		internal new  static IntPtr java_class_handle;
		internal new  static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/internal/MultipartFormReceiverStream", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MultipartFormReceiverStream); }
		}

		/// <summary>
		/// Used when an existing Java object is wrapped; transfer says whether this wrapper takes
		/// over the JNI reference.
		/// </summary>
		protected MultipartFormReceiverStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Lcom_zebra_sdk_comm_Connection_J;
		[Register (".ctor", "(Lcom/zebra/sdk/comm/Connection;J)V", "")]
		public unsafe MultipartFormReceiverStream (global::Zebra.Sdk.Comm.IConnection p0, long p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when this object is built around an existing Java instance,
			// so no second Java object may be created.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// A managed subclass needs its own Java type, so it is created by runtime type and
			// signature; only this exact type uses the cached constructor ID.
			if (GetType () != typeof (MultipartFormReceiverStream)) {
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
			// Keeps p0 reachable until the JNI creation has finished using its handle.
			GC.KeepAlive (p0);
		}

		static Delegate cb_setTerminatorBasedOnData_I;
#pragma warning disable 0169
		/// <summary>
		/// Gives the runtime the delegate for Java's setTerminatorBasedOnData, creating it once and
		/// reusing it afterwards.
		/// </summary>
		static Delegate GetSetTerminatorBasedOnData_IHandler ()
		{
			if (cb_setTerminatorBasedOnData_I == null)
				cb_setTerminatorBasedOnData_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTerminatorBasedOnData_I);
			return cb_setTerminatorBasedOnData_I;
		}

		/// <summary>
		/// Entry point from Java: finds the managed wrapper for native__this without taking over
		/// the reference and forwards p0, so a managed override runs.
		/// </summary>
		static void n_SetTerminatorBasedOnData_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Zebra.Sdk.Printer.Internal.MultipartFormReceiverStream __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Internal.MultipartFormReceiverStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
			// The exact type calls through Java's virtual dispatch. A subclass gets a non-virtual
			// call to this class's Java method instead, so an override that calls base does not
			// dispatch back into itself.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setTerminatorBasedOnData_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTerminatorBasedOnData", "(I)V"), __args);
		}

	}
}

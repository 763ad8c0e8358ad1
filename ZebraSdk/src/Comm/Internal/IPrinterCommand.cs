/*
 * Lets .NET code call a Java object that implements PrinterCommand through JNI, and lets Java call
 * a .NET implementation of it. IPrinterCommandInvoker wraps a Java handle: its constructor checks
 * the handle's class and keeps a global reference to that class. Each SendAndWaitForResponse
 * overload looks up its Java method ID on first use, packs its arguments into a JValue block,
 * invokes the method and converts the result. The static n_ methods run the other way, turning JNI
 * handles into managed objects before calling the .NET implementation. The Get...Handler methods,
 * named by the interface's Register attributes, hand those n_ methods to the runtime as delegates,
 * and Dispose releases the class reference.
 */
using System;
using Android.Runtime;

namespace Zebra.Sdk.Comm.Internal {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zebra.sdk.comm.internal']/interface[@name='PrinterCommand']"
	[global::Android.Runtime.Register ("com/zebra/sdk/comm/internal/PrinterCommand", DoNotGenerateAcw=true)]
	internal class IPrinterCommandInvoker : global::Java.Lang.Object, global::Zebra.Sdk.Comm.Internal.IPrinterCommand {
		/// <summary>
		/// Resolved once, when the type is first used. Only Validate reads it, to reject handles
		/// whose object is not a PrinterCommand.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/zebra/sdk/comm/internal/PrinterCommand");

		/// <summary>
		/// Returns the wrapped object's own runtime class rather than java_class_ref, so it can be
		/// a concrete implementing class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IPrinterCommandInvoker); }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class. This instance owns it and frees
		/// it in Dispose, and every method ID lookup below runs against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Maps a raw JNI handle to a managed IPrinterCommand through the runtime's object lookup;
		/// transfer decides who owns the incoming reference.
		/// </summary>
		public static global::Zebra.Sdk.Comm.Internal.IPrinterCommand GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.Internal.IPrinterCommand> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base constructor's argument, so a handle to an object of any other class
		/// throws InvalidCastException before the wrapper takes it over.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.zebra.sdk.comm.internal.PrinterCommand"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and the reset below make a second Dispose harmless, because the same
			// global reference is never deleted twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPrinterCommandInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is valid only in the current JNI frame.
			// Promoting it to a global one keeps it usable for later calls, and the local
			// reference is dropped at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Method ID for the one-argument overload; zero means it has not been looked up yet. Each
		/// instance caches its own because the lookup uses that instance's class_ref.
		/// </summary>
		IntPtr id_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_;
		static Delegate cb_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_;
		/// <summary>
		/// Builds the Java-to-.NET callback delegate on the first request and returns the same
		/// delegate afterwards.
		/// </summary>
		static Delegate GetSendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_Handler ()
		{
			if (cb_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_ == null)
				cb_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_);
			return cb_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_;
		}

		/// <summary>
		/// Runs when Java calls sendAndWaitForResponse on a .NET implementation. Handles are
		/// wrapped with DoNotTransfer because Java still owns them. The returned byte[] is copied
		/// into a new Java array, whose handle is the return value.
		/// </summary>
		static IntPtr n_SendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Comm.Internal.IPrinterCommand __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.Internal.IPrinterCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Zebra.Sdk.Comm.IConnection p0 = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.IConnection> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewArray (__this.SendAndWaitForResponse (p0));
			return __ret;
		}

		/// <summary>
		/// Calls the Java method and copies the returned Java byte array into a managed byte[].
		/// TransferLocalRef lets GetArray release the local reference that the call produced.
		/// </summary>
		public unsafe byte[] SendAndWaitForResponse (global::Zebra.Sdk.Comm.IConnection p0)
		{
			if (id_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_ == IntPtr.Zero)
				id_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_ = JNIEnv.GetMethodID (class_ref, "sendAndWaitForResponse", "(Lcom/zebra/sdk/comm/Connection;)[B");
			// stackalloc keeps the argument block on the stack for the duration of the call, which
			// is why the method is unsafe.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			byte[] __ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			return __ret;
		}

		/// <summary>
		/// Cache for the (Connection, int, int) overload. It shares the Java name but not the
		/// signature, so it needs its own method ID.
		/// </summary>
		IntPtr id_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_II;
		static Delegate cb_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_II;
		static Delegate GetSendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_IIHandler ()
		{
			if (cb_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_II == null)
				cb_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_SendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_II);
			return cb_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_II;
		}

		/// <summary>
		/// Same pattern as the one-argument callback; the two ints are primitives and pass through
		/// without conversion.
		/// </summary>
		static IntPtr n_SendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::Zebra.Sdk.Comm.Internal.IPrinterCommand __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.Internal.IPrinterCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Zebra.Sdk.Comm.IConnection p0 = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.IConnection> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewArray (__this.SendAndWaitForResponse (p0, p1, p2));
			return __ret;
		}

		public unsafe byte[] SendAndWaitForResponse (global::Zebra.Sdk.Comm.IConnection p0, int p1, int p2)
		{
			if (id_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_II == IntPtr.Zero)
				id_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_II = JNIEnv.GetMethodID (class_ref, "sendAndWaitForResponse", "(Lcom/zebra/sdk/comm/Connection;II)[B");
			// Three slots in Java parameter order: the connection, then the two ints that match
			// the II in the signature.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			byte[] __ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_II, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			return __ret;
		}

		IntPtr id_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_;
		static Delegate cb_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_;
		static Delegate GetSendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_Handler ()
		{
			if (cb_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_ == null)
				cb_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr, IntPtr>) n_SendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_);
			return cb_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_;
		}

		static IntPtr n_SendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3)
		{
			global::Zebra.Sdk.Comm.Internal.IPrinterCommand __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.Internal.IPrinterCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Zebra.Sdk.Comm.IConnection p0 = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.IConnection> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string; the Java reference stays owned by the
			// caller.
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewArray (__this.SendAndWaitForResponse (p0, p1, p2, p3));
			return __ret;
		}

		public unsafe byte[] SendAndWaitForResponse (global::Zebra.Sdk.Comm.IConnection p0, int p1, int p2, string p3)
		{
			if (id_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_ == IntPtr.Zero)
				id_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "sendAndWaitForResponse", "(Lcom/zebra/sdk/comm/Connection;IILjava/lang/String;)[B");
			// Creates a local Java string reference that exists only for this call and is deleted
			// once the call returns.
			IntPtr native_p3 = JNIEnv.NewString (p3);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (native_p3);
			byte[] __ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			JNIEnv.DeleteLocalRef (native_p3);
			return __ret;
		}

		IntPtr id_sendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_;
		static Delegate cb_sendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_;
		/// <summary>
		/// Action rather than Func, because the Java method returns void and the callback gives no
		/// result back.
		/// </summary>
		static Delegate GetSendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_Handler ()
		{
			if (cb_sendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_ == null)
				cb_sendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_);
			return cb_sendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_;
		}

		static void n_SendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Zebra.Sdk.Comm.Internal.IPrinterCommand __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.Internal.IPrinterCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java OutputStream as a .NET Stream so the managed implementation can write
			// to it.
			global::System.IO.Stream p0 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Zebra.Sdk.Comm.IConnection p1 = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.IConnection> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SendAndWaitForResponse (p0, p1);
		}

		/// <summary>
		/// Unlike the byte[] overloads, this returns nothing across JNI; for the call, the .NET
		/// Stream is exposed to Java as an OutputStream.
		/// </summary>
		public unsafe void SendAndWaitForResponse (global::System.IO.Stream p0, global::Zebra.Sdk.Comm.IConnection p1)
		{
			if (id_sendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_ == IntPtr.Zero)
				id_sendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_ = JNIEnv.GetMethodID (class_ref, "sendAndWaitForResponse", "(Ljava/io/OutputStream;Lcom/zebra/sdk/comm/Connection;)V");
			// Produces a local Java OutputStream reference backed by the .NET stream; the
			// reference is released after the call.
			IntPtr native_p0 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_sendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		IntPtr id_sendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_;
		static Delegate cb_sendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_;
		static Delegate GetSendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_Handler ()
		{
			if (cb_sendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_ == null)
				cb_sendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_SendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_);
			return cb_sendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_;
		}

		static void n_SendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, int p3, IntPtr native_p4)
		{
			global::Zebra.Sdk.Comm.Internal.IPrinterCommand __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.Internal.IPrinterCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p0 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Zebra.Sdk.Comm.IConnection p1 = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.IConnection> (native_p1, JniHandleOwnership.DoNotTransfer);
			string p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.SendAndWaitForResponse (p0, p1, p2, p3, p4);
		}

		/// <summary>
		/// Combines both conversions: the stream becomes a local OutputStream reference and the
		/// string a local Java string. Both are deleted after CallVoidMethod returns.
		/// </summary>
		public unsafe void SendAndWaitForResponse (global::System.IO.Stream p0, global::Zebra.Sdk.Comm.IConnection p1, int p2, int p3, string p4)
		{
			if (id_sendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_ == IntPtr.Zero)
				id_sendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "sendAndWaitForResponse", "(Ljava/io/OutputStream;Lcom/zebra/sdk/comm/Connection;IILjava/lang/String;)V");
			IntPtr native_p0 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p0);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			// Five slots in Java parameter order: stream, connection, the two ints, then the
			// string.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (native_p4);
			JNIEnv.CallVoidMethod  (Handle, id_sendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p4);
		}

	}

	[global::Android.Runtime.Register ("com/zebra/sdk/comm/internal/PrinterCommand", DoNotGenerateAcw=true)]
	internal partial interface IPrinterCommand : global::Android.Runtime.IJavaObject {

		/// <java-name>
		/// sendAndWaitForResponse
		/// </java-name>
		[global::Android.Runtime.Register ("sendAndWaitForResponse", "(Lcom/zebra/sdk/comm/Connection;)[B", "GetSendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_Handler")]
		byte[] SendAndWaitForResponse (global::Zebra.Sdk.Comm.IConnection p0);

		/// <java-name>
		/// sendAndWaitForResponse
		/// </java-name>
		[global::Android.Runtime.Register ("sendAndWaitForResponse", "(Lcom/zebra/sdk/comm/Connection;II)[B", "GetSendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_IIHandler")]
		byte[] SendAndWaitForResponse (global::Zebra.Sdk.Comm.IConnection p0, int p1, int p2);

		/// <java-name>
		/// sendAndWaitForResponse
		/// </java-name>
		[global::Android.Runtime.Register ("sendAndWaitForResponse", "(Lcom/zebra/sdk/comm/Connection;IILjava/lang/String;)[B", "GetSendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_Handler")]
		byte[] SendAndWaitForResponse (global::Zebra.Sdk.Comm.IConnection p0, int p1, int p2, string p3);

		/// <java-name>
		/// sendAndWaitForResponse
		/// </java-name>
		[global::Android.Runtime.Register ("sendAndWaitForResponse", "(Ljava/io/OutputStream;Lcom/zebra/sdk/comm/Connection;)V", "GetSendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_Handler")]
		void SendAndWaitForResponse (global::System.IO.Stream p0, global::Zebra.Sdk.Comm.IConnection p1);

		/// <java-name>
		/// sendAndWaitForResponse
		/// </java-name>
		[global::Android.Runtime.Register ("sendAndWaitForResponse", "(Ljava/io/OutputStream;Lcom/zebra/sdk/comm/Connection;IILjava/lang/String;)V", "GetSendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_Handler")]
		void SendAndWaitForResponse (global::System.IO.Stream p0, global::Zebra.Sdk.Comm.IConnection p1, int p2, int p3, string p4);

	}
}

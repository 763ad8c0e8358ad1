/*
 * Lets .NET code create and drive a Java PrinterCommandImpl object over JNI: a string constructor,
 * five sendAndWaitForResponse overloads and one sendAndWaitForValidJsonResponse method. Each of
 * these methods looks up and caches its JNI method ID on first use, packs its arguments into a
 * stack-allocated JValue array, and calls the Java method. It then copies any returned Java byte
 * array into a byte[], while the two stream overloads return nothing and hand Java an OutputStream
 * that feeds the caller's Stream. The reverse path goes through the static n_ callbacks, reached
 * through the handler getters named in each Register attribute; each callback rebuilds .NET
 * objects from raw handles and calls the virtual method. The statics (class handle, method IDs,
 * cached delegates) are shared by all instances.
 */
using System;
using Android.Runtime;

namespace Zebra.Sdk.Comm.Internal {
	[global::Android.Runtime.Register ("com/zebra/sdk/comm/internal/PrinterCommandImpl", DoNotGenerateAcw=true)]
	public class PrinterCommandImpl : global::Java.Lang.Object, global::Zebra.Sdk.Comm.Internal.IPrinterCommand {


		/// <summary>
		/// Cached handle to the Java class; it stays IntPtr.Zero until class_ref is first read, and
		/// FindClass then fills it through the ref parameter. The new modifier hides the base
		/// member of the same name.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// Passing java_class_handle by ref lets FindClass store the lookup result, so
				// later reads reuse it.
				return JNIEnv.FindClass ("com/zebra/sdk/comm/internal/PrinterCommandImpl", ref java_class_handle);
			}
		}

		/// <summary>
		/// Each method uses this class when the instance is a .NET subclass, so that it can call
		/// this class's Java implementation non-virtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each method compares this with GetType(); the two match only when the instance is
		/// exactly PrinterCommandImpl and not a .NET subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (PrinterCommandImpl); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether the wrapper takes over that
		/// reference or leaves it to the caller.
		/// </summary>
		protected PrinterCommandImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor method ID, fetched lazily and only on the exact-type path below.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.comm.internal']/class[@name='PrinterCommandImpl']/constructor[@name='PrinterCommandImpl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe PrinterCommandImpl (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already attached, for example by a subclass
			// constructor or the runtime, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// Turns p0 into a Java string local reference; the finally block deletes it whether
			// construction succeeds or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One slot for the single string argument; it lives only on this stack frame,
				// which is enough because the Java constructor finishes before the method returns.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// For a .NET subclass, the instance is created from the subclass type, so the Java
				// object belongs to the class registered for that subclass and not to the base
				// Java class.
				if (GetType () != typeof (PrinterCommandImpl)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// Creation is split into allocate then construct, so the handle is already
					// attached by SetHandle before the Java constructor runs with the same
					// signature.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
					return;
				}

				// The exact-type path caches the <init> ID once and reuses it on later
				// constructions.
				if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
			} finally {
				// The Java string is needed only during the constructor call; freeing it here
				// keeps local references from piling up in the current JNI frame.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate for the one-argument callback, built on the first call to the handler getter
		/// below and returned from then on.
		/// </summary>
		static Delegate cb_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the wrapped delegate only once, so repeated lookups by the runtime all get the
		/// same instance.
		/// </summary>
		static Delegate GetSendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_Handler ()
		{
			if (cb_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_ == null)
				cb_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_);
			return cb_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_;
		}

		/// <summary>
		/// Runs when Java calls this overload on the peer. It finds the wrapper already tied to
		/// native__this and wraps p0 without taking ownership, because both handles belong to the
		/// Java caller. It then dispatches to the virtual method, which may be a .NET override, and
		/// converts the byte[] result into a new Java array for the return.
		/// </summary>
		static IntPtr n_SendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Comm.Internal.PrinterCommandImpl __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.Internal.PrinterCommandImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Zebra.Sdk.Comm.IConnection p0 = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.IConnection> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.SendAndWaitForResponse (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the one-argument overload, cached on first call.
		/// </summary>
		static IntPtr id_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm.internal']/class[@name='PrinterCommandImpl']/method[@name='sendAndWaitForResponse' and count(parameter)=1 and parameter[1][@type='com.zebra.sdk.comm.Connection']]"
		[Register ("sendAndWaitForResponse", "(Lcom/zebra/sdk/comm/Connection;)[B", "GetSendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_Handler")]
		public unsafe virtual byte[] SendAndWaitForResponse (global::Zebra.Sdk.Comm.IConnection p0)
		{
			// The lookup is made against class_ref, so the ID names this Java class's own method.
			if (id_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_ == IntPtr.Zero)
				id_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_ = JNIEnv.GetMethodID (class_ref, "sendAndWaitForResponse", "(Lcom/zebra/sdk/comm/Connection;)[B");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			byte[] __ret;
			// For the exact type, a virtual call lets Java dispatch normally. For a subclass, a
			// non-virtual call on ThresholdClass runs the Java base implementation directly; a
			// virtual call would reach the subclass's Java override, come back into .NET, and
			// could loop back here. That branch looks up its method ID on every call. GetArray
			// copies the Java array and frees its local reference because of TransferLocalRef.
			if (GetType () == ThresholdType)
				__ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			else
				__ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendAndWaitForResponse", "(Lcom/zebra/sdk/comm/Connection;)[B"), __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			// The JValue holds only p0's raw handle, so p0 is kept alive until the Java call has
			// returned.
			GC.KeepAlive (p0);
			return __ret;
		}

		/// <summary>
		/// Delegate for the (connection, int, int) callback; its Func type lists the two ints as
		/// plain int parameters.
		/// </summary>
		static Delegate cb_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_II;
#pragma warning disable 0169
		static Delegate GetSendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_IIHandler ()
		{
			if (cb_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_II == null)
				cb_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_SendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_II);
			return cb_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_II;
		}

		/// <summary>
		/// The two ints arrive by value and are passed on unchanged; only the connection needs
		/// wrapping from its handle.
		/// </summary>
		static IntPtr n_SendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::Zebra.Sdk.Comm.Internal.PrinterCommandImpl __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.Internal.PrinterCommandImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Zebra.Sdk.Comm.IConnection p0 = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.IConnection> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.SendAndWaitForResponse (p0, p1, p2));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the (connection, int, int) overload.
		/// </summary>
		static IntPtr id_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm.internal']/class[@name='PrinterCommandImpl']/method[@name='sendAndWaitForResponse' and count(parameter)=3 and parameter[1][@type='com.zebra.sdk.comm.Connection'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("sendAndWaitForResponse", "(Lcom/zebra/sdk/comm/Connection;II)[B", "GetSendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_IIHandler")]
		public unsafe virtual byte[] SendAndWaitForResponse (global::Zebra.Sdk.Comm.IConnection p0, int p1, int p2)
		{
			if (id_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_II == IntPtr.Zero)
				id_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_II = JNIEnv.GetMethodID (class_ref, "sendAndWaitForResponse", "(Lcom/zebra/sdk/comm/Connection;II)[B");
			// Three slots: the connection's handle first, then p1 and p2 stored directly as JNI
			// ints in the order the signature gives.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			byte[] __ret;
			// Same virtual/non-virtual choice as in the one-argument overload, with the
			// (Connection;II) signature.
			if (GetType () == ThresholdType)
				__ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_II, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			else
				__ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendAndWaitForResponse", "(Lcom/zebra/sdk/comm/Connection;II)[B"), __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			// p1 and p2 are values, so only p0 needs keeping alive.
			GC.KeepAlive (p0);
			return __ret;
		}

		/// <summary>
		/// Delegate for the overload that adds a string after the two ints.
		/// </summary>
		static Delegate cb_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_Handler ()
		{
			if (cb_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_ == null)
				cb_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr, IntPtr>) n_SendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_);
			return cb_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_;
		}

		/// <summary>
		/// GetString with DoNotTransfer copies the Java string into a .NET string and leaves the
		/// caller's reference alone.
		/// </summary>
		static IntPtr n_SendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3)
		{
			global::Zebra.Sdk.Comm.Internal.PrinterCommandImpl __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.Internal.PrinterCommandImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Zebra.Sdk.Comm.IConnection p0 = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.IConnection> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.SendAndWaitForResponse (p0, p1, p2, p3));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the four-argument overload.
		/// </summary>
		static IntPtr id_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm.internal']/class[@name='PrinterCommandImpl']/method[@name='sendAndWaitForResponse' and count(parameter)=4 and parameter[1][@type='com.zebra.sdk.comm.Connection'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.String']]"
		[Register ("sendAndWaitForResponse", "(Lcom/zebra/sdk/comm/Connection;IILjava/lang/String;)[B", "GetSendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_Handler")]
		public unsafe virtual byte[] SendAndWaitForResponse (global::Zebra.Sdk.Comm.IConnection p0, int p1, int p2, string p3)
		{
			if (id_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_ == IntPtr.Zero)
				id_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "sendAndWaitForResponse", "(Lcom/zebra/sdk/comm/Connection;IILjava/lang/String;)[B");
			// Created before the try, so the finally block can always delete it once the call
			// ends.
			IntPtr native_p3 = JNIEnv.NewString (p3);
			byte[] __ret;
			try {
				// Slot order must match the signature (Connection, int, int, String); swapping
				// slots would hand Java values of the wrong types.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (native_p3);
				if (GetType () == ThresholdType)
					__ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
				else
					__ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendAndWaitForResponse", "(Lcom/zebra/sdk/comm/Connection;IILjava/lang/String;)[B"), __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Deletes only the string made here; the returned array's reference was already
				// freed by GetArray.
				JNIEnv.DeleteLocalRef (native_p3);
			}
			// Runs after the finally block, so p0 stays reachable for the whole Java call.
			GC.KeepAlive (p0);
			return __ret;
		}

		/// <summary>
		/// Delegate for the (OutputStream, Connection) callback, which returns void, hence the
		/// Action type.
		/// </summary>
		static Delegate cb_sendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_;
#pragma warning disable 0169
		static Delegate GetSendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_Handler ()
		{
			if (cb_sendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_ == null)
				cb_sendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_);
			return cb_sendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_;
		}

		/// <summary>
		/// OutputStreamInvoker wraps the Java OutputStream as a System.IO.Stream, so a .NET
		/// override can write into it. Nothing is returned to Java.
		/// </summary>
		static void n_SendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Zebra.Sdk.Comm.Internal.PrinterCommandImpl __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.Internal.PrinterCommandImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p0 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Zebra.Sdk.Comm.IConnection p1 = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.IConnection> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SendAndWaitForResponse (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the (OutputStream, Connection) overload, which returns void.
		/// </summary>
		static IntPtr id_sendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm.internal']/class[@name='PrinterCommandImpl']/method[@name='sendAndWaitForResponse' and count(parameter)=2 and parameter[1][@type='java.io.OutputStream'] and parameter[2][@type='com.zebra.sdk.comm.Connection']]"
		[Register ("sendAndWaitForResponse", "(Ljava/io/OutputStream;Lcom/zebra/sdk/comm/Connection;)V", "GetSendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_Handler")]
		public unsafe virtual void SendAndWaitForResponse (global::System.IO.Stream p0, global::Zebra.Sdk.Comm.IConnection p1)
		{
			if (id_sendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_ == IntPtr.Zero)
				id_sendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_ = JNIEnv.GetMethodID (class_ref, "sendAndWaitForResponse", "(Ljava/io/OutputStream;Lcom/zebra/sdk/comm/Connection;)V");
			// Creates a Java OutputStream local reference that passes writes on to the .NET stream
			// p0, so whatever the Java method writes ends up in p0.
			IntPtr native_p0 = OutputStreamAdapter.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// Void calls choose virtual or non-virtual the same way as the byte[] overloads,
				// but there is no result to copy.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_sendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendAndWaitForResponse", "(Ljava/io/OutputStream;Lcom/zebra/sdk/comm/Connection;)V"), __args);
			} finally {
				// Runs even if the Java call throws: the adapter reference is freed, and both .NET
				// arguments are kept alive until this point.
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Delegate for the five-argument stream overload.
		/// </summary>
		static Delegate cb_sendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_Handler ()
		{
			if (cb_sendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_ == null)
				cb_sendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_SendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_);
			return cb_sendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_;
		}

		/// <summary>
		/// Each handle argument is wrapped on its own: the stream by OutputStreamInvoker, the
		/// connection by GetObject and the string by GetString. The ints pass through as received.
		/// </summary>
		static void n_SendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, int p3, IntPtr native_p4)
		{
			global::Zebra.Sdk.Comm.Internal.PrinterCommandImpl __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.Internal.PrinterCommandImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p0 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Zebra.Sdk.Comm.IConnection p1 = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.IConnection> (native_p1, JniHandleOwnership.DoNotTransfer);
			string p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.SendAndWaitForResponse (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the (OutputStream, Connection, int, int, String) overload.
		/// </summary>
		static IntPtr id_sendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm.internal']/class[@name='PrinterCommandImpl']/method[@name='sendAndWaitForResponse' and count(parameter)=5 and parameter[1][@type='java.io.OutputStream'] and parameter[2][@type='com.zebra.sdk.comm.Connection'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='java.lang.String']]"
		[Register ("sendAndWaitForResponse", "(Ljava/io/OutputStream;Lcom/zebra/sdk/comm/Connection;IILjava/lang/String;)V", "GetSendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_Handler")]
		public unsafe virtual void SendAndWaitForResponse (global::System.IO.Stream p0, global::Zebra.Sdk.Comm.IConnection p1, int p2, int p3, string p4)
		{
			if (id_sendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_ == IntPtr.Zero)
				id_sendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "sendAndWaitForResponse", "(Ljava/io/OutputStream;Lcom/zebra/sdk/comm/Connection;IILjava/lang/String;)V");
			// Two local references are made here, one for the stream adapter and one for the
			// string, and both are deleted in the finally block.
			IntPtr native_p0 = OutputStreamAdapter.ToLocalJniHandle (p0);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			try {
				// Five slots in signature order: stream, connection, the two ints, then the
				// string.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (native_p4);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_sendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendAndWaitForResponse", "(Ljava/io/OutputStream;Lcom/zebra/sdk/comm/Connection;IILjava/lang/String;)V"), __args);
			} finally {
				// Each local reference made above is deleted exactly once, whatever the outcome of
				// the call.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p4);
				// Only p0 and p1 are kept alive; the ints are values and p4 was already copied
				// into native_p4.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Delegate for the sendAndWaitForValidJsonResponse callback, built on first request like
		/// the others.
		/// </summary>
		static Delegate cb_sendAndWaitForValidJsonResponse_Lcom_zebra_sdk_comm_Connection_;
#pragma warning disable 0169
		static Delegate GetSendAndWaitForValidJsonResponse_Lcom_zebra_sdk_comm_Connection_Handler ()
		{
			if (cb_sendAndWaitForValidJsonResponse_Lcom_zebra_sdk_comm_Connection_ == null)
				cb_sendAndWaitForValidJsonResponse_Lcom_zebra_sdk_comm_Connection_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SendAndWaitForValidJsonResponse_Lcom_zebra_sdk_comm_Connection_);
			return cb_sendAndWaitForValidJsonResponse_Lcom_zebra_sdk_comm_Connection_;
		}

		/// <summary>
		/// Same callback pattern as the one-argument sendAndWaitForResponse: wrap the handles, call
		/// the virtual method, and return its byte[] as a new Java array.
		/// </summary>
		static IntPtr n_SendAndWaitForValidJsonResponse_Lcom_zebra_sdk_comm_Connection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Comm.Internal.PrinterCommandImpl __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.Internal.PrinterCommandImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Zebra.Sdk.Comm.IConnection p0 = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.IConnection> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.SendAndWaitForValidJsonResponse (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for sendAndWaitForValidJsonResponse, cached on first call.
		/// </summary>
		static IntPtr id_sendAndWaitForValidJsonResponse_Lcom_zebra_sdk_comm_Connection_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm.internal']/class[@name='PrinterCommandImpl']/method[@name='sendAndWaitForValidJsonResponse' and count(parameter)=1 and parameter[1][@type='com.zebra.sdk.comm.Connection']]"
		[Register ("sendAndWaitForValidJsonResponse", "(Lcom/zebra/sdk/comm/Connection;)[B", "GetSendAndWaitForValidJsonResponse_Lcom_zebra_sdk_comm_Connection_Handler")]
		public unsafe virtual byte[] SendAndWaitForValidJsonResponse (global::Zebra.Sdk.Comm.IConnection p0)
		{
			// Looked up on class_ref with the (Connection;)[B signature, which is the same shape
			// as the one-argument send method but a different Java method name.
			if (id_sendAndWaitForValidJsonResponse_Lcom_zebra_sdk_comm_Connection_ == IntPtr.Zero)
				id_sendAndWaitForValidJsonResponse_Lcom_zebra_sdk_comm_Connection_ = JNIEnv.GetMethodID (class_ref, "sendAndWaitForValidJsonResponse", "(Lcom/zebra/sdk/comm/Connection;)[B");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			byte[] __ret;
			// The subclass check picks the virtual or non-virtual call as in the other byte[]
			// overloads, and GetArray again copies and frees the returned array.
			if (GetType () == ThresholdType)
				__ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_sendAndWaitForValidJsonResponse_Lcom_zebra_sdk_comm_Connection_, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			else
				__ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendAndWaitForValidJsonResponse", "(Lcom/zebra/sdk/comm/Connection;)[B"), __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			// Keeps the connection wrapper alive until Java has finished using its handle.
			GC.KeepAlive (p0);
			return __ret;
		}

	}
}

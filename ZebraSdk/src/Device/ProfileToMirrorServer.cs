/*
 * Wraps three Java types so managed code can reach them through JNI: a class that sends profiles
 * and files to a mirror server, a static factory that returns a smartcard reader for a printer,
 * and an exception type. Each wrapper finds its Java class through a lazily filled handle, caches
 * the method IDs of its common call path in static fields on first use, turns managed arguments
 * into JNI local references, calls Java, and releases those references in a finally block. The
 * overridable methods also work in the other direction. Java reaches them through an n_ callback,
 * whose delegate the Get...Handler method returns. That callback calls the managed virtual method,
 * so a managed subclass can override what Java invokes.
 */
using System;
using Android.Runtime;

namespace Zebra.Sdk.Device {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.device']/class[@name='ProfileToMirrorServer']"
	[global::Android.Runtime.Register ("com/zebra/sdk/device/ProfileToMirrorServer", DoNotGenerateAcw=true)]
	public class ProfileToMirrorServer : global::Java.Lang.Object {
		// This class wraps the Java type "com/zebra/sdk/device/ProfileToMirrorServer"
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// FindClass fills java_class_handle on the first lookup through the ref argument, and
		/// later reads reuse that cached handle instead of searching for the class again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/device/ProfileToMirrorServer", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark the boundary between Java and managed code; the
		/// instance methods compare GetType() with ThresholdType to tell whether the object is a
		/// managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ProfileToMirrorServer); }
		}

		/// <summary>
		/// Used when an existing Java object is wrapped; transfer says whether this wrapper takes
		/// over the given reference or leaves it with the caller.
		/// </summary>
		protected ProfileToMirrorServer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached constructor ID, filled only the first time an exact ProfileToMirrorServer is
		/// built.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.device']/class[@name='ProfileToMirrorServer']/constructor[@name='ProfileToMirrorServer' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe ProfileToMirrorServer (string p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A subclass constructor or the runtime may already have attached a Java peer;
			// returning here stops a second Java instance from being made for the same managed
			// object.
			if (Handle != IntPtr.Zero)
				return;

			// The local string reference is created before the try so that the finally block can
			// always delete it, even when instance creation throws.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				const string __id = "(Ljava/lang/String;)V";
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// When a managed subclass is being built, the Java peer must be an instance of
				// that subclass's Java counterpart, so creation goes by the runtime type and the
				// signature rather than by this class's cached constructor ID.
				if (GetType () != typeof (ProfileToMirrorServer)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), __id, __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
				// TransferLocalRef lets SetHandle take over the local reference from
				// StartCreateInstance; FinishCreateInstance then runs the Java constructor with
				// the same argument array.
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached method ID for the virtual call path; the nonvirtual branch looks its ID up on
		/// every call.
		/// </summary>
		static IntPtr id_deleteAllFilesOnMirrorServer;
		// Java method `deleteAllFilesOnMirrorServer`
		[global::Android.Runtime.Register ("deleteAllFilesOnMirrorServer", "()V", "GetDeleteAllFilesOnMirrorServerHandler")]
		protected virtual unsafe void DeleteAllFilesOnMirrorServer ()
		{
			if (id_deleteAllFilesOnMirrorServer == IntPtr.Zero)
				id_deleteAllFilesOnMirrorServer = JNIEnv.GetMethodID (class_ref, "deleteAllFilesOnMirrorServer", "()V");
			// A plain virtual call is used only for an exact instance. For a managed subclass, a
			// virtual Java call would go through the Java override back into the managed override
			// and recurse, so the call is pinned to the Java base implementation on
			// ThresholdClass.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_deleteAllFilesOnMirrorServer);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deleteAllFilesOnMirrorServer", "()V"));
		}

		static Delegate cb_deleteAllFilesOnMirrorServer;
		/// <summary>
		/// Builds the callback delegate once and reuses it; the Register attribute on
		/// DeleteAllFilesOnMirrorServer names this getter so the runtime can bind the Java method
		/// to n_DeleteAllFilesOnMirrorServer.
		/// </summary>
		static Delegate GetDeleteAllFilesOnMirrorServerHandler ()
		{
			if (cb_deleteAllFilesOnMirrorServer == null)
				cb_deleteAllFilesOnMirrorServer = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DeleteAllFilesOnMirrorServer);
			return cb_deleteAllFilesOnMirrorServer;
		}

		/// <summary>
		/// Java calls this when it invokes the method on a peer of a managed subclass.
		/// </summary>
		static void n_DeleteAllFilesOnMirrorServer (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the reference with Java; the wrapper only looks up or creates
			// the managed peer, then dispatches virtually so any override runs.
			global::Zebra.Sdk.Device.ProfileToMirrorServer __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Device.ProfileToMirrorServer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DeleteAllFilesOnMirrorServer ();
		}

		static Delegate cb_sendToMirrorServer_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSendToMirrorServer_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_sendToMirrorServer_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_sendToMirrorServer_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SendToMirrorServer_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_sendToMirrorServer_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Turns the three Java string references into managed strings without taking ownership,
		/// calls the managed method, then turns the returned managed list into a new Java list
		/// reference, which Java receives as the method result.
		/// </summary>
		static IntPtr n_SendToMirrorServer_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Zebra.Sdk.Device.ProfileToMirrorServer __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Device.ProfileToMirrorServer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			var __ret = JavaList<string>.ToLocalJniHandle (__this.SendToMirrorServer (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_sendToMirrorServer_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.device']/class[@name='ProfileToMirrorServer']/method[@name='sendToMirrorServer' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("sendToMirrorServer", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/util/List;", "GetSendToMirrorServer_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<string> SendToMirrorServer (string p0, string p1, string p2)
		{
			// The three strings become local references before the try; the finally block deletes
			// them once the call has returned or thrown.
			if (id_sendToMirrorServer_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_sendToMirrorServer_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "sendToMirrorServer", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/util/List;");
			var native_p0 = JNIEnv.NewString (p0);
			var native_p1 = JNIEnv.NewString (p1);
			var native_p2 = JNIEnv.NewString (p2);
			global::System.Collections.Generic.IList<string> __ret;
			try {
				// The stackalloc argument block lives only for this call, and its order must match
				// the JNI signature: first, second, third string.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				// FromJniHandle with TransferLocalRef takes over the local reference to the
				// returned java.util.List, so no separate delete is needed for the result.
				if (GetType () == ThresholdType)
					__ret = JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_sendToMirrorServer_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendToMirrorServer", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/util/List;"), __args), JniHandleOwnership.TransferLocalRef);
				// Returning from inside the try still runs the finally, so the string references
				// are freed only after Java has finished using them.
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		static Delegate cb_storeFileViaFtp_Ljava_lang_String_arrayBLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetStoreFileViaFtp_Ljava_lang_String_arrayBLjava_lang_String_Handler ()
		{
			if (cb_storeFileViaFtp_Ljava_lang_String_arrayBLjava_lang_String_ == null)
				cb_storeFileViaFtp_Ljava_lang_String_arrayBLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_StoreFileViaFtp_Ljava_lang_String_arrayBLjava_lang_String_);
			return cb_storeFileViaFtp_Ljava_lang_String_arrayBLjava_lang_String_;
		}

		/// <summary>
		/// Java calls this with a Java byte array.
		/// </summary>
		static void n_StoreFileViaFtp_Ljava_lang_String_arrayBLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Zebra.Sdk.Device.ProfileToMirrorServer __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Device.ProfileToMirrorServer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java byte array into a new managed array, so the managed method
			// works on a copy.
			byte[] p1 = (byte[])JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.StoreFileViaFtp (p0, p1, p2);
			// After the managed method runs, its changes are copied back into the Java array. For
			// example, if an override sets byte 0 of a 4-byte array to 7, the Java caller then
			// sees 7 at index 0. A null Java array gives a null p1, and nothing is copied.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		static IntPtr id_storeFileViaFtp_Ljava_lang_String_arrayBLjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.device']/class[@name='ProfileToMirrorServer']/method[@name='storeFileViaFtp' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte[]'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("storeFileViaFtp", "(Ljava/lang/String;[BLjava/lang/String;)V", "GetStoreFileViaFtp_Ljava_lang_String_arrayBLjava_lang_String_Handler")]
		protected virtual unsafe void StoreFileViaFtp (string p0, byte[] p1, string p2)
		{
			// NewArray copies the managed bytes into a new Java byte array, so the Java method
			// sees a copy rather than p1 itself.
			if (id_storeFileViaFtp_Ljava_lang_String_arrayBLjava_lang_String_ == IntPtr.Zero)
				id_storeFileViaFtp_Ljava_lang_String_arrayBLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "storeFileViaFtp", "(Ljava/lang/String;[BLjava/lang/String;)V");
			var native_p0 = JNIEnv.NewString (p0);
			var native_p1 = JNIEnv.NewArray (p1);
			var native_p2 = JNIEnv.NewString (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_storeFileViaFtp_Ljava_lang_String_arrayBLjava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "storeFileViaFtp", "(Ljava/lang/String;[BLjava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// A null p1 means no Java array was made, so there is nothing to copy back or
				// delete.
				if (p1 != null) {
					// Copies the Java array back into p1 before the reference is deleted, so any
					// changes the Java method made to the bytes reach the managed caller.
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				JNIEnv.DeleteLocalRef (native_p2);
				// Keeps p1 reachable until the copy-back and the deletes are done.
				GC.KeepAlive (p1);
			}
		}

		static Delegate cb_storeFileViaFtp_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_;
#pragma warning disable 0169
		static Delegate GetStoreFileViaFtp_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_Handler ()
		{
			if (cb_storeFileViaFtp_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_ == null)
				cb_storeFileViaFtp_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_StoreFileViaFtp_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_);
			return cb_storeFileViaFtp_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_;
		}

		/// <summary>
		/// Java calls this for the stream overload. InputStreamInvoker exposes the Java InputStream
		/// as a managed Stream, without taking ownership of the reference.
		/// </summary>
		static void n_StoreFileViaFtp_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Zebra.Sdk.Device.ProfileToMirrorServer __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Device.ProfileToMirrorServer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p2 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.StoreFileViaFtp (p0, p1, p2);
		}
#pragma warning restore 0169

		static IntPtr id_storeFileViaFtp_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.device']/class[@name='ProfileToMirrorServer']/method[@name='storeFileViaFtp' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.io.InputStream']]"
		[global::Android.Runtime.Register ("storeFileViaFtp", "(Ljava/lang/String;Ljava/lang/String;Ljava/io/InputStream;)V", "GetStoreFileViaFtp_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_Handler")]
		protected virtual unsafe void StoreFileViaFtp (string p0, string p1, global::System.IO.Stream p2)
		{
			// The stream overload sends its data as an InputStream instead of a byte array, so no
			// copy-back step is needed.
			if (id_storeFileViaFtp_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_ == IntPtr.Zero)
				id_storeFileViaFtp_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_ = JNIEnv.GetMethodID (class_ref, "storeFileViaFtp", "(Ljava/lang/String;Ljava/lang/String;Ljava/io/InputStream;)V");
			var native_p0 = JNIEnv.NewString (p0);
			var native_p1 = JNIEnv.NewString (p1);
			// InputStreamAdapter wraps the managed Stream in a Java InputStream. The Java method
			// reads through this wrapper, and the local reference to the adapter is deleted in the
			// finally block.
			var native_p2 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_storeFileViaFtp_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "storeFileViaFtp", "(Ljava/lang/String;Ljava/lang/String;Ljava/io/InputStream;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				// Keeps the managed stream reachable until Java has finished reading through its
				// adapter.
				GC.KeepAlive (p2);
			}
		}

		static Delegate cb_storeFilesViaFtp_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetStoreFilesViaFtp_Ljava_util_List_Handler ()
		{
			if (cb_storeFilesViaFtp_Ljava_util_List_ == null)
				cb_storeFilesViaFtp_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StoreFilesViaFtp_Ljava_util_List_);
			return cb_storeFilesViaFtp_Ljava_util_List_;
		}

		/// <summary>
		/// Java calls this with a java.util.List; FromJniHandle wraps it as a managed IList of
		/// FtpFileHolder without taking ownership, so the override reads the Java list through that
		/// wrapper.
		/// </summary>
		static void n_StoreFilesViaFtp_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Device.ProfileToMirrorServer __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Device.ProfileToMirrorServer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Zebra.Sdk.Comm.Internal.FtpFileHolder> p0 = JavaList<global::Zebra.Sdk.Comm.Internal.FtpFileHolder>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StoreFilesViaFtp (p0);
		}
#pragma warning restore 0169

		static IntPtr id_storeFilesViaFtp_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.device']/class[@name='ProfileToMirrorServer']/method[@name='storeFilesViaFtp' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.zebra.sdk.comm.internal.FtpFileHolder&gt;']]"
		[global::Android.Runtime.Register ("storeFilesViaFtp", "(Ljava/util/List;)V", "GetStoreFilesViaFtp_Ljava_util_List_Handler")]
		protected virtual unsafe void StoreFilesViaFtp (global::System.Collections.Generic.IList<global::Zebra.Sdk.Comm.Internal.FtpFileHolder> p0)
		{
			if (id_storeFilesViaFtp_Ljava_util_List_ == IntPtr.Zero)
				id_storeFilesViaFtp_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "storeFilesViaFtp", "(Ljava/util/List;)V");
			// ToLocalJniHandle gives a Java list reference for the managed list. That reference is
			// deleted in the finally block, and p0 is kept alive until the call ends.
			var native_p0 = JavaList<global::Zebra.Sdk.Comm.Internal.FtpFileHolder>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_storeFilesViaFtp_Ljava_util_List_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "storeFilesViaFtp", "(Ljava/util/List;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.device']/class[@name='SmartcardReaderFactory']"
	[global::Android.Runtime.Register ("com/zebra/sdk/device/SmartcardReaderFactory", DoNotGenerateAcw=true)]
	public class SmartcardReaderFactory : global::Java.Lang.Object {
		// This class wraps the Java type "com/zebra/sdk/device/SmartcardReaderFactory"
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Same lazy class lookup as above, with its own cached handle for the factory class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/device/SmartcardReaderFactory", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SmartcardReaderFactory); }
		}

		/// <summary>
		/// Used when an existing Java factory object is wrapped; Create itself needs no instance.
		/// </summary>
		protected SmartcardReaderFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the static create method, filled on first use.
		/// </summary>
		static IntPtr id_create_Lcom_zebra_sdk_printer_ZebraPrinter_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.device']/class[@name='SmartcardReaderFactory']/method[@name='create' and count(parameter)=1 and parameter[1][@type='com.zebra.sdk.printer.ZebraPrinter']]"
		[global::Android.Runtime.Register ("create", "(Lcom/zebra/sdk/printer/ZebraPrinter;)Lcom/zebra/sdk/device/SmartcardReader;", "")]
		public unsafe static global::Zebra.Sdk.Device.ISmartcardReader Create (global::Zebra.Sdk.Printer.IZebraPrinter p0)
		{
			// Create is static, so there is no subclass check and no nonvirtual branch; the method
			// ID is looked up on the class with GetStaticMethodID.
			if (id_create_Lcom_zebra_sdk_printer_ZebraPrinter_ == IntPtr.Zero)
				id_create_Lcom_zebra_sdk_printer_ZebraPrinter_ = JNIEnv.GetStaticMethodID (class_ref, "create", "(Lcom/zebra/sdk/printer/ZebraPrinter;)Lcom/zebra/sdk/device/SmartcardReader;");
			try {
				JValue* __args = stackalloc JValue [1];
				// JValue takes the printer's existing Java handle directly, so no local reference
				// is created here and none is deleted in the finally block.
				__args [0] = new JValue (p0);
				// GetObject takes over the returned local reference and gives it back as an
				// ISmartcardReader wrapper.
				global::Zebra.Sdk.Device.ISmartcardReader __ret = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Device.ISmartcardReader> (JNIEnv.CallStaticObjectMethod  (class_ref, id_create_Lcom_zebra_sdk_printer_ZebraPrinter_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Keeps the printer wrapper, and so its Java handle, reachable until the static
				// call has returned.
				GC.KeepAlive (p0);
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.device']/class[@name='ZebraIllegalArgumentException']"
	[global::Android.Runtime.Register ("com/zebra/sdk/device/ZebraIllegalArgumentException", DoNotGenerateAcw=true)]
	public class ZebraIllegalArgumentException : global::Java.Lang.Exception {
		// This class wraps the Java type "com/zebra/sdk/device/ZebraIllegalArgumentException"
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Lazy lookup of the exception's Java class, cached in its own handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/device/ZebraIllegalArgumentException", ref java_class_handle);
			}
		}

		/// <summary>
		/// These two overrides set the class boundary that the constructor's type check depends on.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ZebraIllegalArgumentException); }
		}

		/// <summary>
		/// Used when an exception object that already exists in Java is wrapped on the managed
		/// side.
		/// </summary>
		protected ZebraIllegalArgumentException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor ID, cached the first time an exact ZebraIllegalArgumentException is created.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.device']/class[@name='ZebraIllegalArgumentException']/constructor[@name='ZebraIllegalArgumentException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe ZebraIllegalArgumentException (string p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// As in the other constructor, an already attached Java peer means construction is
			// complete.
			if (Handle != IntPtr.Zero)
				return;

			var native_p0 = JNIEnv.NewString (p0);
			try {
				const string __id = "(Ljava/lang/String;)V";
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// A managed subclass gets a Java peer of its own Java counterpart, created by type
				// and signature; only the exact type uses the cached constructor ID.
				if (GetType () != typeof (ZebraIllegalArgumentException)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), __id, __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
			} finally {
				// The message's local string reference is released whether or not construction
				// succeeded.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}

/*
 * Exposes Java classes for handling printer files to managed code through JNI. DZHeader forwards
 * one static call. FileUtilA wraps a Java object that holds a printer connection and forwards each
 * file operation to it. FileUtilAInvoker gives a concrete managed type for Java instances of the
 * abstract FileUtilA. Outgoing calls look up a JNI method ID once, cache it in a static field,
 * pack the arguments into a stack-allocated JValue buffer, and free the local references they made
 * in a finally block. Incoming calls take the reverse path: a lazily built delegate, named in the
 * Register attribute of an overridable method, lets Java call a managed override through a static
 * n_ bridge, which turns raw handles into managed objects and the result back into a local
 * reference.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using System.Collections;

namespace Zebra.Sdk.Printer.Internal {
	/// <summary>
	/// Binds the Java class at this path; DoNotGenerateAcw marks it as wrapping an existing Java
	/// type, so no extra Java-side class is produced for it.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/zebra/sdk/printer/internal/DZHeader", DoNotGenerateAcw = true)]
	public class DZHeader : global::Java.Lang.Object {
		/// <summary>
		/// Cached class reference, zero until the first read of class_ref and reused from then on.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass stores the class it finds into java_class_handle through the ref
				// argument, so only the first access pays for the lookup.
				return JNIEnv.FindClass ("com/zebra/sdk/printer/internal/DZHeader", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType this tells the Java.Lang.Object base which Java class and
		/// which managed type this binding level stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DZHeader); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer decides whether this peer takes over
		/// the given reference or makes its own.
		/// </summary>
		protected DZHeader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the static getHeader, resolved on the first call and reused by every later
		/// call.
		/// </summary>
		static IntPtr id_getHeader_arrayBLjava_lang_String_ZZ;

		[global::Android.Runtime.RegisterAttribute ("getHeader", "([BLjava/lang/String;ZZ)[B", "")]
		public unsafe static byte[] GetHeader (byte[] p0, string p1, bool p2, bool p3)
		{
			if (id_getHeader_arrayBLjava_lang_String_ZZ == IntPtr.Zero)
				id_getHeader_arrayBLjava_lang_String_ZZ = JNIEnv.GetStaticMethodID (class_ref, "getHeader", "([BLjava/lang/String;ZZ)[B");
			// p0 is copied into a fresh Java byte array and p1 into a Java string; both are local
			// references this method has to release.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			byte[] __ret;
			try {
				// The four slots follow the order of the JNI signature: byte array, string, then
				// the two booleans.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				// The returned Java array is converted to a managed byte[], and TransferLocalRef
				// lets the conversion release the array's local reference.
				__ret = (byte[]) JNIEnv.GetArray (global::Android.Runtime.JNIEnv.CallStaticObjectMethod (class_ref, id_getHeader_arrayBLjava_lang_String_ZZ, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Any writes getHeader made into the Java copy of p0 are copied back into the
				// caller's array before that copy is deleted, so p0 may come back changed; a null
				// p0 skips this step.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				JNIEnv.DeleteLocalRef (native_p1);
			}
			// Keeps p0 reachable until the native call and the copy-back have both finished.
			GC.KeepAlive (p0);
			return __ret;
		}

	}

	/// <summary>
	/// Abstract managed peer of the Java FileUtilA; managed code can subclass it and override its
	/// virtual and abstract members, and FileUtilAInvoker supplies a concrete type for wrapping
	/// plain Java instances.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/zebra/sdk/printer/internal/FileUtilA", DoNotGenerateAcw = true)]
	public abstract class FileUtilA : global::Java.Lang.Object, global::Zebra.Sdk.Device.IFileUtil {
		/// <summary>
		/// Field ID of the Java printerConnection field, resolved by whichever of get or set runs
		/// first and then shared by both.
		/// </summary>
		static IntPtr printerConnection_jfieldId;

		/// <summary>
		/// Reads and writes the field on the Java object itself, not a managed copy, so a new value
		/// is seen at once by the Java methods of the same instance.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("printerConnection")]
		protected Zebra.Sdk.Comm.IConnection PrinterConnection {
			get {
				if (printerConnection_jfieldId == IntPtr.Zero)
					printerConnection_jfieldId = JNIEnv.GetFieldID (class_ref, "printerConnection", "Lcom/zebra/sdk/comm/Connection;");
				// GetObjectField returns a new local reference; TransferLocalRef hands it to the
				// returned wrapper, so nothing is left to delete here.
				return global::Java.Lang.Object.GetObject <Zebra.Sdk.Comm.IConnection> (JNIEnv.GetObjectField (Handle, printerConnection_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (printerConnection_jfieldId == IntPtr.Zero)
					printerConnection_jfieldId = JNIEnv.GetFieldID (class_ref, "printerConnection", "Lcom/zebra/sdk/comm/Connection;");
				// value becomes a local reference only for the SetField call; the Java field keeps
				// its own reference, so the local one is deleted in finally whether or not
				// SetField succeeds.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, printerConnection_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same caching scheme as in DZHeader, but for the FileUtilA class.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/internal/FileUtilA", ref java_class_handle);
			}
		}

		/// <summary>
		/// Non-virtual calls below target this class when the runtime type is a managed subclass
		/// that may override the method.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FileUtilA); }
		}

		/// <summary>
		/// Wraps an existing Java object, as used when Java hands one of these instances to managed
		/// code.
		/// </summary>
		protected FileUtilA (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor method ID, used only on the branch where the runtime type is exactly
		/// FileUtilA.
		/// </summary>
		static IntPtr id_ctor_Lcom_zebra_sdk_comm_Connection_;
		/// <summary>
		/// Creates a new Java instance that holds p0 as its connection; the base call starts with
		/// no handle, and the body builds the Java object and attaches it to this peer.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Lcom/zebra/sdk/comm/Connection;)V", "")]
		public unsafe FileUtilA (Zebra.Sdk.Comm.IConnection p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the peer was made for an object Java created first;
			// then no second Java object is built.
			if (Handle != IntPtr.Zero)
				return;

			// The connection is passed to the Java constructor as its Java handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// For a managed subclass the Java object is built from the Java class registered for
			// that subclass, with the same constructor signature, so the Java side can call back
			// into the managed overrides.
			if (GetType () != typeof (FileUtilA)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/zebra/sdk/comm/Connection;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// SetHandle ties the object StartCreateInstance allocated to this peer before
				// FinishCreateInstance runs the Java constructor on it.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/zebra/sdk/comm/Connection;)V", __args);
				return;
			}

			// Otherwise the FileUtilA class and its cached constructor ID are used.
			if (id_ctor_Lcom_zebra_sdk_comm_Connection_ == IntPtr.Zero)
				id_ctor_Lcom_zebra_sdk_comm_Connection_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/zebra/sdk/comm/Connection;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_zebra_sdk_comm_Connection_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_zebra_sdk_comm_Connection_, __args);
		}

		/// <summary>
		/// Delegate through which Java reaches a managed override of
		/// extractFilePropertiesFromDirResult; built once on first request and then reused.
		/// </summary>
		static Delegate cb_extractFilePropertiesFromDirResult_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of ExtractFilePropertiesFromDirResult; the runtime calls
		/// it when binding the Java method of a managed subclass to the n_ bridge below.
		/// </summary>
		static Delegate GetExtractFilePropertiesFromDirResult_Ljava_lang_String_Handler ()
		{
			if (cb_extractFilePropertiesFromDirResult_Ljava_lang_String_ == null)
				cb_extractFilePropertiesFromDirResult_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ExtractFilePropertiesFromDirResult_Ljava_lang_String_);
			return cb_extractFilePropertiesFromDirResult_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point from Java: the receiver and the string are borrowed references, hence
		/// DoNotTransfer, while the result goes back as a new local reference that Java then owns.
		/// </summary>
		static IntPtr n_ExtractFilePropertiesFromDirResult_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			FileUtilA __this = global::Java.Lang.Object.GetObject<Zebra.Sdk.Printer.Internal.FileUtilA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual method, so a managed override handles the call.
			Zebra.Sdk.Printer.Internal.PrinterFilePropertiesList __ret = __this.ExtractFilePropertiesFromDirResult (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static IntPtr id_extractFilePropertiesFromDirResult_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='FileUtilA']/method[@name='extractFilePropertiesFromDirResult' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.RegisterAttribute ("extractFilePropertiesFromDirResult", "(Ljava/lang/String;)Lcom/zebra/sdk/printer/internal/PrinterFilePropertiesList;", "GetExtractFilePropertiesFromDirResult_Ljava_lang_String_Handler")]
		public virtual unsafe global::Zebra.Sdk.Printer.Internal.PrinterFilePropertiesList ExtractFilePropertiesFromDirResult (string p0)
		{
			// The method ID is resolved against FileUtilA and cached for the virtual path only.
			if (id_extractFilePropertiesFromDirResult_Ljava_lang_String_ == IntPtr.Zero)
				id_extractFilePropertiesFromDirResult_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "extractFilePropertiesFromDirResult", "(Ljava/lang/String;)Lcom/zebra/sdk/printer/internal/PrinterFilePropertiesList;");
			// p0 becomes a local Java string that finally releases, also when the Java call
			// throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Zebra.Sdk.Printer.Internal.PrinterFilePropertiesList __ret;
				// When the runtime type is exactly the binding type, a normal virtual Java call is
				// made; for a managed subclass the Java implementation on ThresholdClass is called
				// non-virtually, because a virtual call would dispatch back into the managed
				// override and recurse. The non-virtual path looks up its method ID on every call.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<Zebra.Sdk.Printer.Internal.PrinterFilePropertiesList> (JNIEnv.CallObjectMethod (Handle, id_extractFilePropertiesFromDirResult_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<Zebra.Sdk.Printer.Internal.PrinterFilePropertiesList> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "extractFilePropertiesFromDirResult", "(Ljava/lang/String;)Lcom/zebra/sdk/printer/internal/PrinterFilePropertiesList;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Callback delegate for getFileConnection, built and cached in the same way as the one
		/// above.
		/// </summary>
		static Delegate cb_getFileConnection_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetFileConnection_Ljava_lang_String_Handler ()
		{
			if (cb_getFileConnection_Ljava_lang_String_ == null)
				cb_getFileConnection_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetFileConnection_Ljava_lang_String_);
			return cb_getFileConnection_Ljava_lang_String_;
		}

		/// <summary>
		/// Borrowed receiver and string in, new local reference out, as in the other bridges.
		/// </summary>
		static IntPtr n_GetFileConnection_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			FileUtilA __this = global::Java.Lang.Object.GetObject<Zebra.Sdk.Printer.Internal.FileUtilA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			Zebra.Sdk.Printer.Internal.IZebraFileConnection __ret = __this.GetFileConnection (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Java declares the return type as ZebraFileConnection; the result is wrapped as
		/// IZebraFileConnection.
		/// </summary>
		static IntPtr id_getFileConnection_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='FileUtilA']/method[@name='getFileConnection' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getFileConnection", "(Ljava/lang/String;)Lcom/zebra/sdk/printer/internal/ZebraFileConnection;", "GetGetFileConnection_Ljava_lang_String_Handler")]
		protected virtual unsafe global::Zebra.Sdk.Printer.Internal.IZebraFileConnection GetFileConnection (string p0)
		{
			if (id_getFileConnection_Ljava_lang_String_ == IntPtr.Zero)
				id_getFileConnection_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getFileConnection", "(Ljava/lang/String;)Lcom/zebra/sdk/printer/internal/ZebraFileConnection;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Zebra.Sdk.Printer.Internal.IZebraFileConnection __ret;
				// Same virtual or non-virtual choice as in ExtractFilePropertiesFromDirResult.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<Zebra.Sdk.Printer.Internal.IZebraFileConnection> (JNIEnv.CallObjectMethod (Handle, id_getFileConnection_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<Zebra.Sdk.Printer.Internal.IZebraFileConnection> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFileConnection", "(Ljava/lang/String;)Lcom/zebra/sdk/printer/internal/ZebraFileConnection;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// RetrieveFileNames is abstract here, so this class holds only the callback half; the
		/// outgoing Java call is made in FileUtilAInvoker.
		/// </summary>
		static Delegate cb_retrieveFileNames;
#pragma warning disable 0169
		static Delegate GetRetrieveFileNamesHandler ()
		{
			if (cb_retrieveFileNames == null)
				cb_retrieveFileNames = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_RetrieveFileNames);
			return cb_retrieveFileNames;
		}

		static IntPtr n_RetrieveFileNames (IntPtr jnienv, IntPtr native__this)
		{
			FileUtilA __this = global::Java.Lang.Object.GetObject<Zebra.Sdk.Printer.Internal.FileUtilA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The string array from the override is copied into a new Java array, which is
			// returned to the caller.
			return JNIEnv.NewArray (__this.RetrieveFileNames ());
		}
#pragma warning restore 0169

		static Delegate cb_retrieveFileNames_arrayLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRetrieveFileNames_arrayLjava_lang_String_Handler ()
		{
			if (cb_retrieveFileNames_arrayLjava_lang_String_ == null)
				cb_retrieveFileNames_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_RetrieveFileNames_arrayLjava_lang_String_);
			return cb_retrieveFileNames_arrayLjava_lang_String_;
		}

		static IntPtr n_RetrieveFileNames_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			FileUtilA __this = global::Java.Lang.Object.GetObject<Zebra.Sdk.Printer.Internal.FileUtilA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java array argument is copied into a managed string[], which the override may
			// change.
			string[] p0 = (string[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
			var __ret = __this.RetrieveFileNames (p0);

			IntPtr native___ret = JNIEnv.NewArray (__ret);

			// Changes the override made to p0 are copied back into the caller's Java array, so
			// they stay visible on the Java side; skipped when Java passed null.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);

			return native___ret;
		}
#pragma warning restore 0169

		static Delegate cb_retrieveFilePropertiesFromPrinter;
#pragma warning disable 0169
		static Delegate GetRetrieveFilePropertiesFromPrinterHandler ()
		{
			if (cb_retrieveFilePropertiesFromPrinter == null)
				cb_retrieveFilePropertiesFromPrinter = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_RetrieveFilePropertiesFromPrinter);
			return cb_retrieveFilePropertiesFromPrinter;
		}

		/// <summary>
		/// Parameterless bridge: only the receiver is converted, and the result list becomes a
		/// local reference for Java.
		/// </summary>
		static IntPtr n_RetrieveFilePropertiesFromPrinter (IntPtr jnienv, IntPtr native__this)
		{
			FileUtilA __this = global::Java.Lang.Object.GetObject<Zebra.Sdk.Printer.Internal.FileUtilA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Zebra.Sdk.Printer.Internal.PrinterFilePropertiesList __ret = __this.RetrieveFilePropertiesFromPrinter ();
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static IntPtr id_retrieveFilePropertiesFromPrinter;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='FileUtilA']/method[@name='retrieveFilePropertiesFromPrinter' and count(parameter)=0]"
		[global::Android.Runtime.Register ("retrieveFilePropertiesFromPrinter", "()Lcom/zebra/sdk/printer/internal/PrinterFilePropertiesList;", "GetRetrieveFilePropertiesFromPrinterHandler")]
		public virtual unsafe global::Zebra.Sdk.Printer.Internal.PrinterFilePropertiesList RetrieveFilePropertiesFromPrinter ()
		{
			// Cached ID for the virtual path; with no arguments there are no local references to
			// free.
			if (id_retrieveFilePropertiesFromPrinter == IntPtr.Zero)
				id_retrieveFilePropertiesFromPrinter = JNIEnv.GetMethodID (class_ref, "retrieveFilePropertiesFromPrinter", "()Lcom/zebra/sdk/printer/internal/PrinterFilePropertiesList;");
			// Same dispatch rule as above, written without an argument buffer.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<Zebra.Sdk.Printer.Internal.PrinterFilePropertiesList> (JNIEnv.CallObjectMethod (Handle, id_retrieveFilePropertiesFromPrinter), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<Zebra.Sdk.Printer.Internal.PrinterFilePropertiesList> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "retrieveFilePropertiesFromPrinter", "()Lcom/zebra/sdk/printer/internal/PrinterFilePropertiesList;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback delegate for the one-argument sendFileContents; its bridge returns nothing.
		/// </summary>
		static Delegate cb_sendFileContents_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSendFileContents_Ljava_lang_String_Handler ()
		{
			if (cb_sendFileContents_Ljava_lang_String_ == null)
				cb_sendFileContents_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SendFileContents_Ljava_lang_String_);
			return cb_sendFileContents_Ljava_lang_String_;
		}

		static void n_SendFileContents_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Converts the receiver and string, then calls the virtual SendFileContents; a void
			// method has no result to hand back.
			FileUtilA __this = global::Java.Lang.Object.GetObject<Zebra.Sdk.Printer.Internal.FileUtilA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SendFileContents (p0);
		}
#pragma warning restore 0169

		static IntPtr id_sendFileContents_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='FileUtilA']/method[@name='sendFileContents' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("sendFileContents", "(Ljava/lang/String;)V", "GetSendFileContents_Ljava_lang_String_Handler")]
		public virtual unsafe void SendFileContents (string p0)
		{
			if (id_sendFileContents_Ljava_lang_String_ == IntPtr.Zero)
				id_sendFileContents_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "sendFileContents", "(Ljava/lang/String;)V");
			// p0 becomes a local Java string that finally deletes whichever call path runs.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Virtual call for the exact binding type, non-virtual call into the Java
				// implementation for a managed subclass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_sendFileContents_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendFileContents", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Callback delegate for the overload that also takes a progress monitor.
		/// </summary>
		static Delegate cb_sendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_;
#pragma warning disable 0169
		static Delegate GetSendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_Handler ()
		{
			if (cb_sendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_ == null)
				cb_sendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_);
			return cb_sendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_;
		}

		static void n_SendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			FileUtilA __this = global::Java.Lang.Object.GetObject<Zebra.Sdk.Printer.Internal.FileUtilA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The progress monitor is taken as a borrowed reference, so the Java caller keeps
			// ownership of it.
			global::Zebra.Sdk.Device.IProgressMonitor p1 = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Device.IProgressMonitor> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SendFileContents (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_sendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='FileUtilA']/method[@name='sendFileContents' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.zebra.sdk.device.ProgressMonitor']]"
		[global::Android.Runtime.Register ("sendFileContents", "(Ljava/lang/String;Lcom/zebra/sdk/device/ProgressMonitor;)V", "GetSendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_Handler")]
		public virtual unsafe void SendFileContents (string p0, global::Zebra.Sdk.Device.IProgressMonitor p1)
		{
			if (id_sendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_ == IntPtr.Zero)
				id_sendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_ = JNIEnv.GetMethodID (class_ref, "sendFileContents", "(Ljava/lang/String;Lcom/zebra/sdk/device/ProgressMonitor;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Two slots, matching the string and the progress monitor in the JNI signature.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// p1 is passed by its existing handle, so unlike p0 no local reference is created
				// or deleted for it.
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_sendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendFileContents", "(Ljava/lang/String;Lcom/zebra/sdk/device/ProgressMonitor;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Callback delegate for the abstract retrieveObjectsProperties, so a managed
		/// implementation can serve Java callers.
		/// </summary>
		static Delegate cb_retrieveObjectsProperties;
#pragma warning disable 0169
		static Delegate GetRetrieveObjectsPropertiesHandler ()
		{
			if (cb_retrieveObjectsProperties == null)
				cb_retrieveObjectsProperties = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_RetrieveObjectsProperties);
			return cb_retrieveObjectsProperties;
		}

		static IntPtr n_RetrieveObjectsProperties (IntPtr jnienv, IntPtr native__this)
		{
			FileUtilA __this = global::Java.Lang.Object.GetObject<Zebra.Sdk.Printer.Internal.FileUtilA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			System.Collections.Generic.IList<PrinterObjectProperties> __ret = __this.RetrieveObjectsProperties ();
			// The managed list is converted into a Java list handle that is returned to the
			// caller.
			return global::Android.Runtime.JavaList<PrinterObjectProperties>.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='FileUtilA']/method[@name='retrieveObjectsProperties' and count(parameter)=0]"
		[global::Android.Runtime.Register ("retrieveObjectsProperties", "()Ljava/util/List;", "GetRetrieveObjectsPropertiesHandler")]
		public abstract System.Collections.Generic.IList<PrinterObjectProperties> RetrieveObjectsProperties ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='FileUtilA']/method[@name='retrieveFileNames' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
		[global::Android.Runtime.Register ("retrieveFileNames", "([Ljava/lang/String;)[Ljava/lang/String;", "GetRetrieveFileNames_arrayLjava_lang_String_Handler")]
		public abstract string[] RetrieveFileNames (string[] p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='FileUtilA']/method[@name='retrieveFileNames' and count(parameter)=0]"
		[global::Android.Runtime.Register ("retrieveFileNames", "()[Ljava/lang/String;", "GetRetrieveFileNamesHandler")]
		public abstract string[] RetrieveFileNames ();

	}

	/// <summary>
	/// Concrete wrapper bound to the same Java class, so Java objects typed as the abstract
	/// FileUtilA can be given a managed peer.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/zebra/sdk/printer/internal/FileUtilA", DoNotGenerateAcw=true)]
	internal class FileUtilAInvoker : FileUtilA {

		/// <summary>
		/// Wraps a Java object that already exists; this class adds no constructor that creates
		/// one.
		/// </summary>
		public FileUtilAInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {
		}

		/// <summary>
		/// Returning the invoker type keeps GetType() == ThresholdType true for its instances, so
		/// the virtual methods inherited from FileUtilA take the plain virtual Java call.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (FileUtilAInvoker); }
		}

		static IntPtr id_retrieveFileNames;
#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='FileUtilA']/method[@name='retrieveFileNames' and count(parameter)=0]"
		[global::Android.Runtime.Register ("retrieveFileNames", "()[Ljava/lang/String;", "GetRetrieveFileNamesHandler")]
		public override unsafe string[] RetrieveFileNames ()
		{
			// Resolved against FileUtilA's class reference and cached on first use.
			if (id_retrieveFileNames == IntPtr.Zero)
				id_retrieveFileNames = JNIEnv.GetMethodID (class_ref, "retrieveFileNames", "()[Ljava/lang/String;");
			// Calls the Java method virtually; the returned Java array is converted to string[]
			// and its local reference released by the conversion.
			return (string[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_retrieveFileNames), JniHandleOwnership.TransferLocalRef, typeof (string));
		}
#pragma warning restore 0169

		static IntPtr id_retrieveFileNames_arrayLjava_lang_String_;
#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='FileUtilA']/method[@name='retrieveFileNames' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
		[global::Android.Runtime.Register ("retrieveFileNames", "([Ljava/lang/String;)[Ljava/lang/String;", "GetRetrieveFileNames_arrayLjava_lang_String_Handler")]
		public override unsafe string[] RetrieveFileNames (string[] p0)
		{
			if (id_retrieveFileNames_arrayLjava_lang_String_ == IntPtr.Zero)
				id_retrieveFileNames_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "retrieveFileNames", "([Ljava/lang/String;)[Ljava/lang/String;");
			// p0 is copied into a new Java array for the call.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			string[] __ret;
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				__ret = (string[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_retrieveFileNames_arrayLjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
				// Java changes to the array are copied back into p0 and the local array deleted,
				// both only when p0 is not null.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
			// Keeps p0 reachable until the copy-back is done.
			GC.KeepAlive (p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_retrieveObjectsProperties;
#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='FileUtilA']/method[@name='retrieveObjectsProperties' and count(parameter)=0]"
		[global::Android.Runtime.Register ("retrieveObjectsProperties", "()Ljava/util/List;", "GetRetrieveObjectsPropertiesHandler")]
		public override global::System.Collections.Generic.IList<Zebra.Sdk.Printer.PrinterObjectProperties> RetrieveObjectsProperties ()
		{
			if (id_retrieveObjectsProperties == IntPtr.Zero)
				id_retrieveObjectsProperties = JNIEnv.GetMethodID (class_ref, "retrieveObjectsProperties", "()Ljava/util/List;");
			// The returned java.util.List is wrapped by JavaList, which takes over the local
			// reference; elements are exposed as PrinterObjectProperties.
			return global::Android.Runtime.JavaList<Zebra.Sdk.Printer.PrinterObjectProperties>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_retrieveObjectsProperties), JniHandleOwnership.TransferLocalRef);
		}
#pragma warning restore 0169

	}

}

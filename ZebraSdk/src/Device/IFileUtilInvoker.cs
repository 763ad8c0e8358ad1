/*
 * Wraps a Java object that implements the FileUtil interface so .NET code can call it through JNI,
 * and also lets Java call managed IFileUtil implementations. Each managed method looks up a JNI
 * method ID on the object's runtime class (class_ref) on first use, converts its arguments to Java
 * objects, makes the call, converts the result back and frees the temporary local references. The
 * static n_ methods go the other way: they resolve the managed IFileUtil behind a Java handle,
 * convert the arguments, call the interface method and turn the result into a Java object. Each
 * Get...Handler method creates its callback delegate on first request and caches it in a static
 * field. The constructor sets class_ref, which every method-ID lookup needs, and Dispose releases
 * it.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Lang;
using System.Text;
using Android.OS;
using Zebra.Sdk.Printer;

namespace Zebra.Sdk.Device
{
    [global::Android.Runtime.Register("com/zebra/sdk/device/FileUtil", DoNotGenerateAcw = true)]
	internal class IFileUtilInvoker : global::Java.Lang.Object, global::Zebra.Sdk.Device.IFileUtil {
		/// <summary>
		/// Looked up once when the type loads, and used only by Validate to check that a handle's
		/// object implements the Java interface.
		/// </summary>
		static nint java_class_ref = global::Android.Runtime.JNIEnv.FindClass ("com/zebra/sdk/device/FileUtil");
		nint class_ref;

		/// <summary>
		/// Returns the object's concrete runtime class rather than the interface class, so
		/// base-class calls resolve against the real Java type.
		/// </summary>
		protected override nint ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IFileUtilInvoker); }
		}

		public static new global::Zebra.Sdk.Device.IFileUtil GetObject (nint handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Device.IFileUtil> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor call, so a handle whose object is not a FileUtil throws
		/// InvalidCastException before the wrapper ever takes ownership of it.
		/// </summary>
		static nint Validate (nint handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.zebra.sdk.device.FileUtil"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after the delete means a second Dispose call skips the delete
			// instead of releasing the same global reference twice.
			if (class_ref != global::System.IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = global::System.IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IFileUtilInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// class_ref is an instance field, so it is always zero here. The local class reference
			// is promoted to a global one so it stays valid after this call returns, and the local
			// reference is then freed.
			if (class_ref == global::System.IntPtr.Zero) {
				var class_local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
				class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (class_local_ref);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (class_local_ref);
			}
		}

		static global::System.Delegate cb_retrieveFileNames;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate only on the first request and returns the cached instance every
		/// time after that.
		/// </summary>
		static global::System.Delegate GetRetrieveFileNamesHandler ()
		{
			if (cb_retrieveFileNames == null)
				cb_retrieveFileNames = JNINativeWrapper.CreateDelegate ((global::System.Func<nint, nint, nint>) n_RetrieveFileNames);
			return cb_retrieveFileNames;
		}

		/// <summary>
		/// Called from Java. DoNotTransfer leaves ownership of the Java object with Java, and
		/// NewArray copies the managed result into a new Java string array that is returned to the
		/// caller.
		/// </summary>
		static nint n_RetrieveFileNames (nint jnienv, nint native__this)
		{
			global::Zebra.Sdk.Device.IFileUtil __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Device.IFileUtil> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewArray (__this.RetrieveFileNames ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero means the method ID has not been looked up yet. The ID is cached per instance after
		/// the first call.
		/// </summary>
		IntPtr id_retrieveFileNames;
		public string [] RetrieveFileNames ()
		{
			if (id_retrieveFileNames == IntPtr.Zero)
				id_retrieveFileNames = JNIEnv.GetMethodID (class_ref, "retrieveFileNames", "()[Ljava/lang/String;");
			// TransferLocalRef lets GetArray free the local reference the Java call returned once
			// the array has been copied into a managed string[].
			return (string[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_retrieveFileNames), JniHandleOwnership.TransferLocalRef, typeof (string));
		}

		static global::System.Delegate cb_retrieveFileNames_arrayLjava_lang_String_;
#pragma warning disable 0169
		static global::System.Delegate GetRetrieveFileNames_arrayLjava_lang_String_Handler ()
		{
			if (cb_retrieveFileNames_arrayLjava_lang_String_ == null)
				cb_retrieveFileNames_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((global::System.Func<nint, nint, nint, nint>) n_RetrieveFileNames_arrayLjava_lang_String_);
			return cb_retrieveFileNames_arrayLjava_lang_String_;
		}

		static nint n_RetrieveFileNames_arrayLjava_lang_String_ (nint jnienv, nint native__this, nint native_p0)
		{
			global::Zebra.Sdk.Device.IFileUtil __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Device.IFileUtil> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Wraps the Java array without taking ownership, because the caller still owns it.
			string[] p0 = (string[]) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
			var __ret = global::Android.Runtime.JNIEnv.NewArray (__this.RetrieveFileNames (p0));
			// Copies the elements back into the Java array after the call, so changes the managed
			// implementation made to p0 are visible to the Java caller.
			if (p0 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_retrieveFileNames_arrayLjava_lang_String_;
		public unsafe string [] RetrieveFileNames (string [] p0)
		{
			if (id_retrieveFileNames_arrayLjava_lang_String_ == IntPtr.Zero)
				id_retrieveFileNames_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "retrieveFileNames", "([Ljava/lang/String;)[Ljava/lang/String;");
			// Copies p0 into a new Java array that is passed as the single argument.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			// The JNI call reads its arguments from this one-slot, stack-allocated buffer. Nothing
			// has to be freed after the method returns.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __rsval = (string[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_retrieveFileNames_arrayLjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef, typeof (string));
			// After the call, the Java array is copied back into p0, so element changes made on
			// the Java side show up in the caller's array. The local reference is then freed.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __rsval;
		}

		static global::System.Delegate cb_retrieveObjectsProperties;
#pragma warning disable 0169
		static global::System.Delegate GetRetrieveObjectsPropertiesHandler ()
		{
			if (cb_retrieveObjectsProperties == null)
				cb_retrieveObjectsProperties = JNINativeWrapper.CreateDelegate ((global::System.Func<nint, nint, nint>) n_RetrieveObjectsProperties);
			return cb_retrieveObjectsProperties;
		}

		static nint n_RetrieveObjectsProperties (nint jnienv, nint native__this)
		{
			global::Zebra.Sdk.Device.IFileUtil __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Device.IFileUtil> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The managed list becomes a Java list handle that is returned to the Java caller as a
			// local reference.
			return global::Android.Runtime.JavaList<global::Zebra.Sdk.Printer.PrinterObjectProperties>.ToLocalJniHandle (__this.RetrieveObjectsProperties ());
		}
#pragma warning restore 0169

		IntPtr id_retrieveObjectsProperties;
		public global::System.Collections.Generic.IList<PrinterObjectProperties> RetrieveObjectsProperties ()
		{
			if (id_retrieveObjectsProperties == IntPtr.Zero)
				id_retrieveObjectsProperties = JNIEnv.GetMethodID (class_ref, "retrieveObjectsProperties", "()Ljava/util/List;");
			// The Java list returned by the call is wrapped as an IList. TransferLocalRef hands
			// the local reference to the wrapper.
			return global::Android.Runtime.JavaList<global::Zebra.Sdk.Printer.PrinterObjectProperties>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_retrieveObjectsProperties), JniHandleOwnership.TransferLocalRef);
		}

		static global::System.Delegate cb_sendFileContents_Ljava_lang_String_;
#pragma warning disable 0169
		static global::System.Delegate GetSendFileContents_Ljava_lang_String_Handler ()
		{
			if (cb_sendFileContents_Ljava_lang_String_ == null)
				cb_sendFileContents_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((global::System.Action<nint, nint, nint>) n_SendFileContents_Ljava_lang_String_);
			return cb_sendFileContents_Ljava_lang_String_;
		}

		static void n_SendFileContents_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_p0)
		{
			global::Zebra.Sdk.Device.IFileUtil __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Device.IFileUtil> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Converts the Java string into a managed string without taking ownership of the Java
			// reference.
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SendFileContents (p0);
		}
#pragma warning restore 0169

		IntPtr id_sendFileContents_Ljava_lang_String_;
		public unsafe void SendFileContents (string p0)
		{
			if (id_sendFileContents_Ljava_lang_String_ == IntPtr.Zero)
				id_sendFileContents_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "sendFileContents", "(Ljava/lang/String;)V");
			// NewString creates a local reference that must outlive the call. It is released only
			// after CallVoidMethod returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_sendFileContents_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static global::System.Delegate cb_sendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_;
#pragma warning disable 0169
		static global::System.Delegate GetSendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_Handler ()
		{
			if (cb_sendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_ == null)
				cb_sendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_ = JNINativeWrapper.CreateDelegate ((global::System.Action<nint, nint, nint, nint>) n_SendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_);
			return cb_sendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_;
		}

		static void n_SendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_ (nint jnienv, nint native__this, nint native_p0, nint native_p1)
		{
			global::Zebra.Sdk.Device.IFileUtil __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Device.IFileUtil> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Resolves the Java progress monitor to its managed IProgressMonitor, wrapping it if
			// needed, without taking ownership of the handle.
			global::Zebra.Sdk.Device.IProgressMonitor p1 = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Device.IProgressMonitor> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SendFileContents (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_sendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_;
		public unsafe void SendFileContents (string p0, global::Zebra.Sdk.Device.IProgressMonitor p1)
		{
			if (id_sendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_ == IntPtr.Zero)
				id_sendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_ = JNIEnv.GetMethodID (class_ref, "sendFileContents", "(Ljava/lang/String;Lcom/zebra/sdk/device/ProgressMonitor;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			// p1 is passed as a reference to its underlying Java object. Only the string argument
			// needs its own local reference freed afterwards.
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_sendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}
}

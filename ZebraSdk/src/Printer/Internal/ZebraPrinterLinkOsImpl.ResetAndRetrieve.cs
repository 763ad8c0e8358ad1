/*
 * Bridges a Java printer object and .NET code through JNI, in both directions. Each public managed
 * method turns its arguments into JNI values, calls the Java method of the same name on Handle,
 * converts any result back, and frees the local references it made. Each static n_ method runs the
 * other way: Java calls it with raw handles, and it wraps them as managed objects and calls the
 * virtual managed method, so a managed override receives the call. The Get...Handler method named
 * in each Register attribute builds that callback delegate on first request and caches it in a cb_
 * field, while Java method IDs are cached in id_ fields on first use.
 */
using System;
using Android.Runtime;

namespace Zebra.Sdk.Printer.Internal {


	public partial class ZebraPrinterLinkOsImpl : global::Java.Lang.Object, global::Zebra.Sdk.Printer.IZebraPrinterLinkOs, global::Zebra.Sdk.Device.IDevice, global::Zebra.Sdk.Settings.ISettingsProvider, global::Android.Runtime.IJavaObject, IDisposable, global::Zebra.Sdk.Device.IFileUtilLinkOs, global::Zebra.Sdk.Printer.IAlertProvider, global::Zebra.Sdk.Printer.IFirmwareUpdaterLinkOs, global::Zebra.Sdk.Printer.IFontUtil, global::Zebra.Sdk.Printer.IFormatUtilLinkOs, global::Zebra.Sdk.Printer.IProfileUtil, global::Zebra.Sdk.Printer.IToolsUtilLinkOs, global::Zebra.Sdk.Printer.IZebraPrinter, global::Zebra.Sdk.Device.IFileUtil, global::Zebra.Sdk.Printer.IFormatUtil, global::Zebra.Sdk.Printer.IGraphicsUtil, global::Zebra.Sdk.Printer.IToolsUtil {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='ZebraPrinterLinkOsImpl']/method[@name='processSettingsViaMap' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
		[global::Android.Runtime.Register ("processSettingsViaMap", "(Ljava/util/Map;)Ljava/util/Map;", "GetProcessSettingsViaMap_Ljava_util_Map_Handler")]
		public unsafe virtual global::System.Collections.Generic.IDictionary<string, string> ProcessSettingsViaMap (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			// The Java method ID is looked up on class_ref only while the cached field still holds
			// IntPtr.Zero. The first call pays for GetMethodID and every later call reuses the
			// stored ID. The signature string must match the Java method exactly, or the lookup
			// cannot find it.
			if (id_processSettingsViaMap_Ljava_util_Map_ == IntPtr.Zero)
				id_processSettingsViaMap_Ljava_util_Map_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "processSettingsViaMap", "(Ljava/util/Map;)Ljava/util/Map;");
			// The managed dictionary is turned into a Java map local reference. It must stay valid
			// for the whole call, and it is released in the finally block below.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				// The argument buffer lives on the stack, so it needs no pinning and goes away
				// when the method returns. Its length, 1 here, must equal the number of parameters
				// in the JNI signature.
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				__args [0] = new global::Android.Runtime.JValue (native_p0);
				global::System.Collections.Generic.IDictionary<string, string> __ret;
				// When the runtime type is exactly the bound type, a normal virtual Java call is
				// made. For a managed subclass, the Java implementation is called non-virtually
				// through ThresholdClass instead. That way a subclass override that calls the base
				// method reaches the Java code rather than being dispatched back into itself and
				// recursing. This path looks the method ID up on every call instead of caching it.
				if (GetType () == ThresholdType)
					__ret = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_processSettingsViaMap_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "processSettingsViaMap", "(Ljava/util/Map;)Ljava/util/Map;"), __args), JniHandleOwnership.TransferLocalRef);
				// TransferLocalRef hands the returned local reference to the dictionary wrapper,
				// which owns it from then on, so this method must not delete it.
				return __ret;
			} finally {
				// Runs even if the Java call throws, so the reference made from p0 is always
				// released.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				// Keeps p0 reachable until the JNI call has finished, because only a handle
				// derived from it was passed to Java.
				global::System.GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
	/// <summary>
	/// The runtime finds this method through the name in the Register attribute on RemoveAlert. It
	/// returns the callback delegate, building it only when the cb_ field is still null.
	/// </summary>
	static global::System.Delegate GetRemoveAlert_Lcom_zebra_sdk_printer_PrinterAlert_Handler ()
	{
		// JNINativeWrapper.CreateDelegate wraps n_RemoveAlert so it can be called from Java; the
		// Action takes the JNI environment, the object handle and one argument handle.
		if (cb_removeAlert_Lcom_zebra_sdk_printer_PrinterAlert_ == null)
			cb_removeAlert_Lcom_zebra_sdk_printer_PrinterAlert_ = JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr, IntPtr>) n_RemoveAlert_Lcom_zebra_sdk_printer_PrinterAlert_);
		return cb_removeAlert_Lcom_zebra_sdk_printer_PrinterAlert_;
	}

	/// <summary>
	/// Entry point when Java calls removeAlert on an object backed by a managed instance. It
	/// forwards to the virtual RemoveAlert, so a managed override, if present, gets the call.
	/// </summary>
	static void n_RemoveAlert_Lcom_zebra_sdk_printer_PrinterAlert_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		// DoNotTransfer leaves the handle owned by the Java caller's frame. The wrapper must not
		// free a reference it did not create.
		global::Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// The alert handle is borrowed in the same way and is not released here.
		global::Zebra.Sdk.Printer.PrinterAlert p0 = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.PrinterAlert> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.RemoveAlert (p0);
	}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='ZebraPrinterLinkOsImpl']/method[@name='removeAlert' and count(parameter)=1 and parameter[1][@type='com.zebra.sdk.printer.PrinterAlert']]"
		[global::Android.Runtime.Register ("removeAlert", "(Lcom/zebra/sdk/printer/PrinterAlert;)V", "GetRemoveAlert_Lcom_zebra_sdk_printer_PrinterAlert_Handler")]
		public unsafe virtual void RemoveAlert (global::Zebra.Sdk.Printer.PrinterAlert p0)
		{
			// IntPtr.Zero means the ID has not been fetched yet for this signature.
			if (id_removeAlert_Lcom_zebra_sdk_printer_PrinterAlert_ == IntPtr.Zero)
				id_removeAlert_Lcom_zebra_sdk_printer_PrinterAlert_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "removeAlert", "(Lcom/zebra/sdk/printer/PrinterAlert;)V");
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			// The PrinterAlert wrapper goes in as a JValue carrying its existing Java handle. No
			// new local reference is created, so there is nothing to delete afterward.
			__args [0] = new global::Android.Runtime.JValue (p0);
			// Virtual call for the exact bound type, non-virtual call through ThresholdClass for
			// managed subclasses, for the same recursion reason as in ProcessSettingsViaMap.
			if (GetType () == ThresholdType)
				global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_removeAlert_Lcom_zebra_sdk_printer_PrinterAlert_, __args);
			else
				global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "removeAlert", "(Lcom/zebra/sdk/printer/PrinterAlert;)V"), __args);
			// Without this, p0 could be collected while Java is still using the handle placed in
			// the argument buffer.
			global::System.GC.KeepAlive (p0);
		}

#pragma warning disable 0169
	/// <summary>
	/// The delegate takes only the environment and the object handle, because the Java method has
	/// no parameters.
	/// </summary>
	static global::System.Delegate GetRemoveAllAlertsHandler ()
	{
		if (cb_removeAllAlerts == null)
			cb_removeAllAlerts = JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr>) n_RemoveAllAlerts);
		return cb_removeAllAlerts;
	}

	/// <summary>
	/// Resolves the managed instance for the Java handle and calls its virtual RemoveAllAlerts.
	/// </summary>
	static void n_RemoveAllAlerts (IntPtr jnienv, IntPtr native__this)
	{
		global::Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.RemoveAllAlerts ();
	}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='ZebraPrinterLinkOsImpl']/method[@name='removeAllAlerts' and count(parameter)=0]"
		[global::Android.Runtime.Register ("removeAllAlerts", "()V", "GetRemoveAllAlertsHandler")]
		public virtual unsafe void RemoveAllAlerts ()
		{
			// With no arguments there is no buffer and no local reference to clean up; only the
			// method ID is cached.
			if (id_removeAllAlerts == IntPtr.Zero)
				id_removeAllAlerts = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "removeAllAlerts", "()V");
			if (GetType () == ThresholdType)
				global::Android.Runtime.JNIEnv.CallVoidMethod  (Handle, id_removeAllAlerts);
			else
				global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "removeAllAlerts", "()V"));
		}

#pragma warning disable 0169
	/// <summary>
	/// Same lazy build-and-cache of the Java-to-managed callback, here for reset.
	/// </summary>
	static global::System.Delegate GetResetHandler ()
	{
		if (cb_reset == null)
			cb_reset = JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr>) n_Reset);
		return cb_reset;
	}

	/// <summary>
	/// Java-to-managed entry for reset; the instance is looked up from the borrowed handle and the
	/// virtual Reset is called.
	/// </summary>
	static void n_Reset (IntPtr jnienv, IntPtr native__this)
	{
		global::Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.Reset ();
	}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='ZebraPrinterLinkOsImpl']/method[@name='reset' and count(parameter)=0]"
		[global::Android.Runtime.Register ("reset", "()V", "GetResetHandler")]
		public virtual unsafe void Reset ()
		{
			// The ID for reset with signature ()V is fetched once and kept in id_reset.
			if (id_reset == IntPtr.Zero)
				id_reset = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "reset", "()V");
			// The exact-type check decides between a virtual call and a non-virtual call on
			// ThresholdClass, so a subclass override of Reset can call the base without looping.
			if (GetType () == ThresholdType)
				global::Android.Runtime.JNIEnv.CallVoidMethod  (Handle, id_reset);
			else
				global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "reset", "()V"));
		}

#pragma warning disable 0169
	/// <summary>
	/// Caches the resetNetwork callback delegate in cb_resetNetwork after the first request.
	/// </summary>
	static global::System.Delegate GetResetNetworkHandler ()
	{
		if (cb_resetNetwork == null)
			cb_resetNetwork = JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr>) n_ResetNetwork);
		return cb_resetNetwork;
	}

	/// <summary>
	/// Forwards a Java resetNetwork call to the managed virtual method of the resolved instance.
	/// </summary>
	static void n_ResetNetwork (IntPtr jnienv, IntPtr native__this)
	{
		global::Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.ResetNetwork ();
	}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='ZebraPrinterLinkOsImpl']/method[@name='resetNetwork' and count(parameter)=0]"
		[global::Android.Runtime.Register ("resetNetwork", "()V", "GetResetNetworkHandler")]
		public virtual unsafe void ResetNetwork ()
		{
			// Only the first call pays for the ID lookup; later calls use id_resetNetwork
			// directly.
			if (id_resetNetwork == IntPtr.Zero)
				id_resetNetwork = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "resetNetwork", "()V");
			if (GetType () == ThresholdType)
				global::Android.Runtime.JNIEnv.CallVoidMethod  (Handle, id_resetNetwork);
			else
				global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "resetNetwork", "()V"));
		}

#pragma warning disable 0169
	/// <summary>
	/// Builds the restoreDefaults callback delegate once and hands back the cached copy afterward.
	/// </summary>
	static global::System.Delegate GetRestoreDefaultsHandler ()
	{
		if (cb_restoreDefaults == null)
			cb_restoreDefaults = JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr>) n_RestoreDefaults);
		return cb_restoreDefaults;
	}

	/// <summary>
	/// Java-to-managed entry for restoreDefaults.
	/// </summary>
	static void n_RestoreDefaults (IntPtr jnienv, IntPtr native__this)
	{
		global::Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.RestoreDefaults ();
	}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='ZebraPrinterLinkOsImpl']/method[@name='restoreDefaults' and count(parameter)=0]"
		[global::Android.Runtime.Register ("restoreDefaults", "()V", "GetRestoreDefaultsHandler")]
		public virtual unsafe void RestoreDefaults ()
		{
			// Lazily fills id_restoreDefaults from class_ref.
			if (id_restoreDefaults == IntPtr.Zero)
				id_restoreDefaults = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "restoreDefaults", "()V");
			if (GetType () == ThresholdType)
				global::Android.Runtime.JNIEnv.CallVoidMethod  (Handle, id_restoreDefaults);
			else
				global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "restoreDefaults", "()V"));
		}

#pragma warning disable 0169
	/// <summary>
	/// Same lazy delegate cache, for restoreNetworkDefaults.
	/// </summary>
	static global::System.Delegate GetRestoreNetworkDefaultsHandler ()
	{
		if (cb_restoreNetworkDefaults == null)
			cb_restoreNetworkDefaults = JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr>) n_RestoreNetworkDefaults);
		return cb_restoreNetworkDefaults;
	}

	/// <summary>
	/// Resolves the instance from the borrowed handle and calls RestoreNetworkDefaults.
	/// </summary>
	static void n_RestoreNetworkDefaults (IntPtr jnienv, IntPtr native__this)
	{
		global::Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.RestoreNetworkDefaults ();
	}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='ZebraPrinterLinkOsImpl']/method[@name='restoreNetworkDefaults' and count(parameter)=0]"
		[global::Android.Runtime.Register ("restoreNetworkDefaults", "()V", "GetRestoreNetworkDefaultsHandler")]
		public virtual unsafe void RestoreNetworkDefaults ()
		{
			// The ID is stored once in id_restoreNetworkDefaults for the exact-type path.
			if (id_restoreNetworkDefaults == IntPtr.Zero)
				id_restoreNetworkDefaults = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "restoreNetworkDefaults", "()V");
			if (GetType () == ThresholdType)
				global::Android.Runtime.JNIEnv.CallVoidMethod  (Handle, id_restoreNetworkDefaults);
			else
				global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "restoreNetworkDefaults", "()V"));
		}

#pragma warning disable 0169
	/// <summary>
	/// A Func rather than an Action, because Java expects a String array handle as the return
	/// value.
	/// </summary>
	static global::System.Delegate GetRetrieveFileNamesHandler ()
	{
		if (cb_retrieveFileNames == null)
			cb_retrieveFileNames = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr>) n_RetrieveFileNames);
		return cb_retrieveFileNames;
	}

	/// <summary>
	/// Java calls this when it needs the file name list from a managed instance.
	/// </summary>
	static IntPtr n_RetrieveFileNames (IntPtr jnienv, IntPtr native__this)
	{
		global::Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// NewArray copies the managed string array into a new Java array and returns its local
		// reference to the Java caller.
		return global::Android.Runtime.JNIEnv.NewArray (__this.RetrieveFileNames ());
	}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='ZebraPrinterLinkOsImpl']/method[@name='retrieveFileNames' and count(parameter)=0]"
		[global::Android.Runtime.Register ("retrieveFileNames", "()[Ljava/lang/String;", "GetRetrieveFileNamesHandler")]
		public virtual unsafe string[] RetrieveFileNames ()
		{
			// Lazy ID lookup for the overload that takes no arguments and returns a String array.
			if (id_retrieveFileNames == IntPtr.Zero)
				id_retrieveFileNames = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "retrieveFileNames", "()[Ljava/lang/String;");
			// GetArray with TransferLocalRef copies the returned Java array into a new managed
			// string[] and releases the local reference. typeof(string) selects the element
			// conversion, so a Java array of three names becomes a managed array of length 3.
			if (GetType () == ThresholdType)
				return (string[]) global::Android.Runtime.JNIEnv.GetArray (global::Android.Runtime.JNIEnv.CallObjectMethod  (Handle, id_retrieveFileNames), JniHandleOwnership.TransferLocalRef, typeof (string));
			else
				return (string[]) global::Android.Runtime.JNIEnv.GetArray (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "retrieveFileNames", "()[Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef, typeof (string));
		}

#pragma warning disable 0169
	/// <summary>
	/// The Func takes environment, object and one array handle, and returns an array handle.
	/// </summary>
	static global::System.Delegate GetRetrieveFileNames_arrayLjava_lang_String_Handler ()
	{
		if (cb_retrieveFileNames_arrayLjava_lang_String_ == null)
			cb_retrieveFileNames_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_RetrieveFileNames_arrayLjava_lang_String_);
		return cb_retrieveFileNames_arrayLjava_lang_String_;
	}

	/// <summary>
	/// Java-to-managed path for the overload that takes a String array and returns one.
	/// </summary>
	static IntPtr n_RetrieveFileNames_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// The Java array's elements are copied into a new managed array. The Java handle stays
		// owned by the caller.
		string[] p0 = (string[]) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
			// The result is converted to a Java array before p0 is copied back, so any changes the
			// managed method makes to p0 do not affect the returned array.
			var __ret = global::Android.Runtime.JNIEnv.NewArray (__this.RetrieveFileNames (p0));
				// Copies the managed method's edits to p0 back into the caller's Java array, so
				// Java sees them. This step is skipped when Java passed null.
				if (p0 != null)
					global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
			return __ret;
	}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='ZebraPrinterLinkOsImpl']/method[@name='retrieveFileNames' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
		[global::Android.Runtime.Register ("retrieveFileNames", "([Ljava/lang/String;)[Ljava/lang/String;", "GetRetrieveFileNames_arrayLjava_lang_String_Handler")]
		public unsafe virtual string[] RetrieveFileNames (string[] p0)
		{
			// Separate ID field for this overload, since its signature differs from the one
			// without arguments.
			if (id_retrieveFileNames_arrayLjava_lang_String_ == IntPtr.Zero)
				id_retrieveFileNames_arrayLjava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "retrieveFileNames", "([Ljava/lang/String;)[Ljava/lang/String;");
			// NewArray copies p0 into a new Java array. The Java method works on this copy, not on
			// p0 itself.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				__args [0] = new global::Android.Runtime.JValue (native_p0);
				string[] __ret;
				// Both branches convert the returned Java array into a new managed string[] and
				// release its reference.
				if (GetType () == ThresholdType)
					__ret = (string[]) global::Android.Runtime.JNIEnv.GetArray (global::Android.Runtime.JNIEnv.CallObjectMethod  (Handle, id_retrieveFileNames_arrayLjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef, typeof (string));
				else
					__ret = (string[]) global::Android.Runtime.JNIEnv.GetArray (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "retrieveFileNames", "([Ljava/lang/String;)[Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef, typeof (string));
				return __ret;
			} finally {
				// Java may have changed the copy's elements, so they are copied back into p0
				// before the reference is dropped. For example, if Java replaces element 0 of a
				// two-element copy, p0[0] holds the new value on return. When p0 is null, neither
				// the copy nor the delete runs.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				// Keeps p0 reachable until the copy-back has finished.
				global::System.GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
	/// <summary>
	/// The delegate takes two argument handles, the stream and the string, in the order of the Java
	/// signature.
	/// </summary>
	static global::System.Delegate GetRetrieveFormatFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_Handler ()
	{
		if (cb_retrieveFormatFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_ == null)
			cb_retrieveFormatFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RetrieveFormatFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_);
		return cb_retrieveFormatFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_;
	}

	/// <summary>
	/// Java-to-managed path for the overload that writes the retrieved format into a stream.
	/// </summary>
	static void n_RetrieveFormatFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
	{
		global::Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// OutputStreamInvoker wraps the Java OutputStream handle as a managed Stream, so writes to
		// p0 go to the Java stream.
		global::System.IO.Stream p0 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
		// GetString copies the Java string into a managed string and leaves the handle with the
		// caller.
		string p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
		__this.RetrieveFormatFromPrinter (p0, p1);
	}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='ZebraPrinterLinkOsImpl']/method[@name='retrieveFormatFromPrinter' and count(parameter)=2 and parameter[1][@type='java.io.OutputStream'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("retrieveFormatFromPrinter", "(Ljava/io/OutputStream;Ljava/lang/String;)V", "GetRetrieveFormatFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_Handler")]
		public unsafe virtual void RetrieveFormatFromPrinter (global::System.IO.Stream p0, string p1)
		{
			// The ID for the stream-and-string overload is cached separately from the byte-array
			// overload.
			if (id_retrieveFormatFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_ == IntPtr.Zero)
				id_retrieveFormatFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "retrieveFormatFromPrinter", "(Ljava/io/OutputStream;Ljava/lang/String;)V");
			// OutputStreamAdapter exposes the managed Stream p0 as a Java OutputStream local
			// reference, so bytes the Java side writes end up in p0.
			IntPtr native_p0 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p0);
			// NewString copies p1 into a new Java string local reference.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				// Two slots, stream first, then string, matching the signature order.
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
				__args [0] = new global::Android.Runtime.JValue (native_p0);
				__args [1] = new global::Android.Runtime.JValue (native_p1);
				if (GetType () == ThresholdType)
					global::Android.Runtime.JNIEnv.CallVoidMethod  (Handle, id_retrieveFormatFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_, __args);
				else
					global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "retrieveFormatFromPrinter", "(Ljava/io/OutputStream;Ljava/lang/String;)V"), __args);
			} finally {
				// Both local references are released even if the call throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				// The adapter only holds onto p0 while this reference is alive, so p0 is kept
				// reachable until the call returns.
				global::System.GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
	/// <summary>
	/// A Func that returns an IntPtr, because the Java method returns a byte array.
	/// </summary>
	static global::System.Delegate GetRetrieveFormatFromPrinter_Ljava_lang_String_Handler ()
	{
		if (cb_retrieveFormatFromPrinter_Ljava_lang_String_ == null)
			cb_retrieveFormatFromPrinter_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_RetrieveFormatFromPrinter_Ljava_lang_String_);
		return cb_retrieveFormatFromPrinter_Ljava_lang_String_;
	}

	/// <summary>
	/// Java-to-managed path for the overload that returns the format as bytes.
	/// </summary>
	static IntPtr n_RetrieveFormatFromPrinter_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Borrowed string handle copied into a managed string.
		string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		// The managed byte[] result is copied into a new Java byte array whose local reference is
		// returned to Java.
		return global::Android.Runtime.JNIEnv.NewArray (__this.RetrieveFormatFromPrinter (p0));
	}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='ZebraPrinterLinkOsImpl']/method[@name='retrieveFormatFromPrinter' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("retrieveFormatFromPrinter", "(Ljava/lang/String;)[B", "GetRetrieveFormatFromPrinter_Ljava_lang_String_Handler")]
		public unsafe virtual byte[] RetrieveFormatFromPrinter (string p0)
		{
			// The byte-array overload has its own ID field and signature, (Ljava/lang/String;)[B.
			if (id_retrieveFormatFromPrinter_Ljava_lang_String_ == IntPtr.Zero)
				id_retrieveFormatFromPrinter_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "retrieveFormatFromPrinter", "(Ljava/lang/String;)[B");
			// The string argument becomes a Java local reference that must be deleted in the
			// finally block.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				__args [0] = new global::Android.Runtime.JValue (native_p0);
				byte[] __ret;
				// typeof(byte) makes GetArray copy the returned Java byte array into a new managed
				// byte[] and free the reference.
				if (GetType () == ThresholdType)
					__ret = (byte[]) global::Android.Runtime.JNIEnv.GetArray (global::Android.Runtime.JNIEnv.CallObjectMethod  (Handle, id_retrieveFormatFromPrinter_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
				else
					__ret = (byte[]) global::Android.Runtime.JNIEnv.GetArray (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "retrieveFormatFromPrinter", "(Ljava/lang/String;)[B"), __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
				return __ret;
			} finally {
				// Releases the string reference whether the call returned or threw.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
	/// <summary>
	/// Caches the callback that returns a Java List of object properties.
	/// </summary>
	static global::System.Delegate GetRetrieveObjectsPropertiesHandler ()
	{
		if (cb_retrieveObjectsProperties == null)
			cb_retrieveObjectsProperties = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr>) n_RetrieveObjectsProperties);
		return cb_retrieveObjectsProperties;
	}

	/// <summary>
	/// Java-to-managed path for retrieveObjectsProperties.
	/// </summary>
	static IntPtr n_RetrieveObjectsProperties (IntPtr jnienv, IntPtr native__this)
	{
		global::Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// JavaList.ToLocalJniHandle turns the managed list into a Java List local reference handed
		// back to Java.
		return global::Android.Runtime.JavaList<global::Zebra.Sdk.Printer.PrinterObjectProperties>.ToLocalJniHandle (__this.RetrieveObjectsProperties ());
	}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='ZebraPrinterLinkOsImpl']/method[@name='retrieveObjectsProperties' and count(parameter)=0]"
		[global::Android.Runtime.Register ("retrieveObjectsProperties", "()Ljava/util/List;", "GetRetrieveObjectsPropertiesHandler")]
		public unsafe virtual global::System.Collections.Generic.IList<global::Zebra.Sdk.Printer.PrinterObjectProperties> RetrieveObjectsProperties ()
		{
			// The ID for the no-argument method that returns java.util.List is cached once.
			if (id_retrieveObjectsProperties == IntPtr.Zero)
				id_retrieveObjectsProperties = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "retrieveObjectsProperties", "()Ljava/util/List;");
			// FromJniHandle wraps the returned Java list as a managed IList with TransferLocalRef,
			// so the wrapper owns the reference.
			if (GetType () == ThresholdType)
				return global::Android.Runtime.JavaList<global::Zebra.Sdk.Printer.PrinterObjectProperties>.FromJniHandle (global::Android.Runtime.JNIEnv.CallObjectMethod  (Handle, id_retrieveObjectsProperties), JniHandleOwnership.TransferLocalRef);
			else
				return global::Android.Runtime.JavaList<global::Zebra.Sdk.Printer.PrinterObjectProperties>.FromJniHandle (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "retrieveObjectsProperties", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
	/// <summary>
	/// Callback cache for the one-string sendCommand overload, kept apart from the two-string one.
	/// </summary>
	static global::System.Delegate GetSendCommand_Ljava_lang_String_Handler ()
	{
		if (cb_sendCommand_Ljava_lang_String_ == null)
			cb_sendCommand_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr, IntPtr>) n_SendCommand_Ljava_lang_String_);
		return cb_sendCommand_Ljava_lang_String_;
	}

	/// <summary>
	/// Java-to-managed entry for the one-string sendCommand.
	/// </summary>
	static void n_SendCommand_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Copies the borrowed Java string into a managed string.
		string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.SendCommand (p0);
	}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='ZebraPrinterLinkOsImpl']/method[@name='sendCommand' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("sendCommand", "(Ljava/lang/String;)V", "GetSendCommand_Ljava_lang_String_Handler")]
		public unsafe virtual void SendCommand (string p0)
		{
			// The one-argument signature gets its own ID field.
			if (id_sendCommand_Ljava_lang_String_ == IntPtr.Zero)
				id_sendCommand_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "sendCommand", "(Ljava/lang/String;)V");
			// The command string is copied into a Java string local reference.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				__args [0] = new global::Android.Runtime.JValue (native_p0);
				// The exact type check decides between virtual and non-virtual Java dispatch, as
				// in the other wrappers.
				if (GetType () == ThresholdType)
					global::Android.Runtime.JNIEnv.CallVoidMethod  (Handle, id_sendCommand_Ljava_lang_String_, __args);
				else
					global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "sendCommand", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Frees the string reference on every exit path.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
	/// <summary>
	/// Callback cache for the two-string sendCommand overload.
	/// </summary>
	static global::System.Delegate GetSendCommand_Ljava_lang_String_Ljava_lang_String_Handler ()
	{
		if (cb_sendCommand_Ljava_lang_String_Ljava_lang_String_ == null)
			cb_sendCommand_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SendCommand_Ljava_lang_String_Ljava_lang_String_);
		return cb_sendCommand_Ljava_lang_String_Ljava_lang_String_;
	}

	/// <summary>
	/// Java-to-managed entry for the two-string sendCommand.
	/// </summary>
	static void n_SendCommand_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
	{
		global::Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Both string handles are borrowed and copied into managed strings before the call.
		string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		string p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
		// Dispatches to the virtual two-argument SendCommand, so a managed override gets both
		// values.
		__this.SendCommand (p0, p1);
	}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='ZebraPrinterLinkOsImpl']/method[@name='sendCommand' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("sendCommand", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSendCommand_Ljava_lang_String_Ljava_lang_String_Handler")]
		public unsafe virtual void SendCommand (string p0, string p1)
		{
			// The two-string signature is cached in its own field, separate from the one-string
			// overload.
			if (id_sendCommand_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_sendCommand_Ljava_lang_String_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "sendCommand", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Each string gets its own Java local reference, and both are freed in the finally
			// block.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				// Buffer of 2, p0 then p1, matching the signature order.
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
				__args [0] = new global::Android.Runtime.JValue (native_p0);
				__args [1] = new global::Android.Runtime.JValue (native_p1);
				if (GetType () == ThresholdType)
					global::Android.Runtime.JNIEnv.CallVoidMethod  (Handle, id_sendCommand_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "sendCommand", "(Ljava/lang/String;Ljava/lang/String;)V"), __args);
			} finally {
				// Both references are deleted even if the Java call throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}


#pragma warning disable 0169
	/// <summary>
	/// Builds and caches the callback for sendFileContents with one string argument.
	/// </summary>
	static global::System.Delegate GetSendFileContents_Ljava_lang_String_Handler ()
	{
		if (cb_sendFileContents_Ljava_lang_String_ == null)
			cb_sendFileContents_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr, IntPtr>) n_SendFileContents_Ljava_lang_String_);
		return cb_sendFileContents_Ljava_lang_String_;
	}

	/// <summary>
	/// Java-to-managed entry for sendFileContents.
	/// </summary>
	static void n_SendFileContents_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// The borrowed string handle is copied into a managed string for the call.
		string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		// Dispatches to the virtual SendFileContents of the resolved instance.
		__this.SendFileContents (p0);
	}
#pragma warning restore 0169
	}
}

/*
 * Exposes a Java file-utility class to managed code through JNI, so C# callers can list stored
 * files, read storage information and fetch object properties, optionally with CRC32 data, over a
 * connection passed to the constructor. Each managed member looks up a JNI method or field ID on
 * first use and caches it. It then converts its arguments to Java references, invokes the Java
 * method, converts the result back to a managed list or array, and releases the local references
 * afterwards. Calls in the other direction go through the static n_ callbacks: Java reaches them
 * via the delegates returned by the handler methods named in each Register attribute, and they
 * forward to the managed, possibly overridden, member. When the runtime type is a managed
 * subclass, outgoing calls use non-virtual dispatch so they reach the Java implementation instead
 * of looping back into the override. A nested type wraps a Java inner class that holds access,
 * crc32, date, flags and size fields.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Zebra.Sdk.Printer.Internal;
/// <summary>
/// Maps this managed type to the Java class named in the attribute; DoNotGenerateAcw tells the
/// runtime not to emit a Java wrapper class for this type, so the Java class must already exist at
/// runtime.
/// </summary>
[global::Android.Runtime.Register ("com/zebra/sdk/printer/internal/FileUtilZpl", DoNotGenerateAcw=true)]
public class FileUtilZpl : global::Zebra.Sdk.Printer.Internal.FileUtilA
{

	/// <summary>
	/// Cached JNI reference to the Java class, filled on the first access of class_ref; new hides
	/// the base class's field of the same name, so each wrapper type keeps its own class handle.
	/// </summary>
	internal static new IntPtr java_class_handle;
	internal static IntPtr class_ref {
		get {
			// FindClass uses the ref field as a cache, so only the first access performs a lookup
			// and later accesses reuse the stored reference.
			return JNIEnv.FindClass ("com/zebra/sdk/printer/internal/FileUtilZpl", ref java_class_handle);
		}
	}

	/// <summary>
	/// Class reference used as the target of non-virtual calls; it names this Java class, not the
	/// Java type of any managed subclass.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	/// <summary>
	/// Equals the runtime type only for direct instances; any managed subclass makes the GetType
	/// comparisons below fail and selects the non-virtual branch.
	/// </summary>
	protected override global::System.Type ThresholdType {
		get { return typeof (FileUtilZpl); }
	}

	/// <summary>
	/// Used by the runtime to wrap an existing Java object; transfer says whether this wrapper
	/// takes ownership of the passed reference.
	/// </summary>
	protected FileUtilZpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// JNI method ID of the Java constructor taking a Connection, looked up once and reused by
	/// later direct constructions.
	/// </summary>
	static IntPtr id_ctor_Lcom_zebra_sdk_comm_Connection_;
	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='FileUtilZpl']/constructor[@name='FileUtilZpl' and count(parameter)=1 and parameter[1][@type='com.zebra.sdk.comm.Connection']]"
	[Register (".ctor", "(Lcom/zebra/sdk/comm/Connection;)V", "")]
	public unsafe FileUtilZpl (global::Zebra.Sdk.Comm.IConnection p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A nonzero handle means the Java object already exists, for example when the runtime is
		// wrapping a Java-created instance, so no new Java object is made.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		// Single-slot argument buffer on the stack; it only has to live for this constructor call,
		// which covers every JNI call below.
		JValue* __args = stackalloc JValue [1];
		// JValue carries the connection's Java handle, not the managed wrapper, so the wrapper
		// itself must stay reachable while the handle is in use.
		__args [0] = new JValue (p0);
		// For a managed subclass, the Java peer to create is the subclass's own Java type, found
		// from the managed type rather than through this class's constructor ID.
		if (((object) this).GetType () != typeof (FileUtilZpl)) {
			SetHandle (
					((global::Android.Runtime.JNIEnv.StartCreateInstance (((object) this).GetType (), "(Lcom/zebra/sdk/comm/Connection;)V", __args))),
					JniHandleOwnership.TransferLocalRef);
			// Creation is split so SetHandle binds this wrapper between allocation and the Java
			// constructor call, which runs here with the same signature and arguments.
			JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "(Lcom/zebra/sdk/comm/Connection;)V", __args);
			return;
		}

		// Lazy lookup of the constructor ID; the cached value serves every later direct
		// construction.
		if (id_ctor_Lcom_zebra_sdk_comm_Connection_ == IntPtr.Zero)
			id_ctor_Lcom_zebra_sdk_comm_Connection_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/zebra/sdk/comm/Connection;)V");
		// TransferLocalRef hands the local reference from StartCreateInstance to this wrapper,
		// which then owns it.
		SetHandle (
				global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_zebra_sdk_comm_Connection_, __args),
				JniHandleOwnership.TransferLocalRef);
		global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor_Lcom_zebra_sdk_comm_Connection_, __args);
		// Keeps the connection wrapper reachable until the Java constructor has finished using its
		// handle.
		GC.KeepAlive (p0);
	}

#pragma warning restore 414

	/// <summary>
	/// Delegate cached by GetGetStorageInfoHandler; it stays null until the runtime first asks for
	/// the getStorageInfo callback.
	/// </summary>
	static Delegate? cb_getStorageInfo;
#pragma warning disable 0169
	/// <summary>
	/// Named in the Register attribute on StorageInfo; the runtime calls it to get the native entry
	/// point that Java's getStorageInfo routes to for managed overrides.
	/// </summary>
	static Delegate GetGetStorageInfoHandler ()
	{
		// Builds the delegate once; CreateDelegate wraps n_GetStorageInfo for use as a JNI native
		// method.
		if (cb_getStorageInfo is null)
			cb_getStorageInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStorageInfo);
		return cb_getStorageInfo;
	}

	/// <summary>
	/// Entry point from Java: jnienv is the JNI environment and native__this is the Java object
	/// whose managed peer is looked up.
	/// </summary>
	static IntPtr n_GetStorageInfo (IntPtr jnienv, IntPtr native__this)
	{
		// DoNotTransfer because the Java caller still owns the native__this reference; the result
		// is the existing managed wrapper.
		var __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Internal.FileUtilZpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Reads the managed, possibly overridden, property and converts the list into a new local
		// Java List handle returned to the Java caller.
		return global::Android.Runtime.JavaList<global::Zebra.Sdk.Printer.StorageInfo>.ToLocalJniHandle (__this.StorageInfo);
	}
#pragma warning restore 0169

	/// <summary>
	/// Method ID for the virtual path only; the non-virtual branch looks its ID up again on every
	/// call.
	/// </summary>
	static IntPtr id_getStorageInfo;
	/// <summary>
	/// Each read makes a fresh Java call and returns a new managed list wrapper, so caching the
	/// result is up to the caller.
	/// </summary>
	public virtual unsafe global::System.Collections.Generic.IList<global::Zebra.Sdk.Printer.StorageInfo> StorageInfo {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='FileUtilZpl']/method[@name='getStorageInfo' and count(parameter)=0]"
		[Register ("getStorageInfo", "()Ljava/util/List;", "GetGetStorageInfoHandler")]
		get {
			// Stored in a static field, so only the first read pays for the lookup.
			if (id_getStorageInfo == IntPtr.Zero)
				id_getStorageInfo = JNIEnv.GetMethodID (class_ref, "getStorageInfo", "()Ljava/util/List;");
			try {

				// TransferLocalRef lets the returned list wrapper own and later release the local
				// reference that CallObjectMethod returns.
				if (((object) this).GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<global::Zebra.Sdk.Printer.StorageInfo>.FromJniHandle (global::Android.Runtime.JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getStorageInfo), JniHandleOwnership.TransferLocalRef)!;
				else
					return global::Android.Runtime.JavaList<global::Zebra.Sdk.Printer.StorageInfo>.FromJniHandle (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getStorageInfo", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}
	}

	/// <summary>
	/// Cached callback for getStorageInfoViaJsonChannel, built on first request in the same way as
	/// cb_getStorageInfo.
	/// </summary>
	static Delegate? cb_getStorageInfoViaJsonChannel;
#pragma warning disable 0169
	static Delegate GetGetStorageInfoViaJsonChannelHandler ()
	{
		if (cb_getStorageInfoViaJsonChannel is null)
			cb_getStorageInfoViaJsonChannel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStorageInfoViaJsonChannel);
		return cb_getStorageInfoViaJsonChannel;
	}

	/// <summary>
	/// Forwards Java's getStorageInfoViaJsonChannel call to the managed property and returns a new
	/// local List reference.
	/// </summary>
	static IntPtr n_GetStorageInfoViaJsonChannel (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Internal.FileUtilZpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return global::Android.Runtime.JavaList<global::Zebra.Sdk.Printer.StorageInfo>.ToLocalJniHandle (__this.StorageInfoViaJsonChannel);
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached ID of getStorageInfoViaJsonChannel, used only when the runtime type is exactly
	/// FileUtilZpl.
	/// </summary>
	static IntPtr id_getStorageInfoViaJsonChannel;
	/// <summary>
	/// Same lookup, dispatch and list conversion as StorageInfo, but invokes the Java
	/// getStorageInfoViaJsonChannel method.
	/// </summary>
	public virtual unsafe global::System.Collections.Generic.IList<global::Zebra.Sdk.Printer.StorageInfo> StorageInfoViaJsonChannel {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='FileUtilZpl']/method[@name='getStorageInfoViaJsonChannel' and count(parameter)=0]"
		[Register ("getStorageInfoViaJsonChannel", "()Ljava/util/List;", "GetGetStorageInfoViaJsonChannelHandler")]
		get {
			if (id_getStorageInfoViaJsonChannel == IntPtr.Zero)
				id_getStorageInfoViaJsonChannel = JNIEnv.GetMethodID (class_ref, "getStorageInfoViaJsonChannel", "()Ljava/util/List;");
			try {

				// A subclass instance takes the non-virtual branch, which fetches the method ID
				// from ThresholdClass each time instead of using the cache.
				if (((object) this).GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<global::Zebra.Sdk.Printer.StorageInfo>.FromJniHandle (global::Android.Runtime.JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getStorageInfoViaJsonChannel), JniHandleOwnership.TransferLocalRef)!;
				else
					return global::Android.Runtime.JavaList<global::Zebra.Sdk.Printer.StorageInfo>.FromJniHandle (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getStorageInfoViaJsonChannel", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}
	}

	/// <summary>
	/// Cached callback delegate for getStorageInfoViaSgd.
	/// </summary>
	static Delegate? cb_getStorageInfoViaSgd;
#pragma warning disable 0169
	static Delegate GetGetStorageInfoViaSgdHandler ()
	{
		if (cb_getStorageInfoViaSgd is null)
			cb_getStorageInfoViaSgd = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStorageInfoViaSgd);
		return cb_getStorageInfoViaSgd;
	}

	/// <summary>
	/// Forwards Java's getStorageInfoViaSgd call to the managed property; the returned local
	/// reference belongs to the Java caller.
	/// </summary>
	static IntPtr n_GetStorageInfoViaSgd (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Internal.FileUtilZpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return global::Android.Runtime.JavaList<global::Zebra.Sdk.Printer.StorageInfo>.ToLocalJniHandle (__this.StorageInfoViaSgd);
	}
#pragma warning restore 0169

	static IntPtr id_getStorageInfoViaSgd;
	/// <summary>
	/// Wraps the Java getStorageInfoViaSgd method and converts its List result in the same way as
	/// StorageInfo.
	/// </summary>
	public virtual unsafe global::System.Collections.Generic.IList<global::Zebra.Sdk.Printer.StorageInfo> StorageInfoViaSgd {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='FileUtilZpl']/method[@name='getStorageInfoViaSgd' and count(parameter)=0]"
		[Register ("getStorageInfoViaSgd", "()Ljava/util/List;", "GetGetStorageInfoViaSgdHandler")]
		get {
			if (id_getStorageInfoViaSgd == IntPtr.Zero)
				id_getStorageInfoViaSgd = JNIEnv.GetMethodID (class_ref, "getStorageInfoViaSgd", "()Ljava/util/List;");
			try {

				// Both branches hand ownership of the returned local reference to the JavaList
				// wrapper through TransferLocalRef.
				if (((object) this).GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<global::Zebra.Sdk.Printer.StorageInfo>.FromJniHandle (global::Android.Runtime.JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getStorageInfoViaSgd), JniHandleOwnership.TransferLocalRef)!;
				else
					return global::Android.Runtime.JavaList<global::Zebra.Sdk.Printer.StorageInfo>.FromJniHandle (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getStorageInfoViaSgd", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}
	}

	/// <summary>
	/// Cached callback for the parameterless retrieveFileNames; the String[] overload has its own
	/// field because the JNI signatures differ.
	/// </summary>
	static Delegate? cb_retrieveFileNames;
#pragma warning disable 0169
	static Delegate GetRetrieveFileNamesHandler ()
	{
		if (cb_retrieveFileNames is null)
			cb_retrieveFileNames = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_RetrieveFileNames);
		return cb_retrieveFileNames;
	}

	static IntPtr n_RetrieveFileNames (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Internal.FileUtilZpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// NewArray copies the managed string array into a new Java String array, which is returned
		// to Java.
		return global::Android.Runtime.JNIEnv.NewArray (__this.RetrieveFileNames ());
	}
#pragma warning restore 0169

	/// <summary>
	/// ID for retrieveFileNames with the signature ()[Ljava/lang/String;, kept apart from the ID of
	/// the overload below.
	/// </summary>
	static IntPtr id_retrieveFileNames;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='FileUtilZpl']/method[@name='retrieveFileNames' and count(parameter)=0]"
	[Register ("retrieveFileNames", "()[Ljava/lang/String;", "GetRetrieveFileNamesHandler")]
	public override unsafe string[] RetrieveFileNames ()
	{
		if (id_retrieveFileNames == IntPtr.Zero)
			id_retrieveFileNames = JNIEnv.GetMethodID (class_ref, "retrieveFileNames", "()[Ljava/lang/String;");
		try {

			// GetArray copies the Java String array into a managed string[]; TransferLocalRef
			// releases the local array reference after the copy.
			if (((object) this).GetType () == ThresholdType)
				return (string[]) JNIEnv.GetArray (global::Android.Runtime.JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_retrieveFileNames), JniHandleOwnership.TransferLocalRef, typeof (string));
			else
				return (string[]) JNIEnv.GetArray (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "retrieveFileNames", "()[Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef, typeof (string));
		} finally {
		}
	}

	/// <summary>
	/// Cached callback for the retrieveFileNames overload that takes a String array.
	/// </summary>
	static Delegate? cb_retrieveFileNames_arrayLjava_lang_String_;
#pragma warning disable 0169
	static Delegate GetRetrieveFileNames_arrayLjava_lang_String_Handler ()
	{
		if (cb_retrieveFileNames_arrayLjava_lang_String_ is null)
			cb_retrieveFileNames_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_RetrieveFileNames_arrayLjava_lang_String_);
		return cb_retrieveFileNames_arrayLjava_lang_String_;
	}

	/// <summary>
	/// native_p0 is the Java caller's array; the managed override works on a managed copy of it.
	/// </summary>
	static IntPtr n_RetrieveFileNames_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Internal.FileUtilZpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Copies the Java array into a managed array without taking ownership, since the Java
		// caller still holds native_p0.
		string[]? p0 = (string[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
		var __ret = JNIEnv.NewArray (__this.RetrieveFileNames (p0));
		// Writes the managed elements back into the caller's Java array, so changes the override
		// makes to p0 show in Java; skipped when p0 is null.
		if (p0 is not null)
			JNIEnv.CopyArray (p0, native_p0);
		return __ret;
	}
#pragma warning restore 0169

	/// <summary>
	/// ID for the String[] overload, signature ([Ljava/lang/String;)[Ljava/lang/String;.
	/// </summary>
	static IntPtr id_retrieveFileNames_arrayLjava_lang_String_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='FileUtilZpl']/method[@name='retrieveFileNames' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
	[Register ("retrieveFileNames", "([Ljava/lang/String;)[Ljava/lang/String;", "GetRetrieveFileNames_arrayLjava_lang_String_Handler")]
	public override unsafe string[] RetrieveFileNames (string[]? p0)
	{
		if (id_retrieveFileNames_arrayLjava_lang_String_ == IntPtr.Zero)
			id_retrieveFileNames_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "retrieveFileNames", "([Ljava/lang/String;)[Ljava/lang/String;");
		// A new local Java array holding copies of p0's elements; finally copies its contents back
		// and deletes the reference.
		IntPtr native_p0 = JNIEnv.NewArray (p0);
		try {
			// One argument slot holding the Java array reference.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);

			// The returned Java array is copied into a new managed string[] that is separate from
			// p0.
			if (((object) this).GetType () == ThresholdType)
				return (string[]) JNIEnv.GetArray (global::Android.Runtime.JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_retrieveFileNames_arrayLjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef, typeof (string))!;
			else
				return (string[]) JNIEnv.GetArray (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "retrieveFileNames", "([Ljava/lang/String;)[Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef, typeof (string))!;
		} finally {
			// Because these steps sit in finally, the copy-back and delete run for a non-null p0
			// even when the Java call throws.
			if (p0 is not null) {
				// Copies elements back from the Java array, so changes the Java method makes to
				// its argument appear in the caller's p0.
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			// Keeps p0 reachable until the JNI call and the copy-back have finished.
			GC.KeepAlive (p0);
		}
	}

	/// <summary>
	/// Cached callback for the parameterless retrieveObjectsProperties.
	/// </summary>
	static Delegate? cb_retrieveObjectsProperties;
#pragma warning disable 0169
	static Delegate GetRetrieveObjectsPropertiesHandler ()
	{
		if (cb_retrieveObjectsProperties is null)
			cb_retrieveObjectsProperties = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_RetrieveObjectsProperties);
		return cb_retrieveObjectsProperties;
	}

	static IntPtr n_RetrieveObjectsProperties (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Internal.FileUtilZpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Converts the managed result into a local Java List handle for the Java caller.
		return global::Android.Runtime.JavaList<global::Zebra.Sdk.Printer.PrinterObjectProperties>.ToLocalJniHandle (__this.RetrieveObjectsProperties ());
	}
#pragma warning restore 0169

	/// <summary>
	/// ID for the parameterless retrieveObjectsProperties, separate from the two-argument overload.
	/// </summary>
	static IntPtr id_retrieveObjectsProperties;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='FileUtilZpl']/method[@name='retrieveObjectsProperties' and count(parameter)=0]"
	[Register ("retrieveObjectsProperties", "()Ljava/util/List;", "GetRetrieveObjectsPropertiesHandler")]
	public override unsafe global::System.Collections.Generic.IList<global::Zebra.Sdk.Printer.PrinterObjectProperties> RetrieveObjectsProperties ()
	{
		if (id_retrieveObjectsProperties == IntPtr.Zero)
			id_retrieveObjectsProperties = JNIEnv.GetMethodID (class_ref, "retrieveObjectsProperties", "()Ljava/util/List;");
		try {

			// The returned Java List becomes a managed IList of PrinterObjectProperties that owns
			// its local reference.
			if (((object) this).GetType () == ThresholdType)
				return global::Android.Runtime.JavaList<global::Zebra.Sdk.Printer.PrinterObjectProperties>.FromJniHandle (global::Android.Runtime.JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_retrieveObjectsProperties), JniHandleOwnership.TransferLocalRef)!;
			else
				return global::Android.Runtime.JavaList<global::Zebra.Sdk.Printer.PrinterObjectProperties>.FromJniHandle (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "retrieveObjectsProperties", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef)!;
		} finally {
		}
	}

	/// <summary>
	/// Cached callback for the retrieveObjectsProperties overload taking a List and a Set.
	/// </summary>
	static Delegate? cb_retrieveObjectsProperties_Ljava_util_List_Ljava_util_Set_;
#pragma warning disable 0169
	static Delegate GetRetrieveObjectsProperties_Ljava_util_List_Ljava_util_Set_Handler ()
	{
		if (cb_retrieveObjectsProperties_Ljava_util_List_Ljava_util_Set_ is null)
			cb_retrieveObjectsProperties_Ljava_util_List_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RetrieveObjectsProperties_Ljava_util_List_Ljava_util_Set_);
		return cb_retrieveObjectsProperties_Ljava_util_List_Ljava_util_Set_;
	}

	static IntPtr n_RetrieveObjectsProperties_Ljava_util_List_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Internal.FileUtilZpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Wraps the Java List argument without taking ownership; the Java caller keeps the
		// reference.
		global::System.Collections.Generic.IList<global::Zebra.Sdk.Printer.StorageInfo>? p0 = global::Android.Runtime.JavaList<global::Zebra.Sdk.Printer.StorageInfo>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
		// Wraps the Java Set argument as a managed collection of DriveType, again without taking
		// ownership.
		global::System.Collections.Generic.ICollection<global::Zebra.Sdk.Printer.DriveType>? p1 = global::Android.Runtime.JavaSet<global::Zebra.Sdk.Printer.DriveType>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer)!;
		return global::Android.Runtime.JavaList<global::Zebra.Sdk.Printer.PrinterObjectProperties>.ToLocalJniHandle (__this.RetrieveObjectsProperties (p0, p1));
	}
#pragma warning restore 0169

	/// <summary>
	/// ID for the (List, Set) overload of retrieveObjectsProperties.
	/// </summary>
	static IntPtr id_retrieveObjectsProperties_Ljava_util_List_Ljava_util_Set_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='FileUtilZpl']/method[@name='retrieveObjectsProperties' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;com.zebra.sdk.printer.internal.StorageInfo&gt;'] and parameter[2][@type='java.util.Set&lt;com.zebra.sdk.printer.internal.DriveType&gt;']]"
	[Register ("retrieveObjectsProperties", "(Ljava/util/List;Ljava/util/Set;)Ljava/util/List;", "GetRetrieveObjectsProperties_Ljava_util_List_Ljava_util_Set_Handler")]
	public virtual unsafe global::System.Collections.Generic.IList<global::Zebra.Sdk.Printer.PrinterObjectProperties> RetrieveObjectsProperties (global::System.Collections.Generic.IList<global::Zebra.Sdk.Printer.StorageInfo>? p0, global::System.Collections.Generic.ICollection<global::Zebra.Sdk.Printer.DriveType>? p1)
	{
		if (id_retrieveObjectsProperties_Ljava_util_List_Ljava_util_Set_ == IntPtr.Zero)
			id_retrieveObjectsProperties_Ljava_util_List_Ljava_util_Set_ = JNIEnv.GetMethodID (class_ref, "retrieveObjectsProperties", "(Ljava/util/List;Ljava/util/Set;)Ljava/util/List;");
		// Converts p0 into a local Java List reference; the next line turns p1 into a Java Set to
		// match the JNI signature, even though its managed type is only an ICollection.
		IntPtr native_p0 = global::Android.Runtime.JavaList<global::Zebra.Sdk.Printer.StorageInfo>.ToLocalJniHandle (p0);
		IntPtr native_p1 = global::Android.Runtime.JavaSet<global::Zebra.Sdk.Printer.DriveType>.ToLocalJniHandle (p1);
		try {
			// Two argument slots in the order of the JNI signature: the List first, then the Set.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);

			if (((object) this).GetType () == ThresholdType)
				return global::Android.Runtime.JavaList<global::Zebra.Sdk.Printer.PrinterObjectProperties>.FromJniHandle (global::Android.Runtime.JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_retrieveObjectsProperties_Ljava_util_List_Ljava_util_Set_, __args), JniHandleOwnership.TransferLocalRef)!;
			else
				return global::Android.Runtime.JavaList<global::Zebra.Sdk.Printer.PrinterObjectProperties>.FromJniHandle (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "retrieveObjectsProperties", "(Ljava/util/List;Ljava/util/Set;)Ljava/util/List;"), __args), JniHandleOwnership.TransferLocalRef)!;
		} finally {
			// The local List and Set references built above are released here whether the call
			// returns or throws.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			// Keeps the managed arguments reachable until the JNI call has returned.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}
	}

	/// <summary>
	/// Cached callback for retrieveObjectsPropertiesWithCrc32.
	/// </summary>
	static Delegate? cb_retrieveObjectsPropertiesWithCrc32_Ljava_util_List_Ljava_util_Set_Lcom_zebra_sdk_printer_PrinterLanguage_;
#pragma warning disable 0169
	static Delegate GetRetrieveObjectsPropertiesWithCrc32_Ljava_util_List_Ljava_util_Set_Lcom_zebra_sdk_printer_PrinterLanguage_Handler ()
	{
		if (cb_retrieveObjectsPropertiesWithCrc32_Ljava_util_List_Ljava_util_Set_Lcom_zebra_sdk_printer_PrinterLanguage_ is null)
			cb_retrieveObjectsPropertiesWithCrc32_Ljava_util_List_Ljava_util_Set_Lcom_zebra_sdk_printer_PrinterLanguage_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RetrieveObjectsPropertiesWithCrc32_Ljava_util_List_Ljava_util_Set_Lcom_zebra_sdk_printer_PrinterLanguage_);
		return cb_retrieveObjectsPropertiesWithCrc32_Ljava_util_List_Ljava_util_Set_Lcom_zebra_sdk_printer_PrinterLanguage_;
	}

	/// <summary>
	/// Receives three Java arguments: a List of StorageInfo, a Set of DriveType and a
	/// PrinterLanguage object.
	/// </summary>
	static IntPtr n_RetrieveObjectsPropertiesWithCrc32_Ljava_util_List_Ljava_util_Set_Lcom_zebra_sdk_printer_PrinterLanguage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Internal.FileUtilZpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::System.Collections.Generic.IList<global::Zebra.Sdk.Printer.StorageInfo>? p0 = global::Android.Runtime.JavaList<global::Zebra.Sdk.Printer.StorageInfo>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
		global::System.Collections.Generic.ICollection<global::Zebra.Sdk.Printer.DriveType>? p1 = global::Android.Runtime.JavaSet<global::Zebra.Sdk.Printer.DriveType>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer)!;
		// PrinterLanguage is itself a Java object, so its existing managed wrapper is looked up
		// rather than converted.
		global::Zebra.Sdk.Printer.PrinterLanguage? p2 = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.PrinterLanguage> (native_p2, JniHandleOwnership.DoNotTransfer)!;
		return global::Android.Runtime.JavaList<global::Zebra.Sdk.Printer.PrinterObjectProperties>.ToLocalJniHandle (__this.RetrieveObjectsPropertiesWithCrc32 (p0, p1, p2));
	}
#pragma warning restore 0169

	/// <summary>
	/// ID for retrieveObjectsPropertiesWithCrc32 with the three-argument signature.
	/// </summary>
	static IntPtr id_retrieveObjectsPropertiesWithCrc32_Ljava_util_List_Ljava_util_Set_Lcom_zebra_sdk_printer_PrinterLanguage_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='FileUtilZpl']/method[@name='retrieveObjectsPropertiesWithCrc32' and count(parameter)=3 and parameter[1][@type='java.util.List&lt;com.zebra.sdk.printer.internal.StorageInfo&gt;'] and parameter[2][@type='java.util.Set&lt;com.zebra.sdk.printer.internal.DriveType&gt;'] and parameter[3][@type='com.zebra.sdk.printer.PrinterLanguage']]"
	[Register ("retrieveObjectsPropertiesWithCrc32", "(Ljava/util/List;Ljava/util/Set;Lcom/zebra/sdk/printer/PrinterLanguage;)Ljava/util/List;", "GetRetrieveObjectsPropertiesWithCrc32_Ljava_util_List_Ljava_util_Set_Lcom_zebra_sdk_printer_PrinterLanguage_Handler")]
	public virtual unsafe global::System.Collections.Generic.IList<global::Zebra.Sdk.Printer.PrinterObjectProperties> RetrieveObjectsPropertiesWithCrc32 (global::System.Collections.Generic.IList<global::Zebra.Sdk.Printer.StorageInfo>? p0, global::System.Collections.Generic.ICollection<global::Zebra.Sdk.Printer.DriveType>? p1, global::Zebra.Sdk.Printer.PrinterLanguage? p2)
	{
		if (id_retrieveObjectsPropertiesWithCrc32_Ljava_util_List_Ljava_util_Set_Lcom_zebra_sdk_printer_PrinterLanguage_ == IntPtr.Zero)
			id_retrieveObjectsPropertiesWithCrc32_Ljava_util_List_Ljava_util_Set_Lcom_zebra_sdk_printer_PrinterLanguage_ = JNIEnv.GetMethodID (class_ref, "retrieveObjectsPropertiesWithCrc32", "(Ljava/util/List;Ljava/util/Set;Lcom/zebra/sdk/printer/PrinterLanguage;)Ljava/util/List;");
		// Only the list and set need new local references; p2 goes in by its own handle and is not
		// deleted afterwards.
		IntPtr native_p0 = global::Android.Runtime.JavaList<global::Zebra.Sdk.Printer.StorageInfo>.ToLocalJniHandle (p0);
		IntPtr native_p1 = global::Android.Runtime.JavaSet<global::Zebra.Sdk.Printer.DriveType>.ToLocalJniHandle (p1);
		try {
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			// p2 already wraps a Java object, so JValue passes its handle directly.
			__args [2] = new JValue (p2);

			if (((object) this).GetType () == ThresholdType)
				return global::Android.Runtime.JavaList<global::Zebra.Sdk.Printer.PrinterObjectProperties>.FromJniHandle (global::Android.Runtime.JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_retrieveObjectsPropertiesWithCrc32_Ljava_util_List_Ljava_util_Set_Lcom_zebra_sdk_printer_PrinterLanguage_, __args), JniHandleOwnership.TransferLocalRef)!;
			else
				return global::Android.Runtime.JavaList<global::Zebra.Sdk.Printer.PrinterObjectProperties>.FromJniHandle (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "retrieveObjectsPropertiesWithCrc32", "(Ljava/util/List;Ljava/util/Set;Lcom/zebra/sdk/printer/PrinterLanguage;)Ljava/util/List;"), __args), JniHandleOwnership.TransferLocalRef)!;
		} finally {
			// Releases the two converted collection references; p2's handle belongs to its wrapper
			// and is left alone.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			// p2 must stay reachable because __args holds only its handle, not the wrapper.
			GC.KeepAlive (p2);
		}
	}
	// The following are fields from: com.zebra.sdk.printer.internal.FileUtilZpl.FileObjectWithCrc32Data

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='FileUtilZpl.FileObjectWithCrc32Data']"
	[Register ("com/zebra/sdk/printer/internal/FileUtilZpl$FileObjectWithCrc32Data", DoNotGenerateAcw=true)]
	public class FileObjectWithCrc32Data : global::Java.Lang.Object
	{
		/// <summary>
		/// Field IDs in this nested type are resolved against its own class_ref, declared below,
		/// which hides the outer class_ref, so they refer to the inner Java class.
		/// </summary>
		static IntPtr access_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='FileUtilZpl.FileObjectWithCrc32Data']/field[@name='access']"
		[Register ("access")]
		public string? Access {
			get {
				// Lazy lookup of the Java String field access; the same ID serves both the getter
				// and the setter.
				if (access_jfieldId == IntPtr.Zero)
					access_jfieldId = JNIEnv.GetFieldID (class_ref, "access", "Ljava/lang/String;");
				// GetObjectField returns a new local reference to the Java string, or zero when
				// the field is null.
				IntPtr __ret = global::Android.Runtime.JNIEnv.GetObjectField (((global::Java.Lang.Object) this).Handle, access_jfieldId);
				// GetString copies the Java string into a managed string and, with
				// TransferLocalRef, releases the local reference.
				return global::Android.Runtime.JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (access_jfieldId == IntPtr.Zero)
					access_jfieldId = JNIEnv.GetFieldID (class_ref, "access", "Ljava/lang/String;");
				// NewString builds a local Java string from value; after SetField stores it, the
				// field holds its own reference.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					global::Android.Runtime.JNIEnv.SetField (((global::Java.Lang.Object) this).Handle, access_jfieldId, native_value);
				} finally {
					// Deleting the local reference leaves the field intact, because the Java
					// object keeps the string through the field.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// JNI field ID for crc32, a Java long (signature J) exposed as a 64-bit C# long.
		/// </summary>
		static IntPtr crc32_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='FileUtilZpl.FileObjectWithCrc32Data']/field[@name='crc32']"
		[Register ("crc32")]
		public long Crc32 {
			get {
				if (crc32_jfieldId == IntPtr.Zero)
					crc32_jfieldId = JNIEnv.GetFieldID (class_ref, "crc32", "J");
				// Primitive long fields are read directly, so no reference needs releasing.
				return global::Android.Runtime.JNIEnv.GetLongField (((global::Java.Lang.Object) this).Handle, crc32_jfieldId);
			}
			set {
				if (crc32_jfieldId == IntPtr.Zero)
					crc32_jfieldId = JNIEnv.GetFieldID (class_ref, "crc32", "J");
				// Stores the 64-bit value straight into the Java field.
				global::Android.Runtime.JNIEnv.SetField (((global::Java.Lang.Object) this).Handle, crc32_jfieldId, value);
			}
		}
		/// <summary>
		/// Field ID for date, which the wrapper exposes as a string rather than a date type.
		/// </summary>
		static IntPtr date_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='FileUtilZpl.FileObjectWithCrc32Data']/field[@name='date']"
		[Register ("date")]
		public string? Date {
			get {
				if (date_jfieldId == IntPtr.Zero)
					date_jfieldId = JNIEnv.GetFieldID (class_ref, "date", "Ljava/lang/String;");
				IntPtr __ret = global::Android.Runtime.JNIEnv.GetObjectField (((global::Java.Lang.Object) this).Handle, date_jfieldId);
				// Same copy-and-release as the Access getter.
				return global::Android.Runtime.JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (date_jfieldId == IntPtr.Zero)
					date_jfieldId = JNIEnv.GetFieldID (class_ref, "date", "Ljava/lang/String;");
				// Same local-reference handling as the Access setter.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					global::Android.Runtime.JNIEnv.SetField (((global::Java.Lang.Object) this).Handle, date_jfieldId, native_value);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Field ID for flags, another Java String field.
		/// </summary>
		static IntPtr flags_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='FileUtilZpl.FileObjectWithCrc32Data']/field[@name='flags']"
		[Register ("flags")]
		public string? Flags {
			get {
				if (flags_jfieldId == IntPtr.Zero)
					flags_jfieldId = JNIEnv.GetFieldID (class_ref, "flags", "Ljava/lang/String;");
				IntPtr __ret = global::Android.Runtime.JNIEnv.GetObjectField (((global::Java.Lang.Object) this).Handle, flags_jfieldId);
				return global::Android.Runtime.JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (flags_jfieldId == IntPtr.Zero)
					flags_jfieldId = JNIEnv.GetFieldID (class_ref, "flags", "Ljava/lang/String;");
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					global::Android.Runtime.JNIEnv.SetField (((global::Java.Lang.Object) this).Handle, flags_jfieldId, native_value);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Field ID for size, a Java long like crc32.
		/// </summary>
		static IntPtr size_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='FileUtilZpl.FileObjectWithCrc32Data']/field[@name='size']"
		[Register ("size")]
		public long Size {
			get {
				if (size_jfieldId == IntPtr.Zero)
					size_jfieldId = JNIEnv.GetFieldID (class_ref, "size", "J");
				// Reads the size value directly from the Java object.
				return global::Android.Runtime.JNIEnv.GetLongField (((global::Java.Lang.Object) this).Handle, size_jfieldId);
			}
			set {
				if (size_jfieldId == IntPtr.Zero)
					size_jfieldId = JNIEnv.GetFieldID (class_ref, "size", "J");
				global::Android.Runtime.JNIEnv.SetField (((global::Java.Lang.Object) this).Handle, size_jfieldId, value);
			}
		}

		/// <summary>
		/// Class handle for the inner Java class; new hides the base field so this type caches its
		/// own reference.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The $ in the JNI class name separates the outer Java class name from the inner
				// one.
				return JNIEnv.FindClass ("com/zebra/sdk/printer/internal/FileUtilZpl$FileObjectWithCrc32Data", ref java_class_handle);
			}
		}

		/// <summary>
		/// Points at the inner Java class, not at FileUtilZpl.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FileUtilZpl.FileObjectWithCrc32Data); }
		}

		/// <summary>
		/// Wraps an existing inner-class Java object, taking ownership as transfer specifies.
		/// </summary>
		protected FileObjectWithCrc32Data (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the no-argument constructor, cached after the first direct construction.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='FileUtilZpl.FileObjectWithCrc32Data']/constructor[@name='FileUtilZpl.FileObjectWithCrc32Data' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe FileObjectWithCrc32Data () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Already bound to a Java object, so nothing new is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Managed subclasses create their own Java peer type through the type-based overload.
			if (((object) this).GetType () != typeof (FileUtilZpl.FileObjectWithCrc32Data)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (((object) this).GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				return;
			}

			// Lazy lookup of the ()V constructor ID.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor after SetHandle has bound this wrapper to the
			// allocated object.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor);
		}
	}
}

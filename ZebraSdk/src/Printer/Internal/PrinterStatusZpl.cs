/*
 * Exposes two Java printer-status classes to managed code over JNI, with PrinterStatusLinkOs
 * deriving from PrinterStatusZpl and that from PrinterStatus. Constructing either class from a
 * connection creates its Java peer. Each protected member looks up its Java method ID once and
 * then calls into Java. The n_ callbacks and their Get…Handler factories let Java reach back into
 * managed overrides of those members. Each class caches its own class handle and method IDs in
 * static fields, and the ThresholdType/ThresholdClass pair decides how each call is dispatched.
 */
using System;
using Android.Runtime;

namespace Zebra.Sdk.Printer.Internal {
	/// <summary>
	/// The Register attribute binds this managed type to the named Java class, and DoNotGenerateAcw
	/// stops a Java wrapper class being produced for it, so the existing Java class is used
	/// directly.
	/// </summary>
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/internal/PrinterStatusLinkOs", DoNotGenerateAcw=true)]
	public class PrinterStatusLinkOs : global::Zebra.Sdk.Printer.Internal.PrinterStatusZpl {
		/// <summary>
		/// Filled by reference on the first FindClass call and reused afterwards; `new` hides the
		/// base class's field so each class keeps its own Java class handle.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/internal/PrinterStatusLinkOs", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, tells the members below which Java class to call
		/// nonvirtually when the object is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PrinterStatusLinkOs); }
		}

		/// <summary>
		/// Wraps an already existing Java object; transfer states whether this wrapper takes
		/// ownership of the given reference.
		/// </summary>
		protected PrinterStatusLinkOs (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Lcom_zebra_sdk_comm_Connection_;
		[global::Android.Runtime.Register (".ctor", "(Lcom/zebra/sdk/comm/Connection;)V", "")]
		public unsafe PrinterStatusLinkOs (global::Zebra.Sdk.Comm.IConnection p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when the Java side created the object and only the
			// managed peer is being built, so no second Java object may be made.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// For a managed subclass, the instance is created from the subclass's own type and the
			// signature string, so its Java object matches the subclass; returning skips the
			// cached constructor ID, which belongs to this exact class only.
			if (GetType () != typeof (PrinterStatusLinkOs)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/zebra/sdk/comm/Connection;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/zebra/sdk/comm/Connection;)V", __args);
				return;
			}

			// The constructor ID is looked up on first use only and stored for later
			// constructions.
			if (id_ctor_Lcom_zebra_sdk_comm_Connection_ == IntPtr.Zero)
				id_ctor_Lcom_zebra_sdk_comm_Connection_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/zebra/sdk/comm/Connection;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_zebra_sdk_comm_Connection_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_zebra_sdk_comm_Connection_, __args);
			// Only p0's handle went into the argument block, so p0 must stay reachable until the
			// Java constructor has finished.
			GC.KeepAlive (p0);
		}

		static IntPtr id_create_Ljava_lang_String_;
		[global::Android.Runtime.Register ("create", "(Ljava/lang/String;)Lcom/zebra/sdk/printer/PrinterStatus;", "")]
		public unsafe static global::Zebra.Sdk.Printer.PrinterStatus Create (string p0)
		{
			// The string becomes a Java local reference, the static create method is called, and
			// the returned object is wrapped with TransferLocalRef, so the wrapper takes over that
			// reference.
			if (id_create_Ljava_lang_String_ == IntPtr.Zero)
				id_create_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "create", "(Ljava/lang/String;)Lcom/zebra/sdk/printer/PrinterStatus;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Zebra.Sdk.Printer.PrinterStatus __ret = Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.PrinterStatus> (JNIEnv.CallStaticObjectMethod  (class_ref, id_create_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Runs even when the call throws, so the temporary Java string reference is always
				// released.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}

namespace Zebra.Sdk.Printer.Internal {
	/// <summary>
	/// Same binding pattern as the subclass above, plus protected members that managed subclasses
	/// can override and Java can call back into.
	/// </summary>
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/internal/PrinterStatusZpl", DoNotGenerateAcw=true)]
	public class PrinterStatusZpl : global::Zebra.Sdk.Printer.PrinterStatus {
		internal new static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/internal/PrinterStatusZpl", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PrinterStatusZpl); }
		}

		protected PrinterStatusZpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Lcom_zebra_sdk_comm_Connection_;
		[global::Android.Runtime.Register (".ctor", "(Lcom/zebra/sdk/comm/Connection;)V", "")]
		public unsafe PrinterStatusZpl (global::Zebra.Sdk.Comm.IConnection p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () != typeof (PrinterStatusZpl)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/zebra/sdk/comm/Connection;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/zebra/sdk/comm/Connection;)V", __args);
				return;
			}

			if (id_ctor_Lcom_zebra_sdk_comm_Connection_ == IntPtr.Zero)
				id_ctor_Lcom_zebra_sdk_comm_Connection_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/zebra/sdk/comm/Connection;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_zebra_sdk_comm_Connection_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_zebra_sdk_comm_Connection_, __args);
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Each bound member keeps a cached callback delegate (cb_) for calls from Java and a
		/// cached method ID (id_) for calls into Java.
		/// </summary>
		static Delegate cb_getLineSeparatorChar;
		static IntPtr id_getLineSeparatorChar;

		protected virtual sbyte LineSeparatorChar {
			[global::Android.Runtime.Register ("getLineSeparatorChar", "()B", "GetGetLineSeparatorCharHandler")]
			get {
				if (id_getLineSeparatorChar == IntPtr.Zero)
					id_getLineSeparatorChar = JNIEnv.GetMethodID (class_ref, "getLineSeparatorChar", "()B");
				// When the object's type is exactly this class, the call is a normal virtual Java
				// call. In a managed subclass, the Java implementation on ThresholdClass is called
				// nonvirtually, so an override reached through the n_ callback does not loop back
				// into itself.
				if (GetType () == ThresholdType)
					return JNIEnv.CallByteMethod  (Handle, id_getLineSeparatorChar);
				else
					return JNIEnv.CallNonvirtualByteMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLineSeparatorChar", "()B"));
			}
		}

		static Delegate cb_findStartOfHsResponse_arrayB;
		static IntPtr id_findStartOfHsResponse_arrayB;

		[global::Android.Runtime.Register ("findStartOfHsResponse", "([B)I", "GetFindStartOfHsResponse_arrayBHandler")]
		protected virtual unsafe int FindStartOfHsResponse (byte[] p0)
		{
			if (id_findStartOfHsResponse_arrayB == IntPtr.Zero)
				id_findStartOfHsResponse_arrayB = JNIEnv.GetMethodID (class_ref, "findStartOfHsResponse", "([B)I");
			// The managed bytes are copied into a fresh Java array, since Java cannot read the
			// managed array directly.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			int __ret;
			try {
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallIntMethod  (Handle, id_findStartOfHsResponse_arrayB, __args);
			else
				__ret = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "findStartOfHsResponse", "([B)I"), __args);
			} finally {
				// The finally block copies any changes the Java method made back into p0, then
				// frees the temporary array even on exception. With a null p0 neither step runs.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
			GC.KeepAlive (p0);
			return __ret;
		}

		static Delegate cb_getPrinterStatus;
		static IntPtr id_getPrinterStatus;

		[global::Android.Runtime.Register ("getPrinterStatus", "()[Ljava/lang/String;", "GetGetPrinterStatusHandler")]
		protected virtual string[] GetPrinterStatus ()
		{
			if (id_getPrinterStatus == IntPtr.Zero)
				id_getPrinterStatus = JNIEnv.GetMethodID (class_ref, "getPrinterStatus", "()[Ljava/lang/String;");
			if (GetType () == ThresholdType)
				return (string[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getPrinterStatus), JniHandleOwnership.TransferLocalRef, typeof (string));
			else
				return (string[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPrinterStatus", "()[Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef, typeof (string));
		}

		static Delegate cb_getStatusInfoFromPrinter;
		static IntPtr id_getStatusInfoFromPrinter;

		[global::Android.Runtime.Register ("getStatusInfoFromPrinter", "()[B", "GetGetStatusInfoFromPrinterHandler")]
		protected virtual byte[] GetStatusInfoFromPrinter ()
		{
			if (id_getStatusInfoFromPrinter == IntPtr.Zero)
				id_getStatusInfoFromPrinter = JNIEnv.GetMethodID (class_ref, "getStatusInfoFromPrinter", "()[B");
			if (GetType () == ThresholdType)
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getStatusInfoFromPrinter), JniHandleOwnership.TransferLocalRef, typeof (byte));
			else
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStatusInfoFromPrinter", "()[B")), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate cb_updateStatus;
		static IntPtr id_updateStatus;

		/// <summary>
		/// Overrides the PrinterStatus member, and the base type's Register attribute names
		/// GetUpdateStatusHandler, so Java can dispatch to a managed override.
		/// </summary>
		[global::Android.Runtime.Register ("updateStatus", "()V", "GetUpdateStatusHandler")]
		protected override void UpdateStatus ()
		{
			if (id_updateStatus == IntPtr.Zero)
				id_updateStatus = JNIEnv.GetMethodID (class_ref, "updateStatus", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_updateStatus);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateStatus", "()V"));
		}

		/// <summary>
		/// The Register attributes above name these handler methods. The delegate is built on first
		/// request and stored, so later registrations reuse the same instance.
		/// </summary>
		static Delegate GetGetLineSeparatorCharHandler ()
		{
			if (cb_getLineSeparatorChar == null)
				cb_getLineSeparatorChar = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetLineSeparatorChar);
			return cb_getLineSeparatorChar;
		}

		static sbyte n_GetLineSeparatorChar (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the managed peer for the Java object with DoNotTransfer, because the
			// reference belongs to the calling Java frame.
			global::Zebra.Sdk.Printer.Internal.PrinterStatusZpl __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Internal.PrinterStatusZpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LineSeparatorChar;
		}

		static Delegate GetFindStartOfHsResponse_arrayBHandler ()
		{
			if (cb_findStartOfHsResponse_arrayB == null)
				cb_findStartOfHsResponse_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_FindStartOfHsResponse_arrayB);
			return cb_findStartOfHsResponse_arrayB;
		}

		static int n_FindStartOfHsResponse_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Printer.Internal.PrinterStatusZpl __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Internal.PrinterStatusZpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java array is copied into a managed array for the override, and any changes it
			// made are copied back so the Java caller sees them.
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.FindStartOfHsResponse (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}

		static Delegate GetGetPrinterStatusHandler ()
		{
			if (cb_getPrinterStatus == null)
				cb_getPrinterStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPrinterStatus);
			return cb_getPrinterStatus;
		}

		static IntPtr n_GetPrinterStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Sdk.Printer.Internal.PrinterStatusZpl __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Internal.PrinterStatusZpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is turned into a new Java array reference, which Java receives as
			// the return value.
			return JNIEnv.NewArray (__this.GetPrinterStatus ());
		}

		static Delegate GetGetStatusInfoFromPrinterHandler ()
		{
			if (cb_getStatusInfoFromPrinter == null)
				cb_getStatusInfoFromPrinter = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStatusInfoFromPrinter);
			return cb_getStatusInfoFromPrinter;
		}

		static IntPtr n_GetStatusInfoFromPrinter (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Sdk.Printer.Internal.PrinterStatusZpl __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Internal.PrinterStatusZpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same as the string case above, but hands Java a byte array.
			return JNIEnv.NewArray (__this.GetStatusInfoFromPrinter ());
		}

		static Delegate GetUpdateStatusHandler ()
		{
			if (cb_updateStatus == null)
				cb_updateStatus = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UpdateStatus);
			return cb_updateStatus;
		}

		static void n_UpdateStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Sdk.Printer.Internal.PrinterStatusZpl __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Internal.PrinterStatusZpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the managed UpdateStatus; on a plain PrinterStatusZpl this calls Java
			// virtually, so a subclass override runs here when one exists.
			__this.UpdateStatus ();
		}

	}
}

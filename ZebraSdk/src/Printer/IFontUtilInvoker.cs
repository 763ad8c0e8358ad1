/*
 * Lets .NET code call Java objects of three Java types through the managed interfaces they
 * implement, and lets Java calls on managed implementations of those types reach .NET. Each
 * invoker checks the handle it is given against the Java class it stands for. It then keeps a
 * global reference to the object's runtime class, and every method-ID lookup uses that reference.
 * Outgoing calls resolve a method ID once per instance, turn strings and streams into JNI local
 * references, call the Java method and delete the references they made. Incoming n_ callbacks go
 * the other way: they fetch the managed peer of the Java object, convert the JNI arguments and
 * call the interface method on that peer.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Zebra.Sdk.Printer {
	/// <summary>
	/// Invoker for a Java firmware-update handler object with two void callbacks: one takes no
	/// arguments and one takes two ints. DoNotGenerateAcw tells the build not to make a Java
	/// wrapper class for this type, because it wraps an existing Java object.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/zebra/sdk/printer/FirmwareUpdateHandlerBase", DoNotGenerateAcw=true)]
	internal class IFirmwareUpdateHandlerBaseInvoker : global::Java.Lang.Object, global::Zebra.Sdk.Printer.IFirmwareUpdateHandlerBase {

		/// <summary>
		/// Resolved once when the type is initialized and shared by all instances. Only Validate
		/// uses it, as the class a handle must be an instance of. It names the declared type, while
		/// class_ref below names the object's actual class, which may be a derived one.
		/// </summary>
		static IntPtr java_class_ref = global::Android.Runtime.JNIEnv.FindClass ("com/zebra/sdk/printer/FirmwareUpdateHandlerBase");

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, made in the constructor and
		/// released in Dispose. Every GetMethodID call in this class looks methods up on it, so it
		/// has to be live whenever a method is called; after Dispose it is zero.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IFirmwareUpdateHandlerBaseInvoker); }
		}

		/// <summary>
		/// Hides the base lookup so callers get the wrapper typed as the interface. transfer states
		/// whether the returned object takes over the handle or leaves it with the caller.
		/// </summary>
		public static new global::Zebra.Sdk.Printer.IFirmwareUpdateHandlerBase GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.IFirmwareUpdateHandlerBase> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a handle of the wrong Java type is
		/// rejected before the base object takes ownership of it. For a handle to a
		/// java.lang.Integer, the message reads Unable to convert instance of type
		/// 'java.lang.Integer' to type '…', followed by this class's dotted Java name.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.zebra.sdk.printer.FirmwareUpdateHandlerBase"));
			return handle;
		}

		/// <summary>
		/// Releases the class global reference and then hands over to the base. Zeroing the field
		/// after the delete makes a second Dispose skip the delete instead of freeing the same
		/// reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs first and the base then stores the handle; only after that can Handle be
		/// read to fetch the object's class.
		/// </summary>
		public IFirmwareUpdateHandlerBaseInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which stops being valid once the current
			// JNI frame returns. It is therefore promoted to a global reference for later calls,
			// and the local one is dropped at once so the local reference table does not grow.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for Java-to-.NET calls of firmwareDownloadComplete; it stays null until
		/// the getter below first runs.
		/// </summary>
		static Delegate cb_firmwareDownloadComplete;
#pragma warning disable 0169
		/// <summary>
		/// Builds the wrapped delegate over n_FirmwareDownloadComplete on the first request and
		/// returns the same instance afterwards. The Action&lt;IntPtr, IntPtr&gt; cast gives the
		/// delegate the JNI native method shape: the JNIEnv pointer and the Java this reference.
		/// </summary>
		static Delegate GetFirmwareDownloadCompleteHandler ()
		{
			if (cb_firmwareDownloadComplete == null)
				cb_firmwareDownloadComplete = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_FirmwareDownloadComplete);
			return cb_firmwareDownloadComplete;
		}

		/// <summary>
		/// Entered from Java with the JNI environment and a reference to the Java object.
		/// DoNotTransfer leaves ownership of native__this with the Java side, so the managed peer
		/// does not free it. The call then goes to whatever managed object implements the interface
		/// for that Java object.
		/// </summary>
		static void n_FirmwareDownloadComplete (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Sdk.Printer.IFirmwareUpdateHandlerBase __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.IFirmwareUpdateHandlerBase> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer); 
			__this.FirmwareDownloadComplete ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for firmwareDownloadComplete, zero until the first call. IDs stay valid while
		/// the class is loaded, and class_ref keeps it loaded, so one lookup per instance is
		/// enough.
		/// </summary>
		IntPtr id_firmwareDownloadComplete;
		public unsafe void FirmwareDownloadComplete ()
		{
			// The JNI signature ()V means no arguments and a void result. It must match the Java
			// declaration exactly, or the lookup fails.
			if (id_firmwareDownloadComplete == IntPtr.Zero)
				id_firmwareDownloadComplete = JNIEnv.GetMethodID (class_ref, "firmwareDownloadComplete", "()V");
			// There are no arguments, so the CallVoidMethod overload without a JValue array is
			// used.
			JNIEnv.CallVoidMethod  (Handle, id_firmwareDownloadComplete);
		}

		static Delegate cb_progressUpdate_II;
#pragma warning disable 0169
		static Delegate GetProgressUpdate_IIHandler ()
		{
			if (cb_progressUpdate_II == null)
				cb_progressUpdate_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_ProgressUpdate_II);
			return cb_progressUpdate_II;
		}

		/// <summary>
		/// p0 and p1 arrive as plain Java ints, which need no conversion and no reference cleanup,
		/// unlike the string and object arguments in the invokers below.
		/// </summary>
		static void n_ProgressUpdate_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Zebra.Sdk.Printer.IFirmwareUpdateHandlerBase __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.IFirmwareUpdateHandlerBase> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer); 
			__this.ProgressUpdate (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_progressUpdate_II;
		public unsafe void ProgressUpdate (int p0, int p1)
		{
			// (II)V: two int parameters and a void return.
			if (id_progressUpdate_II == IntPtr.Zero)
				id_progressUpdate_II = JNIEnv.GetMethodID (class_ref, "progressUpdate", "(II)V");
			// The argument array lives on the stack, so it needs no heap allocation and is gone
			// when the method returns. Its length must equal the number of parameters in the
			// signature, here 2, and its entries must follow the signature's order.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_progressUpdate_II, __args);
		}

	}

	/// <summary>
	/// Invoker for a Java firmware updater object offering updateFirmware and
	/// updateFirmwareUnconditionally, each with and without a long argument between the string and
	/// the handler. It uses the same construction, validation and disposal steps as the invoker
	/// above; only the methods differ.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/zebra/sdk/printer/FirmwareUpdaterLinkOs", DoNotGenerateAcw=true)]
	internal class IFirmwareUpdaterLinkOsInvoker : global::Java.Lang.Object, global::Zebra.Sdk.Printer.IFirmwareUpdaterLinkOs {

		/// <summary>
		/// Checked by Validate at construction; a handle to any other Java type throws
		/// InvalidCastException.
		/// </summary>
		static IntPtr java_class_ref = global::Android.Runtime.JNIEnv.FindClass ("com/zebra/sdk/printer/FirmwareUpdaterLinkOs");

		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IFirmwareUpdaterLinkOsInvoker); }
		}

		public static new global::Zebra.Sdk.Printer.IFirmwareUpdaterLinkOs GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.IFirmwareUpdaterLinkOs> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.zebra.sdk.printer.FirmwareUpdaterLinkOs"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Same order as the other constructors: validate, store the handle, then hold the object's
		/// class with a global reference.
		/// </summary>
		public IFirmwareUpdaterLinkOsInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the two-argument updateFirmware callback. The names carry the JNI
		/// parameter types, so the overloads with and without the long get separate caches.
		/// </summary>
		static Delegate cb_updateFirmware_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_;
#pragma warning disable 0169
		static Delegate GetUpdateFirmware_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_Handler ()
		{
			if (cb_updateFirmware_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_ == null)
				cb_updateFirmware_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateFirmware_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_);
			return cb_updateFirmware_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_;
		}

		/// <summary>
		/// Converts a Java string and a Java handler object into their managed forms, then calls
		/// UpdateFirmware on the managed peer. Each conversion uses DoNotTransfer, so the Java
		/// references stay owned by the Java caller and are not deleted here.
		/// </summary>
		static void n_UpdateFirmware_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Zebra.Sdk.Printer.IFirmwareUpdaterLinkOs __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.IFirmwareUpdaterLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer); 
			string p0 = JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// GetObject returns the managed object for the handler reference, so the callee works
			// with the interface type rather than a raw handle.
			global::Zebra.Sdk.Printer.IFirmwareUpdateHandler p1 = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.IFirmwareUpdateHandler> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer); 
			__this.UpdateFirmware (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_updateFirmware_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_;
		/// <summary>
		/// Calls Java updateFirmware(String, handler). The string becomes a new local reference
		/// that this method owns and must delete. JValue is built straight from the handler object
		/// and no reference is created for it here, so only native_p0 is deleted afterwards.
		/// </summary>
		public unsafe void UpdateFirmware (string p0, global::Zebra.Sdk.Printer.IFirmwareUpdateHandler p1)
		{
			if (id_updateFirmware_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_ == IntPtr.Zero)
				id_updateFirmware_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_ = JNIEnv.GetMethodID (class_ref, "updateFirmware", "(Ljava/lang/String;Lcom/zebra/sdk/printer/FirmwareUpdateHandler;)V");
			// For p0 = "update.bin", NewString makes a java.lang.String local reference that stays
			// live until the DeleteLocalRef after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_updateFirmware_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_, __args);
			// Deleting the local reference right after the call matters on a long-lived native
			// thread, where local references otherwise pile up until the thread detaches.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_updateFirmware_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_;
#pragma warning disable 0169
		static Delegate GetUpdateFirmware_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_Handler ()
		{
			if (cb_updateFirmware_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_ == null)
				cb_updateFirmware_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long, IntPtr>) n_UpdateFirmware_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_);
			return cb_updateFirmware_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_;
		}

		static void n_UpdateFirmware_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, IntPtr native_p2)
		{
			global::Zebra.Sdk.Printer.IFirmwareUpdaterLinkOs __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.IFirmwareUpdaterLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer); 
			string p0 = JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Zebra.Sdk.Printer.IFirmwareUpdateHandler p2 = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.IFirmwareUpdateHandler> (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer); 
			__this.UpdateFirmware (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_updateFirmware_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_;
		/// <summary>
		/// The long overload: J in the signature is a Java long placed between the String and the
		/// handler. Three JValue slots are therefore needed, in that order, for example
		/// ("update.bin", 30000L, handler).
		/// </summary>
		public unsafe void UpdateFirmware (string p0, long p1, global::Zebra.Sdk.Printer.IFirmwareUpdateHandler p2)
		{
			// This shares the name updateFirmware with the two-argument method, but its distinct
			// signature string selects a different method ID, cached in its own field.
			if (id_updateFirmware_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_ == IntPtr.Zero)
				id_updateFirmware_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_ = JNIEnv.GetMethodID (class_ref, "updateFirmware", "(Ljava/lang/String;JLcom/zebra/sdk/printer/FirmwareUpdateHandler;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (Handle, id_updateFirmware_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_updateFirmwareUnconditionally_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_;
#pragma warning disable 0169
		static Delegate GetUpdateFirmwareUnconditionally_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_Handler ()
		{
			if (cb_updateFirmwareUnconditionally_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_ == null)
				cb_updateFirmwareUnconditionally_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateFirmwareUnconditionally_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_);
			return cb_updateFirmwareUnconditionally_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_;
		}

		static void n_UpdateFirmwareUnconditionally_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Zebra.Sdk.Printer.IFirmwareUpdaterLinkOs __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.IFirmwareUpdaterLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer); 
			string p0 = JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Zebra.Sdk.Printer.IFirmwareUpdateHandler p1 = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.IFirmwareUpdateHandler> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer); 
			__this.UpdateFirmwareUnconditionally (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_updateFirmwareUnconditionally_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_;
		/// <summary>
		/// Same marshaling as UpdateFirmware(string, handler): one local string reference is
		/// created and deleted and the handler is passed as it is. Only the Java method name
		/// differs.
		/// </summary>
		public unsafe void UpdateFirmwareUnconditionally (string p0, global::Zebra.Sdk.Printer.IFirmwareUpdateHandler p1)
		{
			if (id_updateFirmwareUnconditionally_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_ == IntPtr.Zero)
				id_updateFirmwareUnconditionally_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_ = JNIEnv.GetMethodID (class_ref, "updateFirmwareUnconditionally", "(Ljava/lang/String;Lcom/zebra/sdk/printer/FirmwareUpdateHandler;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_updateFirmwareUnconditionally_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_updateFirmwareUnconditionally_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_;
#pragma warning disable 0169
		static Delegate GetUpdateFirmwareUnconditionally_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_Handler ()
		{
			if (cb_updateFirmwareUnconditionally_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_ == null)
				cb_updateFirmwareUnconditionally_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long, IntPtr>) n_UpdateFirmwareUnconditionally_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_);
			return cb_updateFirmwareUnconditionally_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_;
		}

		static void n_UpdateFirmwareUnconditionally_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, IntPtr native_p2)
		{
			global::Zebra.Sdk.Printer.IFirmwareUpdaterLinkOs __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.IFirmwareUpdaterLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer); 
			string p0 = JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Zebra.Sdk.Printer.IFirmwareUpdateHandler p2 = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.IFirmwareUpdateHandler> (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer); 
			__this.UpdateFirmwareUnconditionally (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_updateFirmwareUnconditionally_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_;
		/// <summary>
		/// Three-argument form of updateFirmwareUnconditionally. The signature fixes slot 1 as a
		/// Java long, so passing p1 as a JValue built from a long matches it.
		/// </summary>
		public unsafe void UpdateFirmwareUnconditionally (string p0, long p1, global::Zebra.Sdk.Printer.IFirmwareUpdateHandler p2)
		{
			if (id_updateFirmwareUnconditionally_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_ == IntPtr.Zero)
				id_updateFirmwareUnconditionally_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_ = JNIEnv.GetMethodID (class_ref, "updateFirmwareUnconditionally", "(Ljava/lang/String;JLcom/zebra/sdk/printer/FirmwareUpdateHandler;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (Handle, id_updateFirmwareUnconditionally_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}

	/// <summary>
	/// Invoker for a Java font utility object with two download methods. Each is overloaded on
	/// whether the font comes from a stream or a string, and both overloads also take a second
	/// string. Setup, validation and disposal match the two invokers above.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/zebra/sdk/printer/FontUtil", DoNotGenerateAcw=true)]
	internal class IFontUtilInvoker : global::Java.Lang.Object, global::Zebra.Sdk.Printer.IFontUtil {

		/// <summary>
		/// Type-check target for Validate, resolved once when this type initializes.
		/// </summary>
		static IntPtr java_class_ref = global::Android.Runtime.JNIEnv.FindClass ("com/zebra/sdk/printer/FontUtil");

		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IFontUtilInvoker); }
		}

		public static new global::Zebra.Sdk.Printer.IFontUtil GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.IFontUtil> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.zebra.sdk.printer.FontUtil"));
			return handle;
		}

		/// <summary>
		/// As in the other invokers, the field is zeroed after the delete, so a repeated Dispose
		/// leaves the class reference alone.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Promotes the object's class to a global reference, so the method-ID lookups in this
		/// class use a class reference that outlives the constructor's JNI frame.
		/// </summary>
		public IFontUtilInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_downloadTteFont_Ljava_io_InputStream_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDownloadTteFont_Ljava_io_InputStream_Ljava_lang_String_Handler ()
		{
			if (cb_downloadTteFont_Ljava_io_InputStream_Ljava_lang_String_ == null)
				cb_downloadTteFont_Ljava_io_InputStream_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DownloadTteFont_Ljava_io_InputStream_Ljava_lang_String_);
			return cb_downloadTteFont_Ljava_io_InputStream_Ljava_lang_String_;
		}

		/// <summary>
		/// The stream argument comes from Java as an InputStream reference.
		/// InputStreamInvoker.FromJniHandle wraps it as a .NET Stream, so the managed
		/// DownloadTteFont can read it without dealing with JNI.
		/// </summary>
		static void n_DownloadTteFont_Ljava_io_InputStream_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Zebra.Sdk.Printer.IFontUtil __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.IFontUtil> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer); 
			global::System.IO.Stream p0 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.DownloadTteFont (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_downloadTteFont_Ljava_io_InputStream_Ljava_lang_String_;
		/// <summary>
		/// Stream overload: the .NET stream is adapted to a Java InputStream and the second string
		/// becomes a java.lang.String. That gives two local references, and both are deleted after
		/// the call in the order they were created.
		/// </summary>
		public unsafe void DownloadTteFont (global::System.IO.Stream p0, string p1)
		{
			if (id_downloadTteFont_Ljava_io_InputStream_Ljava_lang_String_ == IntPtr.Zero)
				id_downloadTteFont_Ljava_io_InputStream_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "downloadTteFont", "(Ljava/io/InputStream;Ljava/lang/String;)V");
			// ToLocalJniHandle yields a local reference to a Java InputStream over p0, so reads on
			// the Java side come from the .NET stream. The reference is owned here, which is why
			// it is deleted below.
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (Handle, id_downloadTteFont_Ljava_io_InputStream_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_downloadTteFont_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDownloadTteFont_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_downloadTteFont_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_downloadTteFont_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DownloadTteFont_Ljava_lang_String_Ljava_lang_String_);
			return cb_downloadTteFont_Ljava_lang_String_Ljava_lang_String_;
		}

		static void n_DownloadTteFont_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Zebra.Sdk.Printer.IFontUtil __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.IFontUtil> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer); 
			string p0 = JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.DownloadTteFont (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_downloadTteFont_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// String overload of downloadTteFont. Both overloads share one Java name; the signature,
		/// String-String here versus InputStream-String above, picks between them, and each keeps
		/// its own cached ID field.
		/// </summary>
		public unsafe void DownloadTteFont (string p0, string p1)
		{
			if (id_downloadTteFont_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_downloadTteFont_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "downloadTteFont", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Two local string references are created here, and both must be freed after the call;
			// leaving either undeleted would hold one table slot per call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (Handle, id_downloadTteFont_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_downloadTtfFont_Ljava_io_InputStream_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDownloadTtfFont_Ljava_io_InputStream_Ljava_lang_String_Handler ()
		{
			if (cb_downloadTtfFont_Ljava_io_InputStream_Ljava_lang_String_ == null)
				cb_downloadTtfFont_Ljava_io_InputStream_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DownloadTtfFont_Ljava_io_InputStream_Ljava_lang_String_);
			return cb_downloadTtfFont_Ljava_io_InputStream_Ljava_lang_String_;
		}

		static void n_DownloadTtfFont_Ljava_io_InputStream_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Zebra.Sdk.Printer.IFontUtil __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.IFontUtil> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer); 
			// Same as the TTE stream callback: the stream is wrapped with DoNotTransfer, so the
			// Java caller keeps ownership of the InputStream reference.
			global::System.IO.Stream p0 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.DownloadTtfFont (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_downloadTtfFont_Ljava_io_InputStream_Ljava_lang_String_;
		/// <summary>
		/// Mirrors DownloadTteFont(Stream, string) but targets the Java method downloadTtfFont. The
		/// adapter handle and the string handle are both local, and both are deleted after the
		/// call.
		/// </summary>
		public unsafe void DownloadTtfFont (global::System.IO.Stream p0, string p1)
		{
			if (id_downloadTtfFont_Ljava_io_InputStream_Ljava_lang_String_ == IntPtr.Zero)
				id_downloadTtfFont_Ljava_io_InputStream_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "downloadTtfFont", "(Ljava/io/InputStream;Ljava/lang/String;)V");
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (Handle, id_downloadTtfFont_Ljava_io_InputStream_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_downloadTtfFont_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDownloadTtfFont_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_downloadTtfFont_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_downloadTtfFont_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DownloadTtfFont_Ljava_lang_String_Ljava_lang_String_);
			return cb_downloadTtfFont_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both Java arguments are strings here, each read with DoNotTransfer, so the Java
		/// references are left for the caller to release.
		/// </summary>
		static void n_DownloadTtfFont_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Zebra.Sdk.Printer.IFontUtil __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.IFontUtil> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer); 
			string p0 = JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.DownloadTtfFont (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_downloadTtfFont_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// For p0 = "a" and p1 = "b", two java.lang.String local references are made and passed in
		/// slots 0 and 1 in signature order, then deleted once CallVoidMethod returns.
		/// </summary>
		public unsafe void DownloadTtfFont (string p0, string p1)
		{
			if (id_downloadTtfFont_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_downloadTtfFont_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "downloadTtfFont", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (Handle, id_downloadTtfFont_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

	}

}

/*
 * Exposes a Java smartcard reader, built from a printer, to managed code as ISmartcardReader
 * through one constructor and three calls: close, doCommand and getATR. Each call looks up its
 * Java method ID once, keeps it in a static field and invokes the Java object held in Handle. A
 * matching static callback per method lets Java reach a managed subclass's override. The callback
 * wraps the incoming handle, converts the arguments, calls the virtual method and converts the
 * result back into a Java value.
 */
using System;
using Android.Runtime;

namespace Zebra.Android.Printer.Internal {
	[global::Android.Runtime.Register ("com/zebra/android/printer/internal/SmartcardReaderLegacy", DoNotGenerateAcw=true)]
	public class SmartcardReaderLegacy : Java.Lang.Object, global::Zebra.Sdk.Device.ISmartcardReader {
		/// <summary>
		/// Cached Java class reference, filled in by FindClass on the first use of class_ref and
		/// read by every constructor and method lookup.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/android/printer/internal/SmartcardReaderLegacy", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SmartcardReaderLegacy); }
		}

		protected SmartcardReaderLegacy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lcom_zebra_sdk_printer_ZebraPrinter_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.android.printer.internal']/class[@name='SmartcardReaderLegacy']/constructor[@name='SmartcardReaderLegacy' and count(parameter)=1 and parameter[1][@type='com.zebra.sdk.printer.ZebraPrinter']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/zebra/sdk/printer/ZebraPrinter;)V", "")]
		public unsafe SmartcardReaderLegacy (global::Zebra.Sdk.Printer.IZebraPrinter p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Already set when this peer is being made for a Java object that exists, in which
			// case no new Java instance is created.
			if (Handle != IntPtr.Zero)
				return;
			
			const string __id = "(Lcom/zebra/sdk/printer/ZebraPrinter;)V";
			
			// The printer argument is packed into a one-slot stack buffer shared by both creation
			// paths below.
			var __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			
			// For a managed subclass the Java instance is created from the subclass's own Java
			// type, so Java-side calls can reach its overrides.
			if (GetType () != typeof (SmartcardReaderLegacy)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}
			
			if (id_ctor_Lcom_zebra_sdk_printer_ZebraPrinter_ == IntPtr.Zero)
				id_ctor_Lcom_zebra_sdk_printer_ZebraPrinter_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/zebra/sdk/printer/ZebraPrinter;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_zebra_sdk_printer_ZebraPrinter_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_zebra_sdk_printer_ZebraPrinter_, __args);
			// Keeps p0 reachable until the Java constructor has run, so its Java object cannot be
			// released while the call still uses it.
			GC.KeepAlive (p0);
		}

#pragma warning disable 0169
		static Delegate cb_close;
#pragma warning restore 0169
		static IntPtr id_close;

		/// <summary>
		/// Creates the Java-to-managed delegate for close on the first request and reuses it
		/// afterwards; the method name is the connector given in the Register attribute on Close.
		/// </summary>
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Android.Printer.Internal.SmartcardReaderLegacy __this = global::Java.Lang.Object.GetObject<global::Zebra.Android.Printer.Internal.SmartcardReaderLegacy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.android.printer.internal']/class[@name='SmartcardReader']/method[@name='close' and count(parameter)=0]"
		[global::Android.Runtime.Register ("close", "()V", "GetCloseHandler")]
		public virtual void Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");

			// Only an exact SmartcardReaderLegacy calls virtually. A subclass calls the Java close
			// non-virtually, so the call does not dispatch back into its managed override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_close);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "close", "()V"));
		}

#pragma warning disable 0169
		static Delegate cb_doCommand_Ljava_lang_String_;
#pragma warning restore 0169
		static IntPtr id_doCommand_Ljava_lang_String_;

		static Delegate GetDoCommand_Ljava_lang_String_Handler ()
		{
			if (cb_doCommand_Ljava_lang_String_ == null)
				cb_doCommand_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_DoCommand_Ljava_lang_String_);
			return cb_doCommand_Ljava_lang_String_;
		}

		static IntPtr n_DoCommand_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Android.Printer.Internal.SmartcardReaderLegacy __this = global::Java.Lang.Object.GetObject<global::Zebra.Android.Printer.Internal.SmartcardReaderLegacy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is only borrowed here, so the conversion does not release the
			// caller's reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			byte[] __ret = __this.DoCommand (p0);
			// The managed result is copied into a new Java byte array, whose reference is returned
			// to the Java caller.
			return JNIEnv.NewArray (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.android.printer.internal']/class[@name='SmartcardReader']/method[@name='doCommand' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("doCommand", "(Ljava/lang/String;)[B", "GetDoCommand_Ljava_lang_String_Handler")]
		public virtual unsafe byte[] DoCommand (string p0)
		{
			if (id_doCommand_Ljava_lang_String_ == IntPtr.Zero)
				id_doCommand_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "doCommand", "(Ljava/lang/String;)[B");
			// The managed string becomes a Java local reference that must be freed; the finally
			// block deletes it even when the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// GetArray copies the returned Java byte array into a managed byte[] and takes
				// over the local reference, so the reference is released after copying.
				byte[] __ret = (byte[]) JNIEnv.GetArray (GetType () == ThresholdType ? JNIEnv.CallObjectMethod  (Handle, id_doCommand_Ljava_lang_String_, __args) : JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "doCommand", "(Ljava/lang/String;)[B"), __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		static Delegate cb_getATR;
#pragma warning restore 0169
		static IntPtr id_getATR;

		static Delegate GetGetATRHandler ()
		{
			if (cb_getATR == null)
				cb_getATR = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetATR);
			return cb_getATR;
		}

		static IntPtr n_GetATR (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Android.Printer.Internal.SmartcardReaderLegacy __this = global::Java.Lang.Object.GetObject<global::Zebra.Android.Printer.Internal.SmartcardReaderLegacy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] __ret = __this.GetATR ();
			return JNIEnv.NewArray (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.android.printer.internal']/class[@name='SmartcardReader']/method[@name='getATR' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getATR", "()[B", "GetGetATRHandler")]
		public virtual unsafe byte[] GetATR ()
		{
			if (id_getATR == IntPtr.Zero)
				id_getATR = JNIEnv.GetMethodID (class_ref, "getATR", "()[B");
			// Follows the same pattern as DoCommand but with no argument: the ATR bytes come back
			// as a Java array and are copied into a managed byte[].
			return (byte[]) JNIEnv.GetArray (GetType () == ThresholdType ? JNIEnv.CallObjectMethod  (Handle, id_getATR) : JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getATR", "()[B")), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}
	}
}

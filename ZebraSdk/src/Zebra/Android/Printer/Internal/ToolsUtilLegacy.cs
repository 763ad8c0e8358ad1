/*
 * Exposes a Java tools object, built from a printer, to managed code as IToolsUtil with five
 * operations: calibrate, printConfigurationLabel, reset, restoreDefaults and sendCommand. Every
 * operation takes the same path. It fetches and caches the Java method ID on first use, then calls
 * the Java object in Handle, virtually for an exact ToolsUtilLegacy and non-virtually for a
 * managed subclass. For each operation a static callback, created lazily by its handler getter,
 * lets Java invoke a managed subclass's override. All lookups start from class_ref.
 */
using System;
using Android.Runtime;

namespace Zebra.Android.Printer.Internal {
	[global::Android.Runtime.Register ("com/zebra/android/printer/internal/ToolsUtilLegacy", DoNotGenerateAcw=true)]
	public class ToolsUtilLegacy : Java.Lang.Object, global::Zebra.Sdk.Printer.IToolsUtil {
		/// <summary>
		/// Starts as zero; FindClass stores the resolved class reference here so later reads of
		/// class_ref reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/android/printer/internal/ToolsUtilLegacy", ref java_class_handle);
			}
		}

		/// <summary>
		/// A runtime type other than ThresholdType marks a managed subclass. Each method then calls
		/// this Java class's implementation non-virtually through ThresholdClass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ToolsUtilLegacy); }
		}

		/// <summary>
		/// Wraps an existing Java object without creating a new one; transfer tells whether the
		/// peer takes ownership of the reference.
		/// </summary>
		protected ToolsUtilLegacy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lcom_zebra_sdk_printer_ZebraPrinter_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.android.printer.internal']/class[@name='ToolsUtilLegacy']/constructor[@name='ToolsUtilLegacy' and count(parameter)=1 and parameter[1][@type='com.zebra.sdk.printer.ZebraPrinter']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/zebra/sdk/printer/ZebraPrinter;)V", "")]
		public unsafe ToolsUtilLegacy (global::Zebra.Sdk.Printer.IZebraPrinter p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle here means this peer belongs to a Java object that already exists,
			// so creation is skipped.
			if (Handle != IntPtr.Zero)
				return;
			
			const string __id = "(Lcom/zebra/sdk/printer/ZebraPrinter;)V";
			
			// The printer argument sits in a one-slot stack buffer that both creation paths pass
			// to the Java constructor.
			var __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			
			// A managed subclass gets a Java instance of its own Java type, found from GetType, so
			// Java calls on it can reach managed overrides. Only the exact type uses the cached
			// constructor ID below.
			if (GetType () != typeof (ToolsUtilLegacy)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}
			
			if (id_ctor_Lcom_zebra_sdk_printer_ZebraPrinter_ == IntPtr.Zero)
				id_ctor_Lcom_zebra_sdk_printer_ZebraPrinter_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/zebra/sdk/printer/ZebraPrinter;)V");
			// Creation happens in two phases. StartCreateInstance allocates the Java object and
			// SetHandle takes its local reference, then FinishCreateInstance runs the constructor
			// on it.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_zebra_sdk_printer_ZebraPrinter_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_zebra_sdk_printer_ZebraPrinter_, __args);
			// Holds p0 alive until the Java constructor returns, so its Java object stays valid
			// during the call.
			GC.KeepAlive (p0);
		}

#pragma warning disable 0169
		static Delegate cb_calibrate;
#pragma warning restore 0169
		static IntPtr id_calibrate;

		/// <summary>
		/// Builds the delegate Java uses to reach Calibrate on the first request and keeps it in
		/// cb_calibrate; the method name matches the connector in the Register attribute.
		/// </summary>
		static Delegate GetCalibrateHandler ()
		{
			if (cb_calibrate == null)
				cb_calibrate = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Calibrate);
			return cb_calibrate;
		}

		/// <summary>
		/// Entered from Java: finds the managed peer for the Java object without taking over its
		/// reference, then calls the virtual Calibrate so a subclass override runs.
		/// </summary>
		static void n_Calibrate (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Android.Printer.Internal.ToolsUtilLegacy __this = global::Java.Lang.Object.GetObject<global::Zebra.Android.Printer.Internal.ToolsUtilLegacy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Calibrate ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.android.printer.internal']/class[@name='ToolsUtil']/method[@name='calibrate' and count(parameter)=0]"
		[global::Android.Runtime.Register ("calibrate", "()V", "GetCalibrateHandler")]
		public virtual void Calibrate ()
		{
			// The method ID is looked up once. The subclass branch instead looks up the ID on
			// ThresholdClass on every call rather than using this cache.
			if (id_calibrate == IntPtr.Zero)
				id_calibrate = JNIEnv.GetMethodID (class_ref, "calibrate", "()V");

			// A non-virtual call for a subclass runs the Java calibrate itself. A virtual call
			// would dispatch into the managed override, which could call back here and recurse.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_calibrate);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "calibrate", "()V"));
		}

#pragma warning disable 0169
		static Delegate cb_printConfigurationLabel;
#pragma warning restore 0169
		static IntPtr id_printConfigurationLabel;

		static Delegate GetPrintConfigurationLabelHandler ()
		{
			if (cb_printConfigurationLabel == null)
				cb_printConfigurationLabel = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PrintConfigurationLabel);
			return cb_printConfigurationLabel;
		}

		static void n_PrintConfigurationLabel (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Android.Printer.Internal.ToolsUtilLegacy __this = global::Java.Lang.Object.GetObject<global::Zebra.Android.Printer.Internal.ToolsUtilLegacy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PrintConfigurationLabel ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.android.printer.internal']/class[@name='ToolsUtil']/method[@name='printConfigurationLabel' and count(parameter)=0]"
		[global::Android.Runtime.Register ("printConfigurationLabel", "()V", "GetPrintConfigurationLabelHandler")]
		public virtual void PrintConfigurationLabel ()
		{
			if (id_printConfigurationLabel == IntPtr.Zero)
				id_printConfigurationLabel = JNIEnv.GetMethodID (class_ref, "printConfigurationLabel", "()V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_printConfigurationLabel);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "printConfigurationLabel", "()V"));
		}

#pragma warning disable 0169
		static Delegate cb_reset;
#pragma warning restore 0169
		static IntPtr id_reset;

		static Delegate GetResetHandler ()
		{
			if (cb_reset == null)
				cb_reset = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Reset);
			return cb_reset;
		}

		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Android.Printer.Internal.ToolsUtilLegacy __this = global::Java.Lang.Object.GetObject<global::Zebra.Android.Printer.Internal.ToolsUtilLegacy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Reset ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.android.printer.internal']/class[@name='ToolsUtil']/method[@name='reset' and count(parameter)=0]"
		[global::Android.Runtime.Register ("reset", "()V", "GetResetHandler")]
		public virtual void Reset ()
		{
			if (id_reset == IntPtr.Zero)
				id_reset = JNIEnv.GetMethodID (class_ref, "reset", "()V");

			// Reset and restoreDefaults use the same dispatch as Calibrate: virtual for the exact
			// type, non-virtual on ThresholdClass for a subclass.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_reset);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "reset", "()V"));
		}

#pragma warning disable 0169
		static Delegate cb_restoreDefaults;
#pragma warning restore 0169
		static IntPtr id_restoreDefaults;

		static Delegate GetRestoreDefaultsHandler ()
		{
			if (cb_restoreDefaults == null)
				cb_restoreDefaults = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RestoreDefaults);
			return cb_restoreDefaults;
		}

		static void n_RestoreDefaults (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Android.Printer.Internal.ToolsUtilLegacy __this = global::Java.Lang.Object.GetObject<global::Zebra.Android.Printer.Internal.ToolsUtilLegacy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RestoreDefaults ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.android.printer.internal']/class[@name='ToolsUtil']/method[@name='restoreDefaults' and count(parameter)=0]"
		[global::Android.Runtime.Register ("restoreDefaults", "()V", "GetRestoreDefaultsHandler")]
		public virtual void RestoreDefaults ()
		{
			if (id_restoreDefaults == IntPtr.Zero)
				id_restoreDefaults = JNIEnv.GetMethodID (class_ref, "restoreDefaults", "()V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_restoreDefaults);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "restoreDefaults", "()V"));
		}

#pragma warning disable 0169
		static Delegate cb_sendCommand_Ljava_lang_String_;
#pragma warning restore 0169
		static IntPtr id_sendCommand_Ljava_lang_String_;

		static Delegate GetSendCommand_Ljava_lang_String_Handler ()
		{
			if (cb_sendCommand_Ljava_lang_String_ == null)
				cb_sendCommand_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SendCommand_Ljava_lang_String_);
			return cb_sendCommand_Ljava_lang_String_;
		}

		static void n_SendCommand_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Android.Printer.Internal.ToolsUtilLegacy __this = global::Java.Lang.Object.GetObject<global::Zebra.Android.Printer.Internal.ToolsUtilLegacy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming Java string is borrowed, so it is converted without releasing the
			// caller's reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SendCommand (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.android.printer.internal']/class[@name='ToolsUtil']/method[@name='sendCommand' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("sendCommand", "(Ljava/lang/String;)V", "GetSendCommand_Ljava_lang_String_Handler")]
		public virtual unsafe void SendCommand (string p0)
		{
			if (id_sendCommand_Ljava_lang_String_ == IntPtr.Zero)
				id_sendCommand_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "sendCommand", "(Ljava/lang/String;)V");
			// The managed string is turned into a Java local reference for the call and deleted in
			// the finally block, even when the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_sendCommand_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "sendCommand", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}

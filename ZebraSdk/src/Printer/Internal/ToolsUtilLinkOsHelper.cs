/*
 * Wraps a Java class through JNI so managed code can create it from a connection and a printer
 * language, then call three void methods on it: two label-printing calls and a clock setter that
 * takes a string. The Java class reference and each method ID are looked up on first use and
 * cached in static fields. Each public method calls the Java method virtually when the runtime
 * type is exactly this class, and nonvirtually on the Java class otherwise. The static n_
 * callbacks, reached through the handler names in the Register attributes, let Java calls reach
 * managed overrides by mapping the native this pointer back to its managed object.
 */
using System;
using System.Text;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;

namespace Zebra.Sdk.Printer.Internal {
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/internal/ToolsUtilLinkOsHelper", DoNotGenerateAcw=true)]
	public class ToolsUtilLinkOsHelper : global::Java.Lang.Object {
		/// <summary>
		/// Cache for the Java class reference, filled on the first read of class_ref and reused
		/// afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/internal/ToolsUtilLinkOsHelper", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ToolsUtilLinkOsHelper); }
		}

		/// <summary>
		/// Wraps an existing Java object handle; transfer decides whether this wrapper takes over
		/// the JNI reference.
		/// </summary>
		protected ToolsUtilLinkOsHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lcom_zebra_sdk_comm_Connection_Lcom_zebra_sdk_printer_PrinterLanguage_;
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Lcom/zebra/sdk/comm/Connection;Lcom/zebra/sdk/printer/PrinterLanguage;)V", "")]
		public unsafe ToolsUtilLinkOsHelper (global::Zebra.Sdk.Comm.IConnection p0, global::Zebra.Sdk.Printer.PrinterLanguage p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java peer exists, so no second Java instance
			// is created.
			if (Handle != IntPtr.Zero)
				return;

			// The argument order must match the constructor signature: connection first, then
			// language.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// For a managed subclass the instance is created from the subclass's own type, using
			// the signature string rather than the cached constructor ID of this class.
			if (GetType () != typeof (ToolsUtilLinkOsHelper)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/zebra/sdk/comm/Connection;Lcom/zebra/sdk/printer/PrinterLanguage;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/zebra/sdk/comm/Connection;Lcom/zebra/sdk/printer/PrinterLanguage;)V", __args);
				return;
			}

			// The constructor ID is resolved once and stays valid for every later construction of
			// this exact type.
			if (id_ctor_Lcom_zebra_sdk_comm_Connection_Lcom_zebra_sdk_printer_PrinterLanguage_ == IntPtr.Zero)
				id_ctor_Lcom_zebra_sdk_comm_Connection_Lcom_zebra_sdk_printer_PrinterLanguage_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/zebra/sdk/comm/Connection;Lcom/zebra/sdk/printer/PrinterLanguage;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_zebra_sdk_comm_Connection_Lcom_zebra_sdk_printer_PrinterLanguage_, __args),
					JniHandleOwnership.TransferLocalRef);

			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_zebra_sdk_comm_Connection_Lcom_zebra_sdk_printer_PrinterLanguage_, __args);
			// Keeps both arguments reachable until the native constructor has finished using their
			// handles.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

		static Delegate cb_printDirectoryLabel;
#pragma warning disable 0169
		/// <summary>
		/// Builds the marshaling delegate once and returns the same instance on later calls; the
		/// Register attribute on PrintDirectoryLabel names this method.
		/// </summary>
		static Delegate GetPrintDirectoryLabelHandler ()
		{
			if (cb_printDirectoryLabel == null)
				cb_printDirectoryLabel = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PrintDirectoryLabel);
			return cb_printDirectoryLabel;
		}

		static void n_PrintDirectoryLabel (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the reference passed in by Java owned by the caller; the call
			// then goes through the virtual method, so a managed override runs.
			global::Zebra.Sdk.Printer.Internal.ToolsUtilLinkOsHelper __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Internal.ToolsUtilLinkOsHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PrintDirectoryLabel ();
		}
#pragma warning restore 0169

		static IntPtr id_printDirectoryLabel;
		[global::Android.Runtime.RegisterAttribute ("printDirectoryLabel", "()V", "GetPrintDirectoryLabelHandler")]
		public virtual void PrintDirectoryLabel ()
		{
			if (id_printDirectoryLabel == IntPtr.Zero)
				id_printDirectoryLabel = JNIEnv.GetMethodID (class_ref, "printDirectoryLabel", "()V");
			// When the type is a subclass, a virtual call would go back into Java and dispatch to
			// the managed override again, so the Java implementation is called nonvirtually
			// instead.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_printDirectoryLabel);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "printDirectoryLabel", "()V"));
		}

		static Delegate cb_printNetworkConfigurationLabel;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy, one-time delegate creation as the directory-label handler, here for the
		/// network configuration call.
		/// </summary>
		static Delegate GetPrintNetworkConfigurationLabelHandler ()
		{
			if (cb_printNetworkConfigurationLabel == null)
				cb_printNetworkConfigurationLabel = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PrintNetworkConfigurationLabel);
			return cb_printNetworkConfigurationLabel;
		}

		static void n_PrintNetworkConfigurationLabel (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Sdk.Printer.Internal.ToolsUtilLinkOsHelper __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Internal.ToolsUtilLinkOsHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PrintNetworkConfigurationLabel ();
		}
#pragma warning restore 0169

		static IntPtr id_printNetworkConfigurationLabel;
		[global::Android.Runtime.RegisterAttribute ("printNetworkConfigurationLabel", "()V", "GetPrintNetworkConfigurationLabelHandler")]
		public virtual void PrintNetworkConfigurationLabel ()
		{
			if (id_printNetworkConfigurationLabel == IntPtr.Zero)
				id_printNetworkConfigurationLabel = JNIEnv.GetMethodID (class_ref, "printNetworkConfigurationLabel", "()V");
			// Same split between virtual and nonvirtual dispatch as PrintDirectoryLabel, so an
			// override that calls the base method doesn't recurse.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_printNetworkConfigurationLabel);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "printNetworkConfigurationLabel", "()V"));
		}

		static Delegate cb_setClock_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetClock_Ljava_lang_String_Handler ()
		{
			if (cb_setClock_Ljava_lang_String_ == null)
				cb_setClock_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetClock_Ljava_lang_String_);
			return cb_setClock_Ljava_lang_String_;
		}

		static void n_SetClock_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Printer.Internal.ToolsUtilLinkOsHelper __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Internal.ToolsUtilLinkOsHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the incoming Java string to a managed string without taking ownership of
			// the Java reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetClock (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setClock_Ljava_lang_String_;
		[global::Android.Runtime.RegisterAttribute ("setClock", "(Ljava/lang/String;)V", "GetSetClock_Ljava_lang_String_Handler")]
		public virtual unsafe void SetClock (string p0)
		{
			if (id_setClock_Ljava_lang_String_ == IntPtr.Zero)
				id_setClock_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setClock", "(Ljava/lang/String;)V");
			// NewString makes a local JNI reference that has to be released after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setClock_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setClock", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Runs even when the Java call throws, so the local reference from NewString isn't
				// leaked.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}

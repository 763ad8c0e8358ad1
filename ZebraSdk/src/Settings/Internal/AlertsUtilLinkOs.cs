/*
 * Wraps the Java class com/zebra/sdk/settings/internal/AlertsUtilLinkOs through JNI, so .NET code
 * can build it from a connection or a Link-OS printer, read and replace its list of printer
 * alerts, clear the alerts, and call a static setter that takes a list and a connection. Each
 * member looks up its JNI method ID on first use and keeps it in a static field. Instance calls
 * are virtual when the object's runtime type is exactly this class, and nonvirtual on
 * ThresholdClass for a managed subclass, so the Java base implementation runs instead of
 * dispatching back into the override. The n_ callbacks and their Get...Handler factories carry
 * calls the other way, from Java into managed overrides. Alert lists cross the boundary as
 * JavaList handles.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Zebra.Sdk.Settings.Internal {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='AlertsUtilLinkOs']"
	[global::Android.Runtime.Register ("com/zebra/sdk/settings/internal/AlertsUtilLinkOs", DoNotGenerateAcw=true)]
	public class AlertsUtilLinkOs : global::Java.Lang.Object {
		/// <summary>
		/// JNIEnv.FindClass fills this through ref on the first read of class_ref, and later reads
		/// reuse it.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/settings/internal/AlertsUtilLinkOs", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the Java.Lang.Object base which Java class this wrapper stands for; the members
		/// compare GetType() with ThresholdType to pick virtual or nonvirtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AlertsUtilLinkOs); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java instance that already exists; transfer says whether
		/// the wrapper takes over the given JNI reference.
		/// </summary>
		protected AlertsUtilLinkOs (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lcom_zebra_sdk_comm_Connection_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='AlertsUtilLinkOs']/constructor[@name='AlertsUtilLinkOs' and count(parameter)=1 and parameter[1][@type='com.zebra.sdk.comm.Connection']]"
		[Register (".ctor", "(Lcom/zebra/sdk/comm/Connection;)V", "")]
		public unsafe AlertsUtilLinkOs (global::Zebra.Sdk.Comm.IConnection p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Handle is already set when the runtime built this object around an existing Java
			// instance, so no new Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/zebra/sdk/comm/Connection;)V";
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// For a managed subclass the Java instance is created from the subclass's own Java
			// type by signature string, not from this class's cached constructor ID.
			if (GetType () != typeof (AlertsUtilLinkOs)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}

			// Looks the constructor ID up once and reuses it for every later construction of this
			// exact type.
			if (id_ctor_Lcom_zebra_sdk_comm_Connection_ == IntPtr.Zero)
				id_ctor_Lcom_zebra_sdk_comm_Connection_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/zebra/sdk/comm/Connection;)V");

			// StartCreateInstance allocates the Java object and FinishCreateInstance runs its
			// constructor; TransferLocalRef makes the wrapper own the returned local reference.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_zebra_sdk_comm_Connection_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_zebra_sdk_comm_Connection_, __args);
			// Keeps p0 reachable until the JNI call has finished with the handle copied into
			// __args.
			GC.KeepAlive (p0);
		}

		static IntPtr id_ctor_Lcom_zebra_sdk_printer_ZebraPrinterLinkOs_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='AlertsUtilLinkOs']/constructor[@name='AlertsUtilLinkOs' and count(parameter)=1 and parameter[1][@type='com.zebra.sdk.printer.ZebraPrinterLinkOs']]"
		[Register (".ctor", "(Lcom/zebra/sdk/printer/ZebraPrinterLinkOs;)V", "")]
		public unsafe AlertsUtilLinkOs (global::Zebra.Sdk.Printer.IZebraPrinterLinkOs p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same creation steps as the connection constructor, with the printer constructor
			// signature.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/zebra/sdk/printer/ZebraPrinterLinkOs;)V";
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () != typeof (AlertsUtilLinkOs)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}

			if (id_ctor_Lcom_zebra_sdk_printer_ZebraPrinterLinkOs_ == IntPtr.Zero)
				id_ctor_Lcom_zebra_sdk_printer_ZebraPrinterLinkOs_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/zebra/sdk/printer/ZebraPrinterLinkOs;)V");

			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_zebra_sdk_printer_ZebraPrinterLinkOs_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_zebra_sdk_printer_ZebraPrinterLinkOs_, __args);
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Built lazily on the first request and then reused; the Register attribute on Alerts
		/// names GetGetAlertsHandler as its factory.
		/// </summary>
		static Delegate cb_getAlerts;
#pragma warning disable 0169
		static Delegate GetGetAlertsHandler ()
		{
			if (cb_getAlerts == null)
				cb_getAlerts = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAlerts);
			return cb_getAlerts;
		}

		/// <summary>
		/// Entry point for Java calling getAlerts: finds the managed wrapper without taking
		/// ownership of native__this, reads Alerts (possibly an override), and returns a new local
		/// reference to a Java list.
		/// </summary>
		static IntPtr n_GetAlerts (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Sdk.Settings.Internal.AlertsUtilLinkOs __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Settings.Internal.AlertsUtilLinkOs> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<global::Zebra.Sdk.Printer.PrinterAlert>.ToLocalJniHandle (__this.Alerts);
		}

		static Delegate cb_setAlerts_Ljava_util_List_;
		static Delegate GetSetAlerts_Ljava_util_List_Handler ()
		{
			if (cb_setAlerts_Ljava_util_List_ == null)
				cb_setAlerts_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAlerts_Ljava_util_List_);
			return cb_setAlerts_Ljava_util_List_;
		}

		/// <summary>
		/// Entry point for Java calling setAlerts: wraps the incoming list handle without taking
		/// ownership and assigns it to Alerts.
		/// </summary>
		static void n_SetAlerts_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Settings.Internal.AlertsUtilLinkOs __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Settings.Internal.AlertsUtilLinkOs> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Zebra.Sdk.Printer.PrinterAlert> p0 = JavaList<global::Zebra.Sdk.Printer.PrinterAlert>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Alerts = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getAlerts;
		static IntPtr id_setAlerts_Ljava_util_List_;
		/// <summary>
		/// The getter wraps the list returned by getAlerts in a JavaList that owns the local
		/// reference; the setter converts the value into a Java list before calling setAlerts.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Zebra.Sdk.Printer.PrinterAlert> Alerts {
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='AlertsUtilLinkOs']/method[@name='getAlerts' and count(parameter)=0]"
		[Register ("getAlerts", "()Ljava/util/List;", "GetGetAlertsHandler")]
			get {
				if (id_getAlerts == IntPtr.Zero)
					id_getAlerts = JNIEnv.GetMethodID (class_ref, "getAlerts", "()Ljava/util/List;");
				// In the subclass branch the method ID is looked up on ThresholdClass on every
				// call instead of being cached.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<global::Zebra.Sdk.Printer.PrinterAlert>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getAlerts), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList<global::Zebra.Sdk.Printer.PrinterAlert>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAlerts", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='AlertsUtilLinkOs']/method[@name='setAlerts' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.zebra.sdk.printer.PrinterAlert&gt;']]"
		[Register ("setAlerts", "(Ljava/util/List;)V", "GetSetAlerts_Ljava_util_List_Handler")]
			set {
				if (id_setAlerts_Ljava_util_List_ == IntPtr.Zero)
					id_setAlerts_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setAlerts", "(Ljava/util/List;)V");
				// The local reference created here is deleted in the finally block, whether or not
				// the Java call throws.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Zebra.Sdk.Printer.PrinterAlert>.ToLocalJniHandle (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setAlerts_Ljava_util_List_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAlerts", "(Ljava/util/List;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
					GC.KeepAlive (value);
				}
			}
		}
		/// <summary>
		/// Built lazily and reused; named as the handler factory for removeAllAlerts.
		/// </summary>
		static Delegate cb_removeAllAlerts;
#pragma warning disable 0169
		static Delegate GetRemoveAllAlertsHandler ()
		{
			if (cb_removeAllAlerts == null)
				cb_removeAllAlerts = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveAllAlerts);
			return cb_removeAllAlerts;
		}

		/// <summary>
		/// Entry point for Java calling removeAllAlerts: forwards to the managed method, which may
		/// be an override.
		/// </summary>
		static void n_RemoveAllAlerts (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Sdk.Settings.Internal.AlertsUtilLinkOs __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Settings.Internal.AlertsUtilLinkOs> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemoveAllAlerts ();
		}
#pragma warning restore 0169

		static IntPtr id_removeAllAlerts;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='AlertsUtilLinkOs']/method[@name='removeAllAlerts' and count(parameter)=0]"
		[Register ("removeAllAlerts", "()V", "GetRemoveAllAlertsHandler")]
		public virtual void RemoveAllAlerts ()
		{
			// Takes no arguments and returns nothing; it uses the same virtual or nonvirtual
			// choice as Alerts.
			if (id_removeAllAlerts == IntPtr.Zero)
				id_removeAllAlerts = JNIEnv.GetMethodID (class_ref, "removeAllAlerts", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_removeAllAlerts);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeAllAlerts", "()V"));
		}

		static IntPtr id_setAlerts_Ljava_util_List_Lcom_zebra_sdk_comm_Connection_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='AlertsUtilLinkOs']/method[@name='setAlerts' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;com.zebra.sdk.printer.PrinterAlert&gt;'] and parameter[2][@type='com.zebra.sdk.comm.Connection']]"
		[Register ("setAlerts", "(Ljava/util/List;Lcom/zebra/sdk/comm/Connection;)V", "")]
		public static unsafe void SetAlerts (global::System.Collections.Generic.IList<global::Zebra.Sdk.Printer.PrinterAlert> p0, global::Zebra.Sdk.Comm.IConnection p1)
		{
			// A static Java method, so it uses a static method ID and CallStaticVoidMethod with no
			// instance and no dispatch choice; its Register entry names no handler.
			if (id_setAlerts_Ljava_util_List_Lcom_zebra_sdk_comm_Connection_ == IntPtr.Zero)
				id_setAlerts_Ljava_util_List_Lcom_zebra_sdk_comm_Connection_ = JNIEnv.GetStaticMethodID (class_ref, "setAlerts", "(Ljava/util/List;Lcom/zebra/sdk/comm/Connection;)V");
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Zebra.Sdk.Printer.PrinterAlert>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setAlerts_Ljava_util_List_Lcom_zebra_sdk_comm_Connection_, __args);
			} finally {
				// Frees the list's local reference and keeps both arguments alive until the static
				// call has returned.
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

	}
}

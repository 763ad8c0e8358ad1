/*
 * Wraps the Java class com/zebra/sdk/printer/internal/LinkOsPrinterCreatorSgdOrJson so .NET code
 * can build it from a LinkOsInformation, a PrinterLanguage, or both. It also exposes the class's
 * two create overloads, which turn a connection or an existing printer into an
 * IZebraPrinterLinkOs. Each constructor and method resolves the Java class through class_ref and
 * stores JNI method IDs in static fields on first use, so later calls skip the lookup. Calls from
 * .NET go out through JNIEnv. Calls from Java into a .NET subclass come back through the static n_
 * callbacks, whose handler getters the Register attributes name.
 */
using System;
using Android.Runtime;
 
namespace Zebra.Sdk.Printer.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='LinkOsPrinterCreatorSgdOrJson']"
	[global::Android.Runtime.Register("com/zebra/sdk/printer/internal/LinkOsPrinterCreatorSgdOrJson", DoNotGenerateAcw=true)]
	public class LinkOsPrinterCreatorSgdOrJson : global::Java.Lang.Object {

		/// <summary>
		/// Cache slot passed by ref to JNIEnv.FindClass, which fills it on the first lookup so
		/// later class_ref reads reuse the same class handle.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/internal/LinkOsPrinterCreatorSgdOrJson", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let the method wrappers tell whether the runtime type
		/// is exactly this wrapper. If it is not, they call the Java implementation non-virtually
		/// so a .NET override is not re-entered.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LinkOsPrinterCreatorSgdOrJson); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes over the given reference.
		/// </summary>
		protected LinkOsPrinterCreatorSgdOrJson (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Zero until the first direct construction looks up the one-argument &lt;init&gt;; after
		/// that the cached ID is reused.
		/// </summary>
		static IntPtr id_ctor_Lcom_zebra_sdk_printer_LinkOsInformation_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='LinkOsPrinterCreatorSgdOrJson']/constructor[@name='LinkOsPrinterCreatorSgdOrJson' and count(parameter)=1 and parameter[1][@type='com.zebra.sdk.printer.LinkOsInformation']]"
		[Register (".ctor", "(Lcom/zebra/sdk/printer/LinkOsInformation;)V", "")]
		protected unsafe LinkOsPrinterCreatorSgdOrJson (global::Zebra.Sdk.Printer.LinkOsInformation p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when this wrapper is being built around an existing Java
			// instance, and a second Java object must not be created then.
			if (Handle != IntPtr.Zero)
				return;

			// Holds the single JNI argument on the stack for the duration of the constructor;
			// JValue carries the Java reference of p0.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A .NET subclass needs its own Java peer type, so creation goes by the runtime type
			// and a signature string instead of this class's cached constructor ID.
			if (GetType () != typeof (LinkOsPrinterCreatorSgdOrJson)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/zebra/sdk/printer/LinkOsInformation;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Start and Finish are paired. Finish completes construction of the object whose
				// handle Start returned, so SetHandle has to sit between them.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/zebra/sdk/printer/LinkOsInformation;)V", __args);
				return;
			}

			if (id_ctor_Lcom_zebra_sdk_printer_LinkOsInformation_ == IntPtr.Zero)
				id_ctor_Lcom_zebra_sdk_printer_LinkOsInformation_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/zebra/sdk/printer/LinkOsInformation;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_zebra_sdk_printer_LinkOsInformation_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_zebra_sdk_printer_LinkOsInformation_, __args);
			// Keeps p0's wrapper, and with it its Java reference, from being collected before the
			// JNI calls that read it have returned.
			GC.KeepAlive (p0);
		}

		static IntPtr id_ctor_Lcom_zebra_sdk_printer_LinkOsInformation_Lcom_zebra_sdk_printer_PrinterLanguage_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='LinkOsPrinterCreatorSgdOrJson']/constructor[@name='LinkOsPrinterCreatorSgdOrJson' and count(parameter)=2 and parameter[1][@type='com.zebra.sdk.printer.LinkOsInformation'] and parameter[2][@type='com.zebra.sdk.printer.PrinterLanguage']]"
		[Register (".ctor", "(Lcom/zebra/sdk/printer/LinkOsInformation;Lcom/zebra/sdk/printer/PrinterLanguage;)V", "")]
		protected unsafe LinkOsPrinterCreatorSgdOrJson (global::Zebra.Sdk.Printer.LinkOsInformation p0, global::Zebra.Sdk.Printer.PrinterLanguage p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Same subclass branch as the one-argument constructor, using the two-argument
			// signature.
			if (GetType () != typeof (LinkOsPrinterCreatorSgdOrJson)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/zebra/sdk/printer/LinkOsInformation;Lcom/zebra/sdk/printer/PrinterLanguage;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/zebra/sdk/printer/LinkOsInformation;Lcom/zebra/sdk/printer/PrinterLanguage;)V", __args);
				return;
			}

			if (id_ctor_Lcom_zebra_sdk_printer_LinkOsInformation_Lcom_zebra_sdk_printer_PrinterLanguage_ == IntPtr.Zero)
				id_ctor_Lcom_zebra_sdk_printer_LinkOsInformation_Lcom_zebra_sdk_printer_PrinterLanguage_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/zebra/sdk/printer/LinkOsInformation;Lcom/zebra/sdk/printer/PrinterLanguage;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_zebra_sdk_printer_LinkOsInformation_Lcom_zebra_sdk_printer_PrinterLanguage_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_zebra_sdk_printer_LinkOsInformation_Lcom_zebra_sdk_printer_PrinterLanguage_, __args);
			GC.KeepAlive (p0);
			// Both arguments need keeping alive because both were passed by handle in __args.
			GC.KeepAlive (p1);
		}

		/// <summary>
		/// Separate cache for the PrinterLanguage-only constructor; each signature has its own
		/// method ID.
		/// </summary>
		static IntPtr id_ctor_Lcom_zebra_sdk_printer_PrinterLanguage_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='LinkOsPrinterCreatorSgdOrJson']/constructor[@name='LinkOsPrinterCreatorSgdOrJson' and count(parameter)=1 and parameter[1][@type='com.zebra.sdk.printer.PrinterLanguage']]"
		[Register (".ctor", "(Lcom/zebra/sdk/printer/PrinterLanguage;)V", "")]
		protected unsafe LinkOsPrinterCreatorSgdOrJson (global::Zebra.Sdk.Printer.PrinterLanguage p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skip creation when wrapping an existing Java instance.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () != typeof (LinkOsPrinterCreatorSgdOrJson)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/zebra/sdk/printer/PrinterLanguage;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/zebra/sdk/printer/PrinterLanguage;)V", __args);
				return;
			}

			if (id_ctor_Lcom_zebra_sdk_printer_PrinterLanguage_ == IntPtr.Zero)
				id_ctor_Lcom_zebra_sdk_printer_PrinterLanguage_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/zebra/sdk/printer/PrinterLanguage;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_zebra_sdk_printer_PrinterLanguage_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_zebra_sdk_printer_PrinterLanguage_, __args);
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Delegate for Java-to-.NET dispatch of create(Connection). It is built on the first
		/// request and held in a static field so it stays reachable while Java may call it.
		/// </summary>
		static Delegate cb_create_Lcom_zebra_sdk_comm_Connection_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime calls this getter, named in the Register attribute on Create(IConnection),
		/// when it binds native methods for a .NET subclass.
		/// </summary>
		static Delegate GetCreate_Lcom_zebra_sdk_comm_Connection_Handler ()
		{
			if (cb_create_Lcom_zebra_sdk_comm_Connection_ == null)
				cb_create_Lcom_zebra_sdk_comm_Connection_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Create_Lcom_zebra_sdk_comm_Connection_);
			return cb_create_Lcom_zebra_sdk_comm_Connection_;
		}

		/// <summary>
		/// Entry point when Java calls create on an object whose .NET type overrides it. The
		/// instance and argument handles are wrapped with DoNotTransfer because Java still owns
		/// them.
		/// </summary>
		static IntPtr n_Create_Lcom_zebra_sdk_comm_Connection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Printer.Internal.LinkOsPrinterCreatorSgdOrJson __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Internal.LinkOsPrinterCreatorSgdOrJson> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Zebra.Sdk.Comm.IConnection p0 = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.IConnection> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The result goes back to Java as a new local reference made from the .NET wrapper.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Create (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Resolved from class_ref, so the ID is bound to this class's create(Connection).
		/// </summary>
		static IntPtr id_create_Lcom_zebra_sdk_comm_Connection_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='LinkOsPrinterCreatorSgdOrJson']/method[@name='create' and count(parameter)=1 and parameter[1][@type='com.zebra.sdk.comm.Connection']]"
		[Register ("create", "(Lcom/zebra/sdk/comm/Connection;)Lcom/zebra/sdk/printer/ZebraPrinterLinkOs;", "GetCreate_Lcom_zebra_sdk_comm_Connection_Handler")]
		public unsafe virtual global::Zebra.Sdk.Printer.IZebraPrinterLinkOs Create (global::Zebra.Sdk.Comm.IConnection p0)
		{
			if (id_create_Lcom_zebra_sdk_comm_Connection_ == IntPtr.Zero)
				id_create_Lcom_zebra_sdk_comm_Connection_ = JNIEnv.GetMethodID (class_ref, "create", "(Lcom/zebra/sdk/comm/Connection;)Lcom/zebra/sdk/printer/ZebraPrinterLinkOs;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Zebra.Sdk.Printer.IZebraPrinterLinkOs __ret;
			// For the exact type this is an ordinary virtual call through the cached ID. For a
			// subclass, a non-virtual call on ThresholdClass runs the Java implementation, so a
			// .NET override that calls base.Create does not loop back into itself.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.IZebraPrinterLinkOs> (JNIEnv.CallObjectMethod  (Handle, id_create_Lcom_zebra_sdk_comm_Connection_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.IZebraPrinterLinkOs> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "create", "(Lcom/zebra/sdk/comm/Connection;)Lcom/zebra/sdk/printer/ZebraPrinterLinkOs;"), __args), JniHandleOwnership.TransferLocalRef);
			// The returned local reference is taken over by the wrapper through TransferLocalRef;
			// KeepAlive holds p0 until the call has finished.
			GC.KeepAlive (p0);
			return __ret;
		}

		/// <summary>
		/// Same lazily built callback as the Connection overload, here for the ZebraPrinter
		/// argument.
		/// </summary>
		static Delegate cb_create_Lcom_zebra_sdk_printer_ZebraPrinter_;
#pragma warning disable 0169
		static Delegate GetCreate_Lcom_zebra_sdk_printer_ZebraPrinter_Handler ()
		{
			if (cb_create_Lcom_zebra_sdk_printer_ZebraPrinter_ == null)
				cb_create_Lcom_zebra_sdk_printer_ZebraPrinter_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Create_Lcom_zebra_sdk_printer_ZebraPrinter_);
			return cb_create_Lcom_zebra_sdk_printer_ZebraPrinter_;
		}

		/// <summary>
		/// Wraps the incoming printer without owning it and hands Java a fresh local reference to
		/// the result.
		/// </summary>
		static IntPtr n_Create_Lcom_zebra_sdk_printer_ZebraPrinter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Printer.Internal.LinkOsPrinterCreatorSgdOrJson __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Internal.LinkOsPrinterCreatorSgdOrJson> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Zebra.Sdk.Printer.IZebraPrinter p0 = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.IZebraPrinter> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Create (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for create(ZebraPrinter); the signature differs from the Connection overload, so
		/// it needs its own ID.
		/// </summary>
		static IntPtr id_create_Lcom_zebra_sdk_printer_ZebraPrinter_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='LinkOsPrinterCreatorSgdOrJson']/method[@name='create' and count(parameter)=1 and parameter[1][@type='com.zebra.sdk.printer.ZebraPrinter']]"
		[Register ("create", "(Lcom/zebra/sdk/printer/ZebraPrinter;)Lcom/zebra/sdk/printer/ZebraPrinterLinkOs;", "GetCreate_Lcom_zebra_sdk_printer_ZebraPrinter_Handler")]
		public unsafe virtual global::Zebra.Sdk.Printer.IZebraPrinterLinkOs Create (global::Zebra.Sdk.Printer.IZebraPrinter p0)
		{
			if (id_create_Lcom_zebra_sdk_printer_ZebraPrinter_ == IntPtr.Zero)
				id_create_Lcom_zebra_sdk_printer_ZebraPrinter_ = JNIEnv.GetMethodID (class_ref, "create", "(Lcom/zebra/sdk/printer/ZebraPrinter;)Lcom/zebra/sdk/printer/ZebraPrinterLinkOs;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Zebra.Sdk.Printer.IZebraPrinterLinkOs __ret;
			// Same virtual or non-virtual choice as the Connection overload, for the same reason.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.IZebraPrinterLinkOs> (JNIEnv.CallObjectMethod  (Handle, id_create_Lcom_zebra_sdk_printer_ZebraPrinter_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.IZebraPrinterLinkOs> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "create", "(Lcom/zebra/sdk/printer/ZebraPrinter;)Lcom/zebra/sdk/printer/ZebraPrinterLinkOs;"), __args), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			return __ret;
		}

	}
}

/*
 * Binds a Java printer operation that extends PrinterOperationBase with a protected
 * linkOsInformation field and two overridable members, IsLinkOs2_5_OrHigher and
 * SelectProperChannel. It uses the same mechanism as its base. IDs are looked up lazily through
 * this class's own class_ref and cached in static fields. Managed calls go to Java through JNIEnv,
 * and the n_ callbacks let Java reach managed overrides. The three-argument constructor hands the
 * connection, language and Link-OS information to the Java constructor.
 * PrinterOperationCaresAboutLinkOsVersionInvoker supplies Execute for Java instances that have no
 * managed subclass.
 */
using System;
using Android.Runtime;

namespace Zebra.Sdk.Printer.Operations.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer.operations.internal']/class[@name='PrinterOperationCaresAboutLinkOsVersion']"
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/operations/internal/PrinterOperationCaresAboutLinkOsVersion", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public abstract class PrinterOperationCaresAboutLinkOsVersion : global::Zebra.Sdk.Printer.Operations.Internal.PrinterOperationBase {

		// Cached field ID for linkOsInformation. It is resolved against this class's class_ref,
		// not the base one, and both accessors share it.
		static IntPtr linkOsInformation_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer.operations.internal']/class[@name='PrinterOperationCaresAboutLinkOsVersion']/field[@name='linkOsInformation']"
		[global::Android.Runtime.Register ("linkOsInformation")]
		protected global::Zebra.Sdk.Printer.LinkOsInformation LinkOsInformation {
			get {
				// The lookup is done once, and the ID is then reused by the getter and the setter.
				if (linkOsInformation_jfieldId == IntPtr.Zero)
					linkOsInformation_jfieldId = JNIEnv.GetFieldID (class_ref, "linkOsInformation", "Lcom/zebra/sdk/printer/LinkOsInformation;");
				// The new local reference from GetObjectField is owned by the returned wrapper
				// (TransferLocalRef).
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.LinkOsInformation> (JNIEnv.GetObjectField (Handle, linkOsInformation_jfieldId), JniHandleOwnership.TransferLocalRef);
			} set {
				if (linkOsInformation_jfieldId == IntPtr.Zero)
					linkOsInformation_jfieldId = JNIEnv.GetFieldID (class_ref, "linkOsInformation", "Lcom/zebra/sdk/printer/LinkOsInformation;");
				// A temporary local reference for the managed value. The finally block releases it
				// whether or not SetField succeeds.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, linkOsInformation_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// This class's own class handle. 'new' hides PrinterOperationBase's member, so the two
		// classes do not share a cached reference.
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// The handle is filled on the first call and returned from then on.
				return JNIEnv.FindClass ("com/zebra/sdk/printer/operations/internal/PrinterOperationCaresAboutLinkOsVersion", ref java_class_handle);
			}
		}

		// Pointing ThresholdClass at this class makes non-virtual calls here target this class's
		// Java implementation.
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PrinterOperationCaresAboutLinkOsVersion); }
		}

		// Wraps an existing Java object; transfer states who owns javaReference.
		protected PrinterOperationCaresAboutLinkOsVersion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lcom_zebra_sdk_comm_Connection_Lcom_zebra_sdk_printer_PrinterLanguage_Lcom_zebra_sdk_printer_LinkOsInformation_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.printer.operations.internal']/class[@name='PrinterOperationCaresAboutLinkOsVersion']/constructor[@name='PrinterOperationCaresAboutLinkOsVersion' and count(parameter)=3 and parameter[1][@type='com.zebra.sdk.comm.Connection'] and parameter[2][@type='com.zebra.sdk.printer.PrinterLanguage'] and parameter[3][@type='com.zebra.sdk.printer.LinkOsInformation']]"
		[Register (".ctor", "(Lcom/zebra/sdk/comm/Connection;Lcom/zebra/sdk/printer/PrinterLanguage;Lcom/zebra/sdk/printer/LinkOsInformation;)V", "")]
		public unsafe PrinterOperationCaresAboutLinkOsVersion (global::Zebra.Sdk.Comm.IConnection p0, global::Zebra.Sdk.Printer.PrinterLanguage p1, global::Zebra.Sdk.Printer.LinkOsInformation p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The Java peer already exists, so this returns without creating another Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Three arguments: connection, printer language and Link-OS information, in the order
			// the constructor signature below lists them.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// A managed subclass needs its own Java counterpart built, so construction is done by
			// type. SetHandle must sit between StartCreateInstance and FinishCreateInstance.
			if (GetType () != typeof (PrinterOperationCaresAboutLinkOsVersion)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/zebra/sdk/comm/Connection;Lcom/zebra/sdk/printer/PrinterLanguage;Lcom/zebra/sdk/printer/LinkOsInformation;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/zebra/sdk/comm/Connection;Lcom/zebra/sdk/printer/PrinterLanguage;Lcom/zebra/sdk/printer/LinkOsInformation;)V", __args);
				return;
			}

			// Exact-type path: the constructor ID is cached once and reused by later instances.
			if (id_ctor_Lcom_zebra_sdk_comm_Connection_Lcom_zebra_sdk_printer_PrinterLanguage_Lcom_zebra_sdk_printer_LinkOsInformation_ == IntPtr.Zero)
				id_ctor_Lcom_zebra_sdk_comm_Connection_Lcom_zebra_sdk_printer_PrinterLanguage_Lcom_zebra_sdk_printer_LinkOsInformation_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/zebra/sdk/comm/Connection;Lcom/zebra/sdk/printer/PrinterLanguage;Lcom/zebra/sdk/printer/LinkOsInformation;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_zebra_sdk_comm_Connection_Lcom_zebra_sdk_printer_PrinterLanguage_Lcom_zebra_sdk_printer_LinkOsInformation_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_zebra_sdk_comm_Connection_Lcom_zebra_sdk_printer_PrinterLanguage_Lcom_zebra_sdk_printer_LinkOsInformation_, __args);
		}

		// Cached delegate for the isLinkOs2_5_OrHigher callback from Java.
		static Delegate cb_isLinkOs2_5_OrHigher;
#pragma warning disable 0169
		// Referenced by name in the property's Register attribute. It creates the delegate on the
		// first request and returns the cached one after that.
		static Delegate GetIsLinkOs2_5_OrHigherHandler ()
		{
			if (cb_isLinkOs2_5_OrHigher == null)
				cb_isLinkOs2_5_OrHigher = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsLinkOs2_5_OrHigher);
			return cb_isLinkOs2_5_OrHigher;
		}

		// Java calls this when it reads the value. It maps native__this to its managed wrapper
		// without owning it, then returns the possibly overridden property.
		static bool n_IsLinkOs2_5_OrHigher (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Sdk.Printer.Operations.Internal.PrinterOperationCaresAboutLinkOsVersion __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Operations.Internal.PrinterOperationCaresAboutLinkOsVersion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsLinkOs2_5_OrHigher;
		}
#pragma warning restore 0169

		// Cached method ID for the exact-type call path.
		static IntPtr id_isLinkOs2_5_OrHigher;
		protected virtual unsafe bool IsLinkOs2_5_OrHigher {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.operations.internal']/class[@name='PrinterOperationCaresAboutLinkOsVersion']/method[@name='isLinkOs2_5_OrHigher' and count(parameter)=0]"
			[Register ("isLinkOs2_5_OrHigher", "()Z", "GetIsLinkOs2_5_OrHigherHandler")]
			get {
				if (id_isLinkOs2_5_OrHigher == IntPtr.Zero)
					id_isLinkOs2_5_OrHigher = JNIEnv.GetMethodID (class_ref, "isLinkOs2_5_OrHigher", "()Z");
				// For the exact type the call is virtual. For a managed subclass it is
				// non-virtual, so that calling the base member does not dispatch back into the
				// managed override. The ID in the non-virtual branch is looked up on each call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isLinkOs2_5_OrHigher);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isLinkOs2_5_OrHigher", "()Z"));
			}
		}

		// Cached delegate for the selectProperChannel callback.
		static Delegate cb_selectProperChannel;
#pragma warning disable 0169
		static Delegate GetSelectProperChannelHandler ()
		{
			if (cb_selectProperChannel == null)
				cb_selectProperChannel = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SelectProperChannel);
			return cb_selectProperChannel;
		}

		// Java-to-managed entry point that runs the possibly overridden SelectProperChannel on the
		// resolved wrapper.
		static void n_SelectProperChannel (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Sdk.Printer.Operations.Internal.PrinterOperationCaresAboutLinkOsVersion __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Operations.Internal.PrinterOperationCaresAboutLinkOsVersion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SelectProperChannel ();
		}
#pragma warning restore 0169

		static IntPtr id_selectProperChannel;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.operations.internal']/class[@name='PrinterOperationCaresAboutLinkOsVersion']/method[@name='selectProperChannel' and count(parameter)=0]"
		[Register ("selectProperChannel", "()V", "GetSelectProperChannelHandler")]
		protected virtual unsafe void SelectProperChannel ()
		{
			// The method ID is fetched once and kept for later calls on the exact type.
			if (id_selectProperChannel == IntPtr.Zero)
				id_selectProperChannel = JNIEnv.GetMethodID (class_ref, "selectProperChannel", "()V");
			// The same threshold rule as IsLinkOs2_5_OrHigher picks the virtual or non-virtual
			// call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_selectProperChannel);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "selectProperChannel", "()V"));
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer.operations.internal']/class[@name='PrinterOperationCaresAboutLinkOsVersion']"
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/operations/internal/PrinterOperationCaresAboutLinkOsVersion", DoNotGenerateAcw=true)]
	internal class PrinterOperationCaresAboutLinkOsVersionInvoker : global::Zebra.Sdk.Printer.Operations.Internal.PrinterOperationCaresAboutLinkOsVersion {

		/// <summary>
		/// Wraps Java instances of this abstract class that have no managed subclass.
		/// </summary>
		public PrinterOperationCaresAboutLinkOsVersionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// With the invoker type as ThresholdType, inherited members such as SelectProperChannel
		/// take the virtual-call branch for invoker instances.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (PrinterOperationCaresAboutLinkOsVersionInvoker); }
		}

		static IntPtr id_execute;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.operations.internal']/class[@name='PrinterOperationCaresAboutLinkOsVersion']/method[@name='execute' and count(parameter)=0]"
		[Register ("execute", "()Ljava/lang/Object;", "GetExecuteHandler")]
		public override unsafe global::Java.Lang.Object Execute ()
		{
			// The ID is resolved on this class's class_ref and cached in the invoker's own static
			// field.
			if (id_execute == IntPtr.Zero)
				id_execute = JNIEnv.GetMethodID (PrinterOperationCaresAboutLinkOsVersion.class_ref, "execute", "()Ljava/lang/Object;");
			// A virtual call, so the Java object's concrete execute runs, and its local reference
			// result is owned by the new wrapper.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_execute), JniHandleOwnership.TransferLocalRef);
		}

	}

}

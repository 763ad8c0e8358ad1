/*
 * Lets C# code read and write the protected connection and printerLanguage fields of a Java
 * printer-operation base class, construct instances of it, and call or override its members.
 * Field, method and constructor IDs are looked up through class_ref on first use and kept in
 * static fields, so every instance shares them. Calls go both ways. Managed members call into Java
 * through JNIEnv, and the n_ callbacks, returned by the Get...Handler methods named in each
 * Register attribute, let Java reach managed overrides. Execute is abstract, and
 * PrinterOperationBaseInvoker implements it for Java objects that have no managed subclass.
 */
using System;
using Android.Runtime;

namespace Zebra.Sdk.Printer.Operations.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer.operations.internal']/class[@name='PrinterOperationBase']"
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/operations/internal/PrinterOperationBase", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public abstract class PrinterOperationBase : global::Java.Lang.Object, global::Zebra.Sdk.Printer.Operations.IPrinterOperation, global::Java.IO.ISerializable {

		// Cached JNI field ID for the Java connection field. It stays zero until the first get or
		// set of Connection, and both accessors then share it.
		static IntPtr connection_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer.operations.internal']/class[@name='PrinterOperationBase']/field[@name='connection']"
		[global::Android.Runtime.Register ("connection")]
		protected global::Zebra.Sdk.Comm.IConnection Connection {
			get {
				// The ID does not change for a loaded class, so it is fetched once and reused on
				// every later access.
				if (connection_jfieldId == IntPtr.Zero)
					connection_jfieldId = JNIEnv.GetFieldID (class_ref, "connection", "Lcom/zebra/sdk/comm/Connection;");
				// GetObjectField returns a new local reference, and TransferLocalRef gives it to
				// the returned wrapper, so this getter does not delete it itself.
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.IConnection> (JNIEnv.GetObjectField (Handle, connection_jfieldId), JniHandleOwnership.TransferLocalRef);
			} set {
				if (connection_jfieldId == IntPtr.Zero)
					connection_jfieldId = JNIEnv.GetFieldID (class_ref, "connection", "Lcom/zebra/sdk/comm/Connection;");
				// The managed value becomes a temporary local reference only for SetField. The
				// finally block deletes it even if SetField throws, so repeated sets do not pile
				// up local references.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, connection_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Cached field ID for printerLanguage, filled lazily in the same way as
		// connection_jfieldId and shared by both accessors.
		static IntPtr printerLanguage_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer.operations.internal']/class[@name='PrinterOperationBase']/field[@name='printerLanguage']"
		[global::Android.Runtime.Register ("printerLanguage")]
		protected global::Zebra.Sdk.Printer.PrinterLanguage PrinterLanguage {
			get {
				if (printerLanguage_jfieldId == IntPtr.Zero)
					printerLanguage_jfieldId = JNIEnv.GetFieldID (class_ref, "printerLanguage", "Lcom/zebra/sdk/printer/PrinterLanguage;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.PrinterLanguage> (JNIEnv.GetObjectField (Handle, printerLanguage_jfieldId), JniHandleOwnership.TransferLocalRef);
			} set {
				if (printerLanguage_jfieldId == IntPtr.Zero)
					printerLanguage_jfieldId = JNIEnv.GetFieldID (class_ref, "printerLanguage", "Lcom/zebra/sdk/printer/PrinterLanguage;");
				// A temporary local reference that lives only until the finally block below.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, printerLanguage_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Class reference filled by JNIEnv.FindClass on first use. The 'new' modifier hides the
		// inherited member, so each bound class keeps its own handle.
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// java_class_handle is passed by ref, so the lookup runs once and later calls
				// return the stored handle.
				return JNIEnv.FindClass ("com/zebra/sdk/printer/operations/internal/PrinterOperationBase", ref java_class_handle);
			}
		}

		// ThresholdClass and ThresholdType set the dispatch boundary. Members below compare
		// GetType() with ThresholdType to choose between a virtual Java call and a non-virtual
		// call into this Java class.
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PrinterOperationBase); }
		}

		// Wraps an existing Java object; transfer states whether this wrapper takes ownership of
		// javaReference.
		protected PrinterOperationBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lcom_zebra_sdk_comm_Connection_Lcom_zebra_sdk_printer_PrinterLanguage_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.printer.operations.internal']/class[@name='PrinterOperationBase']/constructor[@name='PrinterOperationBase' and count(parameter)=2 and parameter[1][@type='com.zebra.sdk.comm.Connection'] and parameter[2][@type='com.zebra.sdk.printer.PrinterLanguage']]"
		[Register (".ctor", "(Lcom/zebra/sdk/comm/Connection;Lcom/zebra/sdk/printer/PrinterLanguage;)V", "")]
		public unsafe PrinterOperationBase (global::Zebra.Sdk.Comm.IConnection p0, global::Zebra.Sdk.Printer.PrinterLanguage p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer already exists, for example when Java itself is
			// creating the object, so a second Java instance must not be made.
			if (Handle != IntPtr.Zero)
				return;

			// Both arguments are packed into a stack-allocated JValue array that lives only for
			// this constructor call.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// For a managed subclass, the Java object is created from the subclass type so that
			// class's Java counterpart is constructed. StartCreateInstance, SetHandle and
			// FinishCreateInstance must run in this order so the new object is bound to this
			// wrapper before construction finishes.
			if (GetType () != typeof (PrinterOperationBase)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/zebra/sdk/comm/Connection;Lcom/zebra/sdk/printer/PrinterLanguage;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/zebra/sdk/comm/Connection;Lcom/zebra/sdk/printer/PrinterLanguage;)V", __args);
				return;
			}

			// Reached only when the exact type is PrinterOperationBase. The constructor ID is
			// cached like the field IDs.
			if (id_ctor_Lcom_zebra_sdk_comm_Connection_Lcom_zebra_sdk_printer_PrinterLanguage_ == IntPtr.Zero)
				id_ctor_Lcom_zebra_sdk_comm_Connection_Lcom_zebra_sdk_printer_PrinterLanguage_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/zebra/sdk/comm/Connection;Lcom/zebra/sdk/printer/PrinterLanguage;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_zebra_sdk_comm_Connection_Lcom_zebra_sdk_printer_PrinterLanguage_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_zebra_sdk_comm_Connection_Lcom_zebra_sdk_printer_PrinterLanguage_, __args);
		}

		// Cached callback delegate for isPrintingChannelInLineMode, created once by the handler
		// method below.
		static Delegate cb_isPrintingChannelInLineMode;
#pragma warning disable 0169
		// Named in the property's Register attribute, this supplies the delegate Java uses to
		// reach a managed override, creating it on the first request.
		static Delegate GetIsPrintingChannelInLineModeHandler ()
		{
			if (cb_isPrintingChannelInLineMode == null)
				cb_isPrintingChannelInLineMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsPrintingChannelInLineMode);
			return cb_isPrintingChannelInLineMode;
		}

		// Entry point from Java. It finds the managed wrapper for native__this without taking
		// ownership of the reference (DoNotTransfer), then reads the possibly overridden property.
		static bool n_IsPrintingChannelInLineMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Sdk.Printer.Operations.Internal.PrinterOperationBase __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Operations.Internal.PrinterOperationBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsPrintingChannelInLineMode;
		}
#pragma warning restore 0169

		static IntPtr id_isPrintingChannelInLineMode;
		protected virtual unsafe bool IsPrintingChannelInLineMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.operations.internal']/class[@name='PrinterOperationBase']/method[@name='isPrintingChannelInLineMode' and count(parameter)=0]"
			[Register ("isPrintingChannelInLineMode", "()Z", "GetIsPrintingChannelInLineModeHandler")]
			get {
				if (id_isPrintingChannelInLineMode == IntPtr.Zero)
					id_isPrintingChannelInLineMode = JNIEnv.GetMethodID (class_ref, "isPrintingChannelInLineMode", "()Z");
				// If the runtime type equals ThresholdType, a plain virtual Java call is made.
				// Otherwise a managed subclass is asking for the base behaviour, so this class's
				// Java method is called non-virtually, because a virtual call would dispatch back
				// into the managed override and recurse. In this branch the method ID is looked up
				// on every call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isPrintingChannelInLineMode);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isPrintingChannelInLineMode", "()Z"));
			}
		}

		// Cached callback delegate for selectStatusChannelIfOpen, built on the first request.
		static Delegate cb_selectStatusChannelIfOpen;
#pragma warning disable 0169
		static Delegate GetSelectStatusChannelIfOpenHandler ()
		{
			if (cb_selectStatusChannelIfOpen == null)
				cb_selectStatusChannelIfOpen = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SelectStatusChannelIfOpen);
			return cb_selectStatusChannelIfOpen;
		}

		// Called from Java; it resolves the managed wrapper without owning the reference, then
		// runs the possibly overridden method.
		static void n_SelectStatusChannelIfOpen (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Sdk.Printer.Operations.Internal.PrinterOperationBase __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Operations.Internal.PrinterOperationBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SelectStatusChannelIfOpen ();
		}
#pragma warning restore 0169

		static IntPtr id_selectStatusChannelIfOpen;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.operations.internal']/class[@name='PrinterOperationBase']/method[@name='selectStatusChannelIfOpen' and count(parameter)=0]"
		[Register ("selectStatusChannelIfOpen", "()V", "GetSelectStatusChannelIfOpenHandler")]
		protected virtual unsafe void SelectStatusChannelIfOpen ()
		{
			if (id_selectStatusChannelIfOpen == IntPtr.Zero)
				id_selectStatusChannelIfOpen = JNIEnv.GetMethodID (class_ref, "selectStatusChannelIfOpen", "()V");
			// Uses the same threshold rule as IsPrintingChannelInLineMode: a virtual call for the
			// exact type, and a non-virtual call for managed subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_selectStatusChannelIfOpen);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "selectStatusChannelIfOpen", "()V"));
		}

		// Cached delegate through which Java reaches a managed Execute override.
		static Delegate cb_execute;
#pragma warning disable 0169
		static Delegate GetExecuteHandler ()
		{
			if (cb_execute == null)
				cb_execute = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Execute);
			return cb_execute;
		}

		// Runs the managed Execute and returns its result to Java as a new local reference.
		static IntPtr n_Execute (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Sdk.Printer.Operations.Internal.PrinterOperationBase __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Operations.Internal.PrinterOperationBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Execute ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.operations.internal']/class[@name='PrinterOperationBase']/method[@name='execute' and count(parameter)=0]"
		[Register ("execute", "()Ljava/lang/Object;", "GetExecuteHandler")]
		public abstract global::Java.Lang.Object Execute ();

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer.operations.internal']/class[@name='PrinterOperationBase']"
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/operations/internal/PrinterOperationBase", DoNotGenerateAcw=true)]
	internal class PrinterOperationBaseInvoker : global::Zebra.Sdk.Printer.Operations.Internal.PrinterOperationBase {

		/// <summary>
		/// Wraps a Java object whose concrete class has no managed subclass, so the abstract
		/// Execute can still be called on it.
		/// </summary>
		public PrinterOperationBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Returning the invoker's own type makes GetType() == ThresholdType true for invoker
		/// instances, so inherited members use plain virtual Java calls.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (PrinterOperationBaseInvoker); }
		}

		static IntPtr id_execute;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.operations.internal']/class[@name='PrinterOperationBase']/method[@name='execute' and count(parameter)=0]"
		[Register ("execute", "()Ljava/lang/Object;", "GetExecuteHandler")]
		public override unsafe global::Java.Lang.Object Execute ()
		{
			// The method ID is looked up on the base Java class, and CallObjectMethod dispatches
			// virtually, so the Java object's own execute implementation runs.
			if (id_execute == IntPtr.Zero)
				id_execute = JNIEnv.GetMethodID (PrinterOperationBase.class_ref, "execute", "()Ljava/lang/Object;");
			// The returned local reference is handed over to the wrapper that GetObject creates.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_execute), JniHandleOwnership.TransferLocalRef);
		}

	}

}

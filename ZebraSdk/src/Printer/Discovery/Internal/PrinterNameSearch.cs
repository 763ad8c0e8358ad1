/*
 * Wraps the Java class PrinterNameSearch, a subclass of BroadcastA, so that .NET code can create
 * it and Java can call back into its overridable SetSocketOptions. Both constructors convert the
 * handler and the name list to JNI values, create the Java object and bind it to this wrapper.
 * When a managed subclass is constructed, the object is created by the subclass's type instead.
 * SetSocketOptions works in both directions: Java calls arrive through n_SetSocketOptions...,
 * which the runtime finds through the handler method named in its Register attribute, and managed
 * calls go out to Java. The class handle, method IDs and the callback delegate are cached in
 * static fields on first use.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using _Jpp = Java.Interop.JniPeerMembers;
using _Jt = Java.Interop.TypeManager;
using _Ral = Android.Runtime.JNINativeWrapper;
using Java.Interop;
using Android.OS;

namespace Zebra.Sdk.Printer.Discovery.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='PrinterNameSearch']"
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/discovery/internal/PrinterNameSearch", DoNotGenerateAcw=true)]
	public partial class PrinterNameSearch : global::Zebra.Sdk.Printer.Discovery.Internal.BroadcastA {
		/// <summary>
		/// Class reference cache for this class; it hides the one inherited from BroadcastA, so
		/// every lookup here targets PrinterNameSearch.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/discovery/internal/PrinterNameSearch", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PrinterNameSearch); }
		}

		/// <summary>
		/// Wraps an existing Java PrinterNameSearch when the runtime needs a managed object for it.
		/// </summary>
		protected PrinterNameSearch (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lcom_zebra_sdk_printer_discovery_DiscoveryHandler_Ljava_util_List_I;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='PrinterNameSearch']/constructor[@name='PrinterNameSearch' and count(parameter)=3 and parameter[1][@type='com.zebra.sdk.printer.discovery.DiscoveryHandler'] and parameter[2][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Lcom/zebra/sdk/printer/discovery/DiscoveryHandler;Ljava/util/List;I)V", "")]
		public unsafe PrinterNameSearch (global::Zebra.Sdk.Printer.Discovery.IDiscoveryHandler p0, IList<string> p1, int p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the Java object already exists and this wrapper is only
			// being attached to it, so nothing needs to be built.
			if (Handle != IntPtr.Zero)
				return;

			// Converts p1 to a local JNI reference to a Java list. It is deleted in finally once
			// the Java constructor has run.
			IntPtr native_p1 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p1);
			try {
				// The argument order must match the signature string exactly: handler, list, then
				// int.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				// For a managed subclass, creation goes through the subclass's type so that the
				// object's own Java class is instantiated. The cached constructor ID below belongs
				// to this exact class only.
				if (GetType () != typeof (PrinterNameSearch)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/zebra/sdk/printer/discovery/DiscoveryHandler;Ljava/util/List;I)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// The Java constructor runs only after SetHandle has bound the handle to this
					// wrapper. Any callback the constructor makes can therefore reach this managed
					// object.
					JNIEnv.FinishCreateInstance (Handle, "(Lcom/zebra/sdk/printer/discovery/DiscoveryHandler;Ljava/util/List;I)V", __args);
					return;
				}

				// Cached ID of the three-argument Java constructor, looked up on the first direct
				// construction of this exact class.
				if (id_ctor_Lcom_zebra_sdk_printer_discovery_DiscoveryHandler_Ljava_util_List_I == IntPtr.Zero)
					id_ctor_Lcom_zebra_sdk_printer_discovery_DiscoveryHandler_Ljava_util_List_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/zebra/sdk/printer/discovery/DiscoveryHandler;Ljava/util/List;I)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_zebra_sdk_printer_discovery_DiscoveryHandler_Ljava_util_List_I, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_zebra_sdk_printer_discovery_DiscoveryHandler_Ljava_util_List_I, __args);
			} finally {
				// The JValues hold only handles, so GC.KeepAlive keeps p0 and p1 reachable until
				// the Java constructor has returned.
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached ID of the two-argument Java constructor, which takes no int.
		/// </summary>
		static IntPtr id_ctor_Lcom_zebra_sdk_printer_discovery_DiscoveryHandler_Ljava_util_List_;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='PrinterNameSearch']/constructor[@name='PrinterNameSearch' and count(parameter)=2 and parameter[1][@type='com.zebra.sdk.printer.discovery.DiscoveryHandler'] and parameter[2][@type='java.util.List&lt;java.lang.String&gt;']]"
		[Register (".ctor", "(Lcom/zebra/sdk/printer/discovery/DiscoveryHandler;Ljava/util/List;)V", "")]
		public unsafe PrinterNameSearch (global::Zebra.Sdk.Printer.Discovery.IDiscoveryHandler p0, IList<string> p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same steps and rules as the three-argument constructor, with a two-slot argument
			// array and a matching signature.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p1 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				if (GetType () != typeof (PrinterNameSearch)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/zebra/sdk/printer/discovery/DiscoveryHandler;Ljava/util/List;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lcom/zebra/sdk/printer/discovery/DiscoveryHandler;Ljava/util/List;)V", __args);
					return;
				}

				if (id_ctor_Lcom_zebra_sdk_printer_discovery_DiscoveryHandler_Ljava_util_List_ == IntPtr.Zero)
					id_ctor_Lcom_zebra_sdk_printer_discovery_DiscoveryHandler_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/zebra/sdk/printer/discovery/DiscoveryHandler;Ljava/util/List;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_zebra_sdk_printer_discovery_DiscoveryHandler_Ljava_util_List_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_zebra_sdk_printer_discovery_DiscoveryHandler_Ljava_util_List_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached method ID used when managed code calls Java's setSocketOptions.
		/// </summary>
		static IntPtr id_setSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_;
		/// <summary>
		/// Cached delegate through which Java calls into managed code, built once by the handler
		/// method below.
		/// </summary>
		static Delegate cb_setSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on SetSocketOptions names this method. The runtime calls it when
		/// binding the Java native callback, and it creates the delegate only on the first call.
		/// </summary>
		static Delegate GetSetSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_Handler ()
		{
			if (cb_setSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_ == null)
				cb_setSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_);
			return cb_setSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_;
		}

		/// <summary>
		/// Runs when Java calls setSocketOptions on an object that has a managed wrapper. Both
		/// handles are borrowed with DoNotTransfer because Java still owns them. The call is then
		/// dispatched to the managed override, so a subclass's implementation runs.
		/// </summary>
		static void n_SetSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			PrinterNameSearch __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Discovery.Internal.PrinterNameSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Zebra.Sdk.Printer.Discovery.Internal.IZebraDiscoSocket p0 = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Discovery.Internal.IZebraDiscoSocket> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetSocketOptions (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='PrinterNameSearch']/method[@name='setSocketOptions' and count(parameter)=1 and parameter[1][@type='com.zebra.sdk.printer.discovery.internal.ZebraDiscoSocket']]"
		[Register ("setSocketOptions", "(Lcom/zebra/sdk/printer/discovery/internal/ZebraDiscoSocket;)V", "GetSetSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_Handler")]
		protected override unsafe void SetSocketOptions (global::Zebra.Sdk.Printer.Discovery.Internal.IZebraDiscoSocket p0)
		{
			if (id_setSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_ == IntPtr.Zero)
				id_setSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_ = JNIEnv.GetMethodID (class_ref, "setSocketOptions", "(Lcom/zebra/sdk/printer/discovery/internal/ZebraDiscoSocket;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// If the runtime type is exactly this class, a normal virtual call lets Java dispatch
			// it. For a managed subclass calling the base method, a nonvirtual call on
			// ThresholdClass runs this class's Java implementation and does not loop back into the
			// override. The method ID on that path is looked up on each call and is not cached.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSocketOptions", "(Lcom/zebra/sdk/printer/discovery/internal/ZebraDiscoSocket;)V"), __args);
			// Keeps p0 reachable until the Java call has finished, because __args holds only its
			// handle.
			GC.KeepAlive (p0);
		}

	}
}

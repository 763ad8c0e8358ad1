/*
 * Binds the abstract Java BroadcastA class, exposing its setSocketOptions method as a protected
 * virtual that managed subclasses may override, and pairs it with an invoker used for Java
 * instances lacking a managed type. The call path caches the method ID, packs the socket argument,
 * then chooses a virtual or nonvirtual JNI call depending on whether the object is a managed
 * subclass.
 */
using System;

using Android.Runtime;

namespace Zebra.Sdk.Printer.Discovery.Internal {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='BroadcastA']"
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/discovery/internal/BroadcastA", DoNotGenerateAcw=true)]
	public abstract partial class BroadcastA : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/discovery/internal/BroadcastA", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BroadcastA); }
		}

		protected BroadcastA (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID for setSocketOptions on BroadcastA's Java class, filled on the first call and
		/// reused afterwards.
		/// </summary>
		static IntPtr id_setSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_;
		[Register ("setSocketOptions", "(Lcom/zebra/sdk/printer/discovery/internal/ZebraDiscoSocket;)V", "GetSetSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_Handler")]
		protected virtual unsafe void SetSocketOptions (global::Zebra.Sdk.Printer.Discovery.Internal.IZebraDiscoSocket p0)
		{
			if (id_setSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_ == IntPtr.Zero)
				id_setSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_ = JNIEnv.GetMethodID (class_ref, "setSocketOptions", "(Lcom/zebra/sdk/printer/discovery/internal/ZebraDiscoSocket;)V");
			// One JValue slot per Java parameter, allocated on the stack for the duration of the
			// call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A nonvirtual call reaches the Java base implementation from a subclass, so
			// base.SetSocketOptions does not recurse.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSocketOptions", "(Lcom/zebra/sdk/printer/discovery/internal/ZebraDiscoSocket;)V"), __args);
			// Keeps the socket wrapper alive until the Java call returns.
			GC.KeepAlive (p0);
		}
	}

	[global::Android.Runtime.Register ("com/zebra/sdk/printer/discovery/internal/BroadcastA", DoNotGenerateAcw=true)]
	internal partial class BroadcastAInvoker : BroadcastA {

		/// <summary>
		/// Used by the runtime to wrap a Java BroadcastA whose concrete class has no managed
		/// binding; since its ThresholdType is the invoker itself, calls through it take the
		/// virtual path.
		/// </summary>
		public BroadcastAInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		protected override global::System.Type ThresholdType {
			get { return typeof (BroadcastAInvoker); }
		}
	}
}

/*
 * Presents the Java DiscoveryHandler interface to managed code, with no bound members, and adds an
 * invoker that wraps a Java DiscoveryHandler instance. The invoker checks that a handle implements
 * the interface, stores its concrete class as a global reference for ThresholdClass, and frees
 * that reference when disposed.
 */
using System;

using Android.Runtime;

namespace Zebra.Sdk.Printer.Discovery {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zebra.sdk.printer.discovery']/interface[@name='DiscoveryHandler']"
	[Register ("com/zebra/sdk/printer/discovery/DiscoveryHandler", "", "Zebra.Sdk.Printer.Discovery.IDiscoveryHandlerInvoker")]
	public partial interface IDiscoveryHandler : IJavaObject {
	}

	[global::Android.Runtime.Register ("com/zebra/sdk/printer/discovery/DiscoveryHandler", DoNotGenerateAcw=true)]
	internal partial class IDiscoveryHandlerInvoker : global::Java.Lang.Object, IDiscoveryHandler {

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/zebra/sdk/printer/discovery/DiscoveryHandler");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IDiscoveryHandlerInvoker); }
		}

		IntPtr class_ref;

		/// <summary>
		/// Static entry point from a raw handle: the runtime returns the registered peer or builds
		/// a new wrapper, honouring transfer for the reference it was given.
		/// </summary>
		public static IDiscoveryHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IDiscoveryHandler> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.zebra.sdk.printer.discovery.DiscoveryHandler"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Cleared even when already zero, so a later Dispose call finds nothing to release.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDiscoveryHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}

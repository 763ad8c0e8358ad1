/*
 * Binds a Java object constructed from a byte array and exposes its getDiscoveredPrinterNetwork
 * result as a virtual DiscoveredPrinterNetwork property. The constructor marshals the bytes into a
 * Java array. It creates either the plain Java class or the one registered for a managed subclass,
 * and afterwards writes the array back to the caller. Reads of the property go to Java. Java calls
 * to the getter come back through GetGetDiscoveredPrinterNetworkHandler, so a managed override can
 * answer them.
 */
using System;
using Android.Runtime;

namespace Zebra.Sdk.Printer.Discovery.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='DiscoveryPacketDecoderLegacy']"
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/discovery/internal/DiscoveryPacketDecoderLegacy", DoNotGenerateAcw=true)]
	public class DiscoveryPacketDecoderLegacy : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/discovery/internal/DiscoveryPacketDecoderLegacy", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DiscoveryPacketDecoderLegacy); }
		}

		protected DiscoveryPacketDecoderLegacy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_arrayB;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='DiscoveryPacketDecoderLegacy']/constructor[@name='DiscoveryPacketDecoderLegacy' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register (".ctor", "([B)V", "")]
		public unsafe DiscoveryPacketDecoderLegacy (byte[] p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means this peer is wrapping a Java object that is being activated
			// from the Java side. Returning here keeps a second instance from being made.
			if (Handle != IntPtr.Zero)
				return;

			// The Java constructor receives a copy of p0, not p0 itself.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () != typeof (DiscoveryPacketDecoderLegacy)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "([B)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "([B)V", __args);
					return;
				}

				// Plain instances use the cached ID of this class's <init>([B)V constructor.
				if (id_ctor_arrayB == IntPtr.Zero)
					id_ctor_arrayB = JNIEnv.GetMethodID (class_ref, "<init>", "([B)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_arrayB, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_arrayB, __args);
			} finally {
				// Copying back keeps p0 in step with any change the Java constructor made. Freeing
				// the local reference matters because JNI local reference slots are limited.
				// Nothing is done for a null p0.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
					GC.KeepAlive (p0);
				}
			}
		}

		static Delegate cb_getDiscoveredPrinterNetwork;
#pragma warning disable 0169
		static Delegate GetGetDiscoveredPrinterNetworkHandler ()
		{
			if (cb_getDiscoveredPrinterNetwork == null)
				cb_getDiscoveredPrinterNetwork = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDiscoveredPrinterNetwork);
			return cb_getDiscoveredPrinterNetwork;
		}

		/// <summary>
		/// Entry point for Java calls to getDiscoveredPrinterNetwork on a subclass instance.
		/// </summary>
		static IntPtr n_GetDiscoveredPrinterNetwork (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Sdk.Printer.Discovery.Internal.DiscoveryPacketDecoderLegacy __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Discovery.Internal.DiscoveryPacketDecoderLegacy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reading the property dispatches to any managed override, and ToLocalJniHandle hands
			// Java a fresh local reference to the result.
			return JNIEnv.ToLocalJniHandle (__this.DiscoveredPrinterNetwork);
		}
#pragma warning restore 0169

		static IntPtr id_getDiscoveredPrinterNetwork;
		public virtual unsafe global::Zebra.Sdk.Printer.Discovery.DiscoveredPrinterNetwork DiscoveredPrinterNetwork {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='DiscoveryPacketDecoderLegacy']/method[@name='getDiscoveredPrinterNetwork' and count(parameter)=0]"
			[Register ("getDiscoveredPrinterNetwork", "()Lcom/zebra/sdk/printer/discovery/DiscoveredPrinterNetwork;", "GetGetDiscoveredPrinterNetworkHandler")]
			get {
				if (id_getDiscoveredPrinterNetwork == IntPtr.Zero)
					id_getDiscoveredPrinterNetwork = JNIEnv.GetMethodID (class_ref, "getDiscoveredPrinterNetwork", "()Lcom/zebra/sdk/printer/discovery/DiscoveredPrinterNetwork;");
				// An exact instance calls Java virtually. A subclass calls ThresholdClass's method
				// non-virtually, so the call does not loop back into its own override.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Discovery.DiscoveredPrinterNetwork> (JNIEnv.CallObjectMethod (Handle, id_getDiscoveredPrinterNetwork), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Discovery.DiscoveredPrinterNetwork> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDiscoveredPrinterNetwork", "()Lcom/zebra/sdk/printer/discovery/DiscoveredPrinterNetwork;")), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}

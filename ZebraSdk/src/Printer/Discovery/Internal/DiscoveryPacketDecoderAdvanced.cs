/*
 * Wraps a Java object that is built from a byte array and exposes a DiscoveredPrinterNetwork
 * through a virtual property. Construction copies the bytes into a Java array and creates the Java
 * instance. It then copies the array back into the caller's buffer. The property reads its value
 * from Java. When a managed subclass overrides it, Java's calls to
 * getDiscoveredPrinterNetworkAdvanced come back to the override through the registered handler and
 * n_GetDiscoveredPrinterNetworkAdvanced.
 */
using System;
using Android.Runtime;

namespace Zebra.Sdk.Printer.Discovery.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='DiscoveryPacketDecoderAdvanced']"
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/discovery/internal/DiscoveryPacketDecoderAdvanced", DoNotGenerateAcw=true)]
	public class DiscoveryPacketDecoderAdvanced : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/discovery/internal/DiscoveryPacketDecoderAdvanced", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DiscoveryPacketDecoderAdvanced); }
		}

		protected DiscoveryPacketDecoderAdvanced (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_arrayB;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='DiscoveryPacketDecoderAdvanced']/constructor[@name='DiscoveryPacketDecoderAdvanced' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register (".ctor", "([B)V", "")]
		public unsafe DiscoveryPacketDecoderAdvanced (byte[] p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the runtime is creating this peer for a Java object that
			// exists. In that case no second Java instance must be made.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// For a managed subclass, the instance is created from the Java class registered
				// for that subclass, so its overrides can be called from Java.
				if (GetType () != typeof (DiscoveryPacketDecoderAdvanced)) {
					// Creation is split in two steps. The object is allocated and bound to this
					// peer first, and then the Java constructor runs, so calls Java makes during
					// construction already find this managed object.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "([B)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "([B)V", __args);
					return;
				}

				if (id_ctor_arrayB == IntPtr.Zero)
					id_ctor_arrayB = JNIEnv.GetMethodID (class_ref, "<init>", "([B)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_arrayB, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_arrayB, __args);
			} finally {
				// Bytes are copied back from the Java array in case the constructor changed them,
				// and then the local reference is released.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
					GC.KeepAlive (p0);
				}
			}
		}

		/// <summary>
		/// Delegate that the Java side calls for the getter override. It is built once and kept in
		/// a static field so it is not collected.
		/// </summary>
		static Delegate cb_getDiscoveredPrinterNetworkAdvanced;
#pragma warning disable 0169
		static Delegate GetGetDiscoveredPrinterNetworkAdvancedHandler ()
		{
			if (cb_getDiscoveredPrinterNetworkAdvanced == null)
				cb_getDiscoveredPrinterNetworkAdvanced = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDiscoveredPrinterNetworkAdvanced);
			return cb_getDiscoveredPrinterNetworkAdvanced;
		}

		/// <summary>
		/// Gets the managed peer for the Java this without taking ownership and reads the property,
		/// which may be a subclass override. It returns a new local reference that Java owns.
		/// </summary>
		static IntPtr n_GetDiscoveredPrinterNetworkAdvanced (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Sdk.Printer.Discovery.Internal.DiscoveryPacketDecoderAdvanced __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Discovery.Internal.DiscoveryPacketDecoderAdvanced> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DiscoveredPrinterNetworkAdvanced);
		}
#pragma warning restore 0169

		static IntPtr id_getDiscoveredPrinterNetworkAdvanced;
		public virtual unsafe global::Zebra.Sdk.Printer.Discovery.DiscoveredPrinterNetwork DiscoveredPrinterNetworkAdvanced {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='DiscoveryPacketDecoderAdvanced']/method[@name='getDiscoveredPrinterNetworkAdvanced' and count(parameter)=0]"
			[Register ("getDiscoveredPrinterNetworkAdvanced", "()Lcom/zebra/sdk/printer/discovery/DiscoveredPrinterNetwork;", "GetGetDiscoveredPrinterNetworkAdvancedHandler")]
			get {
				if (id_getDiscoveredPrinterNetworkAdvanced == IntPtr.Zero)
					id_getDiscoveredPrinterNetworkAdvanced = JNIEnv.GetMethodID (class_ref, "getDiscoveredPrinterNetworkAdvanced", "()Lcom/zebra/sdk/printer/discovery/DiscoveredPrinterNetwork;");
				// An exact instance calls the Java method virtually. A subclass calls Java's own
				// implementation non-virtually, because a virtual call would go back to the
				// managed override and recurse. That path looks up the method ID on every call
				// rather than caching it.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Discovery.DiscoveredPrinterNetwork> (JNIEnv.CallObjectMethod (Handle, id_getDiscoveredPrinterNetworkAdvanced), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Discovery.DiscoveredPrinterNetwork> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDiscoveredPrinterNetworkAdvanced", "()Lcom/zebra/sdk/printer/discovery/DiscoveredPrinterNetwork;")), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}

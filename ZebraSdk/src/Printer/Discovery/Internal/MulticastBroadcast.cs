/*
 * Binds a Java subclass of BroadcastA as a managed peer, with constructors taking one or two ints
 * and an override of setSocketOptions that crosses JNI. Each constructor returns early if the base
 * already bound a handle. Otherwise it creates the Java object by runtime type for managed
 * subclasses, or through a cached constructor ID for this exact type. Static fields cache the
 * class handle, the constructor and method IDs, and the callback delegate, and all instances share
 * them. Java calls to setSocketOptions are routed back through the connector-built delegate to the
 * managed virtual method, while managed calls go out through JNIEnv.
 */
using System;
using Android.Runtime;

namespace Zebra.Sdk.Printer.Discovery.Internal {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='MulticastBroadcast']"
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/discovery/internal/MulticastBroadcast", DoNotGenerateAcw=true)]
	public class MulticastBroadcast : global::Zebra.Sdk.Printer.Discovery.Internal.BroadcastA {

		/// <summary>
		/// Zero until class_ref first resolves the class; after that, FindClass returns the cached
		/// handle.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Hides the inherited class_ref, so method lookups here bind to this Java class instead of
		/// BroadcastA.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/discovery/internal/MulticastBroadcast", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class whose implementation a managed subclass reaches by a nonvirtual
		/// call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MulticastBroadcast); }
		}

		/// <summary>
		/// Wraps an existing Java object; the runtime uses it when it needs a peer for a handle it
		/// did not create here.
		/// </summary>
		protected MulticastBroadcast (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor ID for the two-int signature, filled on the first direct construction.
		/// </summary>
		static IntPtr id_ctor_II;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='MulticastBroadcast']/constructor[@name='MulticastBroadcast' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register (".ctor", "(II)V", "")]
		public unsafe MulticastBroadcast (int p0, int p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor may already have bound a Java object; in that case, creating
			// another would give this peer a second one.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(II)V";
			// Both ints are packed in order into a two-slot stack buffer; slot order must match
			// the (II)V signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);

			// For a managed subclass, the Java side is created from the subclass's own type, so
			// the cached ID of this class is not used.
			if (GetType () != typeof (MulticastBroadcast)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}

			if (id_ctor_II == IntPtr.Zero)
				id_ctor_II = JNIEnv.GetMethodID (class_ref, "<init>", "(II)V");
			// Allocation and the constructor call are split, so the handle is set before the Java
			// constructor body runs.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_II, __args),
					JniHandleOwnership.TransferLocalRef);
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_II, __args);
		}

		/// <summary>
		/// The one-int constructor keeps its own cached ID, because each signature maps to a
		/// different Java constructor.
		/// </summary>
		static IntPtr id_ctor_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='MulticastBroadcast']/constructor[@name='MulticastBroadcast' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register (".ctor", "(I)V", "")]
		public unsafe MulticastBroadcast (int p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(I)V";
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);

			// Same subclass branch as the two-int constructor, with a one-slot buffer and the (I)V
			// signature.
			if (GetType () != typeof (MulticastBroadcast)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}

			if (id_ctor_I == IntPtr.Zero)
				id_ctor_I = JNIEnv.GetMethodID (class_ref, "<init>", "(I)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_I, __args),
					JniHandleOwnership.TransferLocalRef);
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_I, __args);
		}

		/// <summary>
		/// Static so the delegate stays reachable for as long as Java may call it.
		/// </summary>
		static Delegate cb_setSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime calls this connector, named in the Register attribute, to get the native
		/// callback; the delegate is built only on the first call.
		/// </summary>
		static Delegate GetSetSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_Handler ()
		{
			if (cb_setSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_ == null)
				cb_setSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_);
			return cb_setSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_;
		}

		/// <summary>
		/// Callback from Java that looks up peers for this object and the socket without taking
		/// ownership, then makes a virtual call, so a managed override runs.
		/// </summary>
		static void n_SetSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Printer.Discovery.Internal.MulticastBroadcast __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Discovery.Internal.MulticastBroadcast> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Zebra.Sdk.Printer.Discovery.Internal.IZebraDiscoSocket p0 = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Discovery.Internal.IZebraDiscoSocket> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetSocketOptions (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='MulticastBroadcast']/method[@name='setSocketOptions' and count(parameter)=1 and parameter[1][@type='com.zebra.sdk.printer.discovery.internal.ZebraDiscoSocket']]"
		[Register ("setSocketOptions", "(Lcom/zebra/sdk/printer/discovery/internal/ZebraDiscoSocket;)V", "GetSetSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_Handler")]
		protected override unsafe void SetSocketOptions (global::Zebra.Sdk.Printer.Discovery.Internal.IZebraDiscoSocket p0)
		{
			// Resolved against class_ref once and reused for every virtual call on exact
			// instances.
			if (id_setSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_ == IntPtr.Zero)
				id_setSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_ = JNIEnv.GetMethodID (class_ref, "setSocketOptions", "(Lcom/zebra/sdk/printer/discovery/internal/ZebraDiscoSocket;)V");

			// Exact type: a virtual Java call. Subclass: a nonvirtual call on ThresholdClass, so
			// the call does not loop back into the managed override.
			if (GetType () == ThresholdType) {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_setSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_, __args);
			} else {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The ID is looked up again on each nonvirtual call rather than cached.
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSocketOptions", "(Lcom/zebra/sdk/printer/discovery/internal/ZebraDiscoSocket;)V"), __args);
			}
			// Keeps the managed socket alive until the JNI call finishes, because only its handle
			// was passed.
			global::System.GC.KeepAlive (p0);
		}

	}
}

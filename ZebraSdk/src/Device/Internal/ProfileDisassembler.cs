/*
 * Wraps a Java class over JNI for one operation, Disassemble, which passes a .NET Stream and an
 * IProfileComponentHandler to the Java disassemble method. The constructor creates either this
 * class's Java instance or, for a managed subclass, the subclass's own Java type. Each call
 * compares GetType() against ThresholdType to choose a virtual or a nonvirtual JNI call. The class
 * reference, method IDs and callback delegate are static fields filled on first use, and Java
 * reaches managed overrides through the n_ callback.
 */
using System;
using Android.Runtime;

namespace Zebra.Sdk.Device.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.device.internal']/class[@name='ProfileDisassembler']"
	[global::Android.Runtime.Register ("com/zebra/sdk/device/internal/ProfileDisassembler", DoNotGenerateAcw=true)]
	public class ProfileDisassembler : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI class reference, filled by FindClass on first read of class_ref.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/device/internal/ProfileDisassembler", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ProfileDisassembler); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides who owns the reference.
		/// </summary>
		protected ProfileDisassembler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.device.internal']/class[@name='ProfileDisassembler']/constructor[@name='ProfileDisassembler' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ProfileDisassembler () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means Java already created the object, so no second instance is
			// made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass is created as its own generated Java type so that Java can
				// call its overrides.
				if (GetType () != typeof (ProfileDisassembler)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static Delegate cb_disassemble_Ljava_io_InputStream_Lcom_zebra_sdk_device_internal_ProfileComponentHandler_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on Disassemble names this getter for runtime registration; C#
		/// code never calls it directly.
		/// </summary>
		static Delegate GetDisassemble_Ljava_io_InputStream_Lcom_zebra_sdk_device_internal_ProfileComponentHandler_Handler ()
		{
			if (cb_disassemble_Ljava_io_InputStream_Lcom_zebra_sdk_device_internal_ProfileComponentHandler_ == null)
				cb_disassemble_Ljava_io_InputStream_Lcom_zebra_sdk_device_internal_ProfileComponentHandler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Disassemble_Ljava_io_InputStream_Lcom_zebra_sdk_device_internal_ProfileComponentHandler_);
			return cb_disassemble_Ljava_io_InputStream_Lcom_zebra_sdk_device_internal_ProfileComponentHandler_;
		}

		/// <summary>
		/// Java-to-managed entry: wraps the Java stream, gets the managed handler for native_p1,
		/// and calls the virtual Disassemble.
		/// </summary>
		static void n_Disassemble_Ljava_io_InputStream_Lcom_zebra_sdk_device_internal_ProfileComponentHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Zebra.Sdk.Device.Internal.ProfileDisassembler __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Device.Internal.ProfileDisassembler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p0 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Zebra.Sdk.Device.Internal.IProfileComponentHandler p1 = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Device.Internal.IProfileComponentHandler> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.Disassemble (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_disassemble_Ljava_io_InputStream_Lcom_zebra_sdk_device_internal_ProfileComponentHandler_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.device.internal']/class[@name='ProfileDisassembler']/method[@name='disassemble' and count(parameter)=2 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='com.zebra.sdk.device.internal.ProfileComponentHandler']]"
		[Register ("disassemble", "(Ljava/io/InputStream;Lcom/zebra/sdk/device/internal/ProfileComponentHandler;)V", "GetDisassemble_Ljava_io_InputStream_Lcom_zebra_sdk_device_internal_ProfileComponentHandler_Handler")]
		public virtual unsafe void Disassemble (global::System.IO.Stream p0, global::Zebra.Sdk.Device.Internal.IProfileComponentHandler p1)
		{
			if (id_disassemble_Ljava_io_InputStream_Lcom_zebra_sdk_device_internal_ProfileComponentHandler_ == IntPtr.Zero)
				id_disassemble_Ljava_io_InputStream_Lcom_zebra_sdk_device_internal_ProfileComponentHandler_ = JNIEnv.GetMethodID (class_ref, "disassemble", "(Ljava/io/InputStream;Lcom/zebra/sdk/device/internal/ProfileComponentHandler;)V");
			// Only the stream gets a new local reference; the handler goes in as its existing Java
			// object through new JValue(p1).
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// An object of exactly this type gets a virtual call, while a subclass gets a
				// nonvirtual call so that its base call does not loop back into itself.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_disassemble_Ljava_io_InputStream_Lcom_zebra_sdk_device_internal_ProfileComponentHandler_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "disassemble", "(Ljava/io/InputStream;Lcom/zebra/sdk/device/internal/ProfileComponentHandler;)V"), __args);
			} finally {
				// Only native_p0 is deleted because it is the one reference created here;
				// KeepAlive holds both arguments until the Java call returns.
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

	}
}

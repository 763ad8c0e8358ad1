/*
 * Wraps a Java object that implements the USB permission requestor interface so managed code can
 * call it through JNI. The constructor first checks the handle against the statically found Java
 * class. It then keeps its own global reference to the object's runtime class, which is used to
 * find the method ID on the first call and is released in Dispose. The static callback runs the
 * other way: it turns Java handles into managed objects and calls the managed interface method.
 */
using System;
using Android.Runtime;

namespace Zebra.Sdk.Comm {
	[global::Android.Runtime.Register ("com/zebra/sdk/comm/UsbPermissionRequestor", DoNotGenerateAcw=true)]
	internal class IUsbPermissionRequestorInvoker : Java.Lang.Object, global::Zebra.Sdk.Comm.IUsbPermissionRequestor {

		/// <summary>
		/// Looked up once per process and used only by Validate; class_ref instead holds the actual
		/// class of each wrapped instance.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/zebra/sdk/comm/UsbPermissionRequestor");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IUsbPermissionRequestorInvoker); }
		}

		IntPtr class_ref;

		public static new global::Zebra.Sdk.Comm.IUsbPermissionRequestor GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.IUsbPermissionRequestor> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a handle of the wrong Java type throws
		/// InvalidCastException before any wrapper state is set.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.zebra.sdk.comm.UsbPermissionRequestor"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing after deletion makes a second Dispose skip DeleteGlobalRef rather than
			// release the same reference twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IUsbPermissionRequestorInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
				// The class local reference is promoted to a global one so it outlives this JNI
				// frame, and the local is deleted at once to free its slot.
				IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_requestUsbPermission_Landroid_hardware_usb_UsbDevice_;
#pragma warning disable 0169
		static Delegate GetRequestUsbPermission_Landroid_hardware_usb_UsbDevice_Handler ()
		{
			if (cb_requestUsbPermission_Landroid_hardware_usb_UsbDevice_ == null)
				cb_requestUsbPermission_Landroid_hardware_usb_UsbDevice_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RequestUsbPermission_Landroid_hardware_usb_UsbDevice_);
			return cb_requestUsbPermission_Landroid_hardware_usb_UsbDevice_;
		}

		static void n_RequestUsbPermission_Landroid_hardware_usb_UsbDevice_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Comm.IUsbPermissionRequestor __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.IUsbPermissionRequestor> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Hardware.Usb.UsbDevice p0 = global::Java.Lang.Object.GetObject<global::Android.Hardware.Usb.UsbDevice> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.RequestUsbPermission (p0);
		}
#pragma warning restore 0169

		IntPtr id_requestUsbPermission_Landroid_hardware_usb_UsbDevice_;
		public unsafe void RequestUsbPermission (global::Android.Hardware.Usb.UsbDevice p0)
		{
			// The method ID is cached per instance because class_ref is per instance, so each
			// wrapper does one lookup on its first call.
			if (id_requestUsbPermission_Landroid_hardware_usb_UsbDevice_ == IntPtr.Zero)
				id_requestUsbPermission_Landroid_hardware_usb_UsbDevice_ = JNIEnv.GetMethodID (class_ref, "requestUsbPermission", "(Landroid/hardware/usb/UsbDevice;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_requestUsbPermission_Landroid_hardware_usb_UsbDevice_, __args);
		}

	}
}

/*
 * Declares the managed form of the Java UsbPermissionRequestor interface with one method.
 */
using System;

using Android.Runtime;

namespace Zebra.Sdk.Comm {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zebra.sdk.comm']/interface[@name='UsbPermissionRequestor']"
	[Register ("com/zebra/sdk/comm/UsbPermissionRequestor", "", "Zebra.Sdk.Comm.IUsbPermissionRequestorInvoker")]
	public partial interface IUsbPermissionRequestor : IJavaObject {
		/// <summary>
		/// The third argument names the invoker handler that routes a Java call to a managed
		/// implementation.
		/// </summary>
		[Register ("requestUsbPermission", "(Landroid/hardware/usb/UsbDevice;)V", "GetRequestUsbPermissionHandler:Zebra.Sdk.Comm.IUsbPermissionRequestorInvoker, Zebra.Sdk")]
		void RequestUsbPermission (global::Android.Hardware.Usb.UsbDevice p0);
	}
}

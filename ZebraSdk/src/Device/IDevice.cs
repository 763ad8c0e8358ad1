using System;

using Android.Runtime;

namespace Zebra.Sdk.Device {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zebra.sdk.device']/interface[@name='Device']"
	[Register ("com/zebra/sdk/device/Device", "", "Zebra.Sdk.Device.IDeviceInvoker")]
	public partial interface IDevice : global::Zebra.Sdk.Settings.ISettingsProvider {

	}
}

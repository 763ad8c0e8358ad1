/*
 * Declares the managed form of the Java ProfileComponentHandler interface, a set of callbacks that
 * each receive data as a java.io.InputStream: alerts, firmware, firmware display name, settings,
 * supplement and named files.
 */
using System;

using Android.Runtime;

namespace Zebra.Sdk.Device.Internal {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zebra.sdk.device.internal']/interface[@name='ProfileComponentHandler']"
	[Register ("com/zebra/sdk/device/internal/ProfileComponentHandler", "", "Zebra.Sdk.Device.Internal.IProfileComponentHandlerInvoker")]
	public partial interface IProfileComponentHandler : IJavaObject {
		/// <summary>
		/// Java InputStream parameters surface as System.IO.Stream; every method returns void, per
		/// the trailing V in each signature.
		/// </summary>
		[Register ("alertsHandler", "(Ljava/io/InputStream;)V", "GetAlertsHandlerHandler:Zebra.Sdk.Device.Internal.IProfileComponentHandlerInvoker, Zebra.Sdk")]
		void AlertsHandler (global::System.IO.Stream p0);

		/// <summary>
		/// FileHandler is the only callback that also receives a string, passed before the stream.
		/// </summary>
		[Register ("fileHandler", "(Ljava/lang/String;Ljava/io/InputStream;)V", "GetFileHandlerHandler:Zebra.Sdk.Device.Internal.IProfileComponentHandlerInvoker, Zebra.Sdk")]
		void FileHandler (string p0, global::System.IO.Stream p1);

		[Register ("firmwareDisplayNameHandler", "(Ljava/io/InputStream;)V", "GetFirmwareDisplayNameHandlerHandler:Zebra.Sdk.Device.Internal.IProfileComponentHandlerInvoker, Zebra.Sdk")]
		void FirmwareDisplayNameHandler (global::System.IO.Stream p0);

		[Register ("firmwareHandler", "(Ljava/io/InputStream;)V", "GetFirmwareHandlerHandler:Zebra.Sdk.Device.Internal.IProfileComponentHandlerInvoker, Zebra.Sdk")]
		void FirmwareHandler (global::System.IO.Stream p0);

		[Register ("settingsHandler", "(Ljava/io/InputStream;)V", "GetSettingsHandlerHandler:Zebra.Sdk.Device.Internal.IProfileComponentHandlerInvoker, Zebra.Sdk")]
		void SettingsHandler (global::System.IO.Stream p0);

		[Register ("supplementHandler", "(Ljava/io/InputStream;)V", "GetSupplementHandlerHandler:Zebra.Sdk.Device.Internal.IProfileComponentHandlerInvoker, Zebra.Sdk")]
		void SupplementHandler (global::System.IO.Stream p0);
	}
}

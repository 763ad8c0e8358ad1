/*
 * Declares the Java firmware-update operations as .NET methods. Each takes a string and a handler
 * that receives the progress and completion callbacks.
 */
using System;

using Android.Runtime;

namespace Zebra.Sdk.Printer {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zebra.sdk.printer']/interface[@name='FirmwareUpdaterLinkOs']"
	[Register ("com/zebra/sdk/printer/FirmwareUpdaterLinkOs", "", "Zebra.Sdk.Printer.IFirmwareUpdaterLinkOsInvoker")]
	public partial interface IFirmwareUpdaterLinkOs : IJavaObject {
		[Register ("updateFirmware", "(Ljava/lang/String;Lcom/zebra/sdk/printer/FirmwareUpdateHandler;)V", "GetUpdateFirmwareHandler:Zebra.Sdk.Printer.IFirmwareUpdaterLinkOsInvoker, Zebra.Sdk")]
		void UpdateFirmware (string p0, global::Zebra.Sdk.Printer.IFirmwareUpdateHandler p1);

		/// <summary>
		/// The extra long maps to the J in the JNI signature. Both overloads share one connector
		/// name and are told apart by their signatures.
		/// </summary>
		[Register ("updateFirmware", "(Ljava/lang/String;JLcom/zebra/sdk/printer/FirmwareUpdateHandler;)V", "GetUpdateFirmwareHandler:Zebra.Sdk.Printer.IFirmwareUpdaterLinkOsInvoker, Zebra.Sdk")]
		void UpdateFirmware (string p0, long p1, global::Zebra.Sdk.Printer.IFirmwareUpdateHandler p2);

		/// <summary>
		/// Same argument shapes as UpdateFirmware, but bound to a separate Java method,
		/// updateFirmwareUnconditionally.
		/// </summary>
		[Register ("updateFirmwareUnconditionally", "(Ljava/lang/String;Lcom/zebra/sdk/printer/FirmwareUpdateHandler;)V", "GetUpdateFirmwareUnconditionallyHandler:Zebra.Sdk.Printer.IFirmwareUpdaterLinkOsInvoker, Zebra.Sdk")]
		void UpdateFirmwareUnconditionally (string p0, global::Zebra.Sdk.Printer.IFirmwareUpdateHandler p1);

		[Register ("updateFirmwareUnconditionally", "(Ljava/lang/String;JLcom/zebra/sdk/printer/FirmwareUpdateHandler;)V", "GetUpdateFirmwareUnconditionallyHandler:Zebra.Sdk.Printer.IFirmwareUpdaterLinkOsInvoker, Zebra.Sdk")]
		void UpdateFirmwareUnconditionally (string p0, long p1, global::Zebra.Sdk.Printer.IFirmwareUpdateHandler p2);
	}
}

/*
 * Declares the two callbacks a Java firmware-update handler provides: a completion notice and a
 * progress update carrying two ints. Each Register attribute binds a method to its Java name and
 * JNI signature.
 */
using System;

using Android.Runtime;

namespace Zebra.Sdk.Printer {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zebra.sdk.printer']/interface[@name='FirmwareUpdateHandlerBase']"
	[Register ("com/zebra/sdk/printer/FirmwareUpdateHandlerBase", "", "Zebra.Sdk.Printer.IFirmwareUpdateHandlerBaseInvoker")]
	public partial interface IFirmwareUpdateHandlerBase : IJavaObject {
		[Register ("firmwareDownloadComplete", "()V", "GetFirmwareDownloadCompleteHandler:Zebra.Sdk.Printer.IFirmwareUpdateHandlerBaseInvoker, Zebra.Sdk")]
		void FirmwareDownloadComplete ();

		[Register ("progressUpdate", "(II)V", "GetProgressUpdateHandler:Zebra.Sdk.Printer.IFirmwareUpdateHandlerBaseInvoker, Zebra.Sdk")]
		void ProgressUpdate (int p0, int p1);
	}
}

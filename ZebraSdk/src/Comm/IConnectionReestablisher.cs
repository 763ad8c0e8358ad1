/*
 * Binds the Java interface com/zebra/sdk/comm/ConnectionReestablisher, which has one method.
 */
using System;

using Android.Runtime;

namespace Zebra.Sdk.Comm {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zebra.sdk.comm']/interface[@name='ConnectionReestablisher']"
	[Register ("com/zebra/sdk/comm/ConnectionReestablisher", "", "Zebra.Sdk.Comm.IConnectionReestablisherInvoker")]
	public partial interface IConnectionReestablisher : IJavaObject {
		/// <summary>
		/// Takes the Java type PrinterReconnectionHandler, seen in .NET as
		/// IPrinterReconnectionHandler, and returns void.
		/// </summary>
		[Register ("reestablishConnection", "(Lcom/zebra/sdk/printer/PrinterReconnectionHandler;)V", "GetReestablishConnectionHandler:Zebra.Sdk.Comm.IConnectionReestablisherInvoker, Zebra.Sdk")]
		void ReestablishConnection (global::Zebra.Sdk.Printer.IPrinterReconnectionHandler p0);
	}
}

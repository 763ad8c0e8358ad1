/*
 * Declares Java printer-tool commands as .NET methods. Four take no arguments and return nothing,
 * matching their ()V signatures, and SetClock passes one string.
 */
using System;

using Android.Runtime;

namespace Zebra.Sdk.Printer {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zebra.sdk.printer']/interface[@name='ToolsUtilLinkOs']"
	[Register ("com/zebra/sdk/printer/ToolsUtilLinkOs", "", "Zebra.Sdk.Printer.IToolsUtilLinkOsInvoker")]
	public partial interface IToolsUtilLinkOs : IJavaObject {
		/// <summary>
		/// Each Register attribute pairs the .NET method with its Java name, its signature and the
		/// connector used to dispatch it.
		/// </summary>
		[Register ("printDirectoryLabel", "()V", "GetPrintDirectoryLabelHandler:Zebra.Sdk.Printer.IToolsUtilLinkOsInvoker, Zebra.Sdk")]
		void PrintDirectoryLabel ();

		[Register ("printNetworkConfigurationLabel", "()V", "GetPrintNetworkConfigurationLabelHandler:Zebra.Sdk.Printer.IToolsUtilLinkOsInvoker, Zebra.Sdk")]
		void PrintNetworkConfigurationLabel ();

		[Register ("resetNetwork", "()V", "GetResetNetworkHandler:Zebra.Sdk.Printer.IToolsUtilLinkOsInvoker, Zebra.Sdk")]
		void ResetNetwork ();

		[Register ("restoreNetworkDefaults", "()V", "GetRestoreNetworkDefaultsHandler:Zebra.Sdk.Printer.IToolsUtilLinkOsInvoker, Zebra.Sdk")]
		void RestoreNetworkDefaults ();

		/// <summary>
		/// The string is handed to Java as a java.lang.String. This binding applies no format check
		/// of its own.
		/// </summary>
		[Register ("setClock", "(Ljava/lang/String;)V", "GetSetClockHandler:Zebra.Sdk.Printer.IToolsUtilLinkOsInvoker, Zebra.Sdk")]
		void SetClock (string p0);
	}
}

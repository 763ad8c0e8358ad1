/*
 * Declares the managed form of the Java FileUtil interface: listing file names with or without a
 * string array argument, reading object properties as a list, and sending file contents with an
 * optional IProgressMonitor.
 */
using System;

using Android.Runtime;

namespace Zebra.Sdk.Device {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zebra.sdk.device']/interface[@name='FileUtil']"
	[Register ("com/zebra/sdk/device/FileUtil", "", "Zebra.Sdk.Device.IFileUtilInvoker")]
	public partial interface IFileUtil : IJavaObject {
		[Register ("retrieveFileNames", "()[Ljava/lang/String;", "GetRetrieveFileNamesHandler:Zebra.Sdk.Device.IFileUtilInvoker, Zebra.Sdk")]
		string [] RetrieveFileNames ();

		/// <summary>
		/// Both RetrieveFileNames overloads share one handler name; their JNI signatures, no
		/// arguments versus a String array, tell the Java methods apart.
		/// </summary>
		[Register ("retrieveFileNames", "([Ljava/lang/String;)[Ljava/lang/String;", "GetRetrieveFileNamesHandler:Zebra.Sdk.Device.IFileUtilInvoker, Zebra.Sdk")]
		string [] RetrieveFileNames (string [] p0);

		/// <summary>
		/// The Java List return comes back as a managed IList of PrinterObjectProperties.
		/// </summary>
		[Register ("retrieveObjectsProperties", "()Ljava/util/List;", "GetRetrieveObjectsPropertiesHandler:Zebra.Sdk.Device.IFileUtilInvoker, Zebra.Sdk")]
		global::System.Collections.Generic.IList<global::Zebra.Sdk.Printer.PrinterObjectProperties> RetrieveObjectsProperties ();

		[Register ("sendFileContents", "(Ljava/lang/String;)V", "GetSendFileContentsHandler:Zebra.Sdk.Device.IFileUtilInvoker, Zebra.Sdk")]
		void SendFileContents (string p0);

		[Register ("sendFileContents", "(Ljava/lang/String;Lcom/zebra/sdk/device/ProgressMonitor;)V", "GetSendFileContentsHandler:Zebra.Sdk.Device.IFileUtilInvoker, Zebra.Sdk")]
		void SendFileContents (string p0, global::Zebra.Sdk.Device.IProgressMonitor p1);
	}
}

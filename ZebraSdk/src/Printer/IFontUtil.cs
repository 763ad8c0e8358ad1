/*
 * Declares Java font-download operations for .NET callers as two methods with two overloads each.
 * In one overload the first argument is a .NET Stream, passed to Java as an InputStream; in the
 * other it is a string.
 */
using System;

using Android.Runtime;

namespace Zebra.Sdk.Printer {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zebra.sdk.printer']/interface[@name='FontUtil']"
	[Register ("com/zebra/sdk/printer/FontUtil", "", "Zebra.Sdk.Printer.IFontUtilInvoker")]
	public partial interface IFontUtil : IJavaObject {
		[Register ("downloadTteFont", "(Ljava/io/InputStream;Ljava/lang/String;)V", "GetDownloadTteFontHandler:Zebra.Sdk.Printer.IFontUtilInvoker, Zebra.Sdk")]
		void DownloadTteFont (global::System.IO.Stream p0, string p1);

		/// <summary>
		/// Java overloads are matched by signature, so this string-first overload and the Stream
		/// overload bind to separate Java methods under one name.
		/// </summary>
		[Register ("downloadTteFont", "(Ljava/lang/String;Ljava/lang/String;)V", "GetDownloadTteFontHandler:Zebra.Sdk.Printer.IFontUtilInvoker, Zebra.Sdk")]
		void DownloadTteFont (string p0, string p1);

		[Register ("downloadTtfFont", "(Ljava/io/InputStream;Ljava/lang/String;)V", "GetDownloadTtfFontHandler:Zebra.Sdk.Printer.IFontUtilInvoker, Zebra.Sdk")]
		void DownloadTtfFont (global::System.IO.Stream p0, string p1);

		[Register ("downloadTtfFont", "(Ljava/lang/String;Ljava/lang/String;)V", "GetDownloadTtfFontHandler:Zebra.Sdk.Printer.IFontUtilInvoker, Zebra.Sdk")]
		void DownloadTtfFont (string p0, string p1);
	}
}

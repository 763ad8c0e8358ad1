/*
 * Declares four overloads of the Java method printStoredFormatWithVarGraphics. .NET dictionaries
 * map to java.util.Map, and Java's boxed Integer is kept as the key type.
 */
using System;

using Android.Runtime;

namespace Zebra.Sdk.Printer {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zebra.sdk.printer']/interface[@name='FormatUtilLinkOs']"
	[Register ("com/zebra/sdk/printer/FormatUtilLinkOs", "", "Zebra.Sdk.Printer.IFormatUtilLinkOsInvoker")]
	public partial interface IFormatUtilLinkOs : IJavaObject {
		/// <summary>
		/// Keys are Java Integer objects rather than int because a Java Map holds only object keys.
		/// The first map carries images and the second carries strings.
		/// </summary>
		[Register ("printStoredFormatWithVarGraphics", "(Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;)V", "GetPrintStoredFormatWithVarGraphicsHandler:Zebra.Sdk.Printer.IFormatUtilLinkOsInvoker, Zebra.Sdk")]
		void PrintStoredFormatWithVarGraphics (string p0, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, global::Zebra.Sdk.Graphics.IZebraImageI> p1, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> p2);

		/// <summary>
		/// Adds a trailing string argument to the signature of the previous overload.
		/// </summary>
		[Register ("printStoredFormatWithVarGraphics", "(Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/lang/String;)V", "GetPrintStoredFormatWithVarGraphicsHandler:Zebra.Sdk.Printer.IFormatUtilLinkOsInvoker, Zebra.Sdk")]
		void PrintStoredFormatWithVarGraphics (string p0, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, global::Zebra.Sdk.Graphics.IZebraImageI> p1, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> p2, string p3);

		/// <summary>
		/// The two-argument forms take only the Integer-to-string map, with no image map.
		/// </summary>
		[Register ("printStoredFormatWithVarGraphics", "(Ljava/lang/String;Ljava/util/Map;)V", "GetPrintStoredFormatWithVarGraphicsHandler:Zebra.Sdk.Printer.IFormatUtilLinkOsInvoker, Zebra.Sdk")]
		void PrintStoredFormatWithVarGraphics (string p0, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> p1);

		/// <summary>
		/// Same as the previous form plus a trailing string, matched by its own JNI signature.
		/// </summary>
		[Register ("printStoredFormatWithVarGraphics", "(Ljava/lang/String;Ljava/util/Map;Ljava/lang/String;)V", "GetPrintStoredFormatWithVarGraphicsHandler:Zebra.Sdk.Printer.IFormatUtilLinkOsInvoker, Zebra.Sdk")]
		void PrintStoredFormatWithVarGraphics (string p0, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> p1, string p2);
	}
}

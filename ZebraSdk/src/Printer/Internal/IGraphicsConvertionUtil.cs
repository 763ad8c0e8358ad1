/*
 * Declares the Java method sendImageToStream for .NET callers. Its arguments are a string, an
 * internal image object, two ints, and a .NET Stream that Java receives as an OutputStream.
 */
using System;

using Android.Runtime;

namespace Zebra.Sdk.Printer.Internal {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/interface[@name='GraphicsConvertionUtil']"
	[Register ("com/zebra/sdk/printer/internal/GraphicsConvertionUtil", "", "Zebra.Sdk.Printer.Internal.IGraphicsConvertionUtilInvoker")]
	public partial interface IGraphicsConvertionUtil : IJavaObject {
		/// <summary>
		/// Argument order must follow the JNI signature: string, image, int, int, then stream.
		/// </summary>
		[Register ("sendImageToStream", "(Ljava/lang/String;Lcom/zebra/sdk/graphics/internal/ZebraImageInternal;IILjava/io/OutputStream;)V", "GetSendImageToStreamHandler:Zebra.Sdk.Printer.Internal.IGraphicsConvertionUtilInvoker, Zebra.Sdk")]
		void SendImageToStream (string p0, global::Zebra.Sdk.Graphics.Internal.IZebraImageInternal p1, int p2, int p3, global::System.IO.Stream p4);
	}
}

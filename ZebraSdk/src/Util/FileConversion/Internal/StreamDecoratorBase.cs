/*
 * Binds the abstract Java input stream
 * com/zebra/sdk/util/fileConversion/internal/StreamDecoratorBase and adds a read-only
 * PrinterFileMetadata property to the InputStream members it inherits. Reading the property calls
 * the Java getter over JNI and wraps the returned reference as a PrinterFileMetadata.
 * StreamDecoratorBaseInvoker is the concrete type used for Java instances; it supplies the
 * abstract single-byte Read by forwarding to the Java read() method.
 */
using System;

using Android.Runtime;

namespace Zebra.Sdk.Util.FileConversion.Internal {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='StreamDecoratorBase']"
	[global::Android.Runtime.Register ("com/zebra/sdk/util/fileConversion/internal/StreamDecoratorBase", DoNotGenerateAcw=true)]
	public abstract partial class StreamDecoratorBase : global::Java.IO.InputStream {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/util/fileConversion/internal/StreamDecoratorBase", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (StreamDecoratorBase); }
		}

		protected StreamDecoratorBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID for getPrinterFileMetadata, resolved against class_ref on the first property
		/// read and reused after that.
		/// </summary>
		static IntPtr id_getPrinterFileMetadata;
		/// <summary>
		/// The returned local reference is handed over with TransferLocalRef, so the wrapper owns
		/// it and no separate DeleteLocalRef is needed; a Java null comes back as null.
		/// </summary>
		public virtual global::Zebra.Sdk.Util.Internal.PrinterFileMetadata PrinterFileMetadata {
			[Register ("getPrinterFileMetadata", "()Lcom/zebra/sdk/util/internal/PrinterFileMetadata;", "GetGetPrinterFileMetadataHandler")]
			get {
				if (id_getPrinterFileMetadata == IntPtr.Zero)
					id_getPrinterFileMetadata = JNIEnv.GetMethodID (class_ref, "getPrinterFileMetadata", "()Lcom/zebra/sdk/util/internal/PrinterFileMetadata;");

				// On a subclass, the nonvirtual call reaches the Java implementation instead of
				// dispatching back into the managed override.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Util.Internal.PrinterFileMetadata> (JNIEnv.CallObjectMethod (Handle, id_getPrinterFileMetadata), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Util.Internal.PrinterFileMetadata> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPrinterFileMetadata", "()Lcom/zebra/sdk/util/internal/PrinterFileMetadata;")), JniHandleOwnership.TransferLocalRef);
			}
		}
	}

	[global::Android.Runtime.Register ("com/zebra/sdk/util/fileConversion/internal/StreamDecoratorBase", DoNotGenerateAcw=true)]
	internal partial class StreamDecoratorBaseInvoker : StreamDecoratorBase {

		public StreamDecoratorBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		protected override global::System.Type ThresholdType {
			get { return typeof (StreamDecoratorBaseInvoker); }
		}

		static IntPtr id_read;
		[Register ("read", "()I", "GetReadHandler")]
		public override unsafe int Read ()
		{
			if (id_read == IntPtr.Zero)
				id_read = JNIEnv.GetMethodID (class_ref, "read", "()I");
			// Returns the int from Java read() unchanged: a byte value from 0 to 255, or -1 at the
			// end of the stream, as java.io.InputStream defines.
			return JNIEnv.CallIntMethod (Handle, id_read);
		}
	}
}

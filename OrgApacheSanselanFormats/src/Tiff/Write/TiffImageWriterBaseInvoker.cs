/*
 * Gives Java objects of the abstract TiffImageWriterBase a concrete managed type. Write is
 * forwarded through JNI to the Java method on the wrapped instance, and its method ID is cached on
 * the first call.
 */
using System;

using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Write {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffImageWriterBase']"
	[global::Android.Runtime.Register ("org/apache/sanselan/formats/tiff/write/TiffImageWriterBase", DoNotGenerateAcw=true)]
	internal partial class TiffImageWriterBaseInvoker : TiffImageWriterBase {

		public TiffImageWriterBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static IntPtr id_write_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffImageWriterBase']/method[@name='write' and count(parameter)=2 and parameter[1][@type='java.io.OutputStream'] and parameter[2][@type='org.apache.sanselan.formats.tiff.write.TiffOutputSet']]"
		[Register ("write", "(Ljava/io/OutputStream;Lorg/apache/sanselan/formats/tiff/write/TiffOutputSet;)V", "GetWrite_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_Handler")]
		public override void Write (global::System.IO.Stream p0, global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputSet p1)
		{
			// The method ID is resolved once by name and signature and then reused; the signature
			// string must match the Java write method's parameter types and void return.
			if (id_write_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_ == IntPtr.Zero)
				id_write_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_ = JNIEnv.GetMethodID (class_ref, "write", "(Ljava/io/OutputStream;Lorg/apache/sanselan/formats/tiff/write/TiffOutputSet;)V");
			// Wraps the .NET stream as a Java OutputStream local reference so that Java code can
			// write into it.
			IntPtr native_p0 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p0);
			JValue[] __args = new JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			// Calls through this object's handle, so Java dispatch runs the write implementation
			// of the actual Java object.
			JNIEnv.CallVoidMethod (Handle, id_write_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			// Keeps both arguments reachable until the Java call has returned.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

		protected override Type ThresholdType {
			get { return typeof (TiffImageWriterBaseInvoker); }
		}

	}
}

/*
 * Wraps a Java TiffElement object when no more specific managed wrapper type is used, forwarding
 * getElementDescription to the Java object through JNI.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff
{
	[global::Android.Runtime.Register ("org/apache/sanselan/formats/tiff/TiffElement", DoNotGenerateAcw=true)]
	internal class TiffElementInvoker : global::Org.Apache.Sanselan.Formats.Tiff.TiffElement {
		public TiffElementInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		protected override global::System.Type ThresholdType {
			get { return typeof (TiffElementInvoker); }
		}

		static IntPtr id_getElementDescription_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffElement']/method[@name='getElementDescription' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("getElementDescription", "(Z)Ljava/lang/String;", "GetGetElementDescription_ZHandler")]
		public override unsafe string GetElementDescription (bool p0)
		{
			// The method ID is cached on first call, and the returned string's local reference is
			// handed to GetString through TransferLocalRef.
			if (id_getElementDescription_Z == IntPtr.Zero)
				id_getElementDescription_Z = JNIEnv.GetMethodID (class_ref, "getElementDescription", "(Z)Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (((IJavaObject) this).Handle, id_getElementDescription_Z, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

	}

}

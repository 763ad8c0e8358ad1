/*
 * A concrete wrapper representing a Java GenericSegment object by its handle. It identifies itself
 * through ThresholdType and reads Description by calling the Java getDescription.
 */
using System;
using System.Text;

using Android.Runtime;

using Java.IO;

namespace Org.Apache.Sanselan.Formats.Jpeg.Segments
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.segments']/class[@name='GenericSegment']"
	[global::Android.Runtime.Register ("org/apache/sanselan/formats/jpeg/segments/GenericSegment", DoNotGenerateAcw=true)]
	internal class GenericSegmentInvoker : global::Org.Apache.Sanselan.Formats.Jpeg.Segments.GenericSegment {

		static IntPtr id_getDescription;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.segments']/class[@name='GenericSegment']/method[@name='getDescription' and count(parameter)=0]"
		[Register ("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler")]
		public override unsafe string Description {
			get {
				if (id_getDescription == IntPtr.Zero)
					id_getDescription = JNIEnv.GetMethodID (class_ref, "getDescription", "()Ljava/lang/String;");
				// Always makes a virtual JNI call, so the Java object's own implementation runs.
				// With TransferLocalRef, GetString converts the returned Java string and releases
				// its local reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDescription), JniHandleOwnership.TransferLocalRef);
			}
		}

		public GenericSegmentInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Reports the invoker type itself, so ThresholdType comparisons treat this wrapper as its
		/// own exact type.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (GenericSegmentInvoker); }
		}

	}
}

using System;

using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffImageMetadata']"
	[global::Android.Runtime.Register ("org/apache/sanselan/formats/tiff/TiffImageMetadata", DoNotGenerateAcw=true)]
	public partial class TiffImageMetadata : global::Org.Apache.Sanselan.Common.ImageMetadata {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/sanselan/formats/tiff/TiffImageMetadata", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TiffImageMetadata); }
		}

		protected TiffImageMetadata (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

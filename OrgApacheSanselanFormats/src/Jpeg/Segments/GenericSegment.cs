/*
 * Wraps the abstract Java GenericSegment so that Java objects of that class can sit in the managed
 * Segment hierarchy; it adds no members of its own.
 */
using System;

using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Jpeg.Segments {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.segments']/class[@name='GenericSegment']"
	[global::Android.Runtime.Register ("org/apache/sanselan/formats/jpeg/segments/GenericSegment", DoNotGenerateAcw=true)]
	public abstract partial class GenericSegment : global::Org.Apache.Sanselan.Formats.Jpeg.Segments.Segment {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/sanselan/formats/jpeg/segments/GenericSegment", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell inherited members which Java class and managed
		/// type mark the point where calls must become non-virtual.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GenericSegment); }
		}

		protected GenericSegment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

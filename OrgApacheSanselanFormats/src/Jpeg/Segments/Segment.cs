/*
 * Declares the abstract managed form of a Java JPEG segment, with a single Description property.
 * SegmentInvoker stands in when a Java Segment has to be wrapped without a more specific managed
 * type, and it forwards Description to the Java getDescription through JNI.
 */
using System;

using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Jpeg.Segments {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.segments']/class[@name='Segment']"
	[global::Android.Runtime.Register ("org/apache/sanselan/formats/jpeg/segments/Segment", DoNotGenerateAcw=true)]
	public abstract partial class Segment : global::Org.Apache.Sanselan.Common.BinaryFileFunctions {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/sanselan/formats/jpeg/segments/Segment", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Segment); }
		}

		protected Segment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Subclasses must supply Description; the Register attribute ties it to the Java
		/// getDescription, which takes no arguments and returns a String.
		/// </summary>
		[Register ("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler")]
		public abstract string Description { get; }
	}

	[global::Android.Runtime.Register ("org/apache/sanselan/formats/jpeg/segments/Segment", DoNotGenerateAcw=true)]
	internal partial class SegmentInvoker : Segment {

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this wrapper takes ownership of
		/// that reference.
		/// </summary>
		public SegmentInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		protected override global::System.Type ThresholdType {
			get { return typeof (SegmentInvoker); }
		}

		static IntPtr id_getDescription;
		public override unsafe string Description {
			[Register ("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler")]
			get {
				if (id_getDescription == IntPtr.Zero)
					id_getDescription = JNIEnv.GetMethodID (class_ref, "getDescription", "()Ljava/lang/String;");
				// The invoker is itself the concrete type, so this is always a plain virtual Java
				// call.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getDescription), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}

/*
 * Wraps a Java APPN segment, a GenericSegment, so managed code can read its description through
 * JNI calls on the held handle.
 */
using System;

using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Jpeg.Segments {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.segments']/class[@name='APPNSegment']"
	[global::Android.Runtime.Register ("org/apache/sanselan/formats/jpeg/segments/APPNSegment", DoNotGenerateAcw=true)]
	public partial class APPNSegment : global::Org.Apache.Sanselan.Formats.Jpeg.Segments.GenericSegment {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass stores the resolved class in java_class_handle on first use and reuses
				// it on later reads; the new modifier gives this class its own cache, separate
				// from GenericSegment's.
				return JNIEnv.FindClass ("org/apache/sanselan/formats/jpeg/segments/APPNSegment", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (APPNSegment); }
		}

		protected APPNSegment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_getDescription;
		public override unsafe string Description {
			[Register ("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler")]
			get {
				if (id_getDescription == IntPtr.Zero)
					id_getDescription = JNIEnv.GetMethodID (class_ref, "getDescription", "()Ljava/lang/String;");
				// An object that is exactly APPNSegment gets a normal virtual call. For a managed
				// subclass, the call goes non-virtually to this class's Java method, so an
				// override of Description is not re-entered through Java dispatch.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getDescription), JniHandleOwnership.TransferLocalRef);
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDescription", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}

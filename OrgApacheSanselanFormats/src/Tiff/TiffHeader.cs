/*
 * Wraps the Java TiffHeader, a concrete TiffElement, and forwards getElementDescription(boolean)
 * to Java over JNI, returning the Java string as a .NET string.
 */
using System;

using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffHeader']"
	[global::Android.Runtime.Register ("org/apache/sanselan/formats/tiff/TiffHeader", DoNotGenerateAcw=true)]
	public partial class TiffHeader : global::Org.Apache.Sanselan.Formats.Tiff.TiffElement {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/sanselan/formats/tiff/TiffHeader", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TiffHeader); }
		}

		protected TiffHeader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached after the first call and shared by every TiffHeader wrapper.
		/// </summary>
		static IntPtr id_getElementDescription_Z;
		[Register ("getElementDescription", "(Z)Ljava/lang/String;", "GetGetElementDescription_ZHandler")]
		public override unsafe string GetElementDescription (bool p0)
		{
			if (id_getElementDescription_Z == IntPtr.Zero)
				id_getElementDescription_Z = JNIEnv.GetMethodID (class_ref, "getElementDescription", "(Z)Ljava/lang/String;");
			// A wrapper whose exact type is TiffHeader makes an ordinary virtual call. A .NET
			// subclass instead calls Java's TiffHeader implementation non-virtually through
			// ThresholdClass, so the call cannot dispatch back into the subclass's own override
			// and recurse. That branch looks up the method ID again on every call.
			if (((object) this).GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getElementDescription_Z, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getElementDescription", "(Z)Ljava/lang/String;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}
	}
}

/*
 * Wraps a Java FormatCompliance object by reference. It has no members beyond the class lookup, so
 * managed code can only receive such objects and pass them along.
 */
using System;

using Android.Runtime;

namespace Org.Apache.Sanselan {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan']/class[@name='FormatCompliance']"
	[global::Android.Runtime.Register ("org/apache/sanselan/FormatCompliance", DoNotGenerateAcw=true)]
	public partial class FormatCompliance : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/sanselan/FormatCompliance", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used by the base wrapper to decide which Java class to call through when a managed
		/// subclass is involved.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FormatCompliance); }
		}

		protected FormatCompliance (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

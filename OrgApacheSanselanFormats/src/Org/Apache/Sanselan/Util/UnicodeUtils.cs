/*
 * Wraps the Java class org/apache/sanselan/util/UnicodeUtils as an abstract managed peer and
 * exposes its abstract findEnd method for subclasses to implement.
 */
using System;

using Android.Runtime;

namespace Org.Apache.Sanselan.Util {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.util']/class[@name='UnicodeUtils']"
	[global::Android.Runtime.Register ("org/apache/sanselan/util/UnicodeUtils", DoNotGenerateAcw=true)]
	public abstract partial class UnicodeUtils : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// java_class_handle is passed by ref so the looked-up class handle can be kept
				// there for later calls.
				return JNIEnv.FindClass ("org/apache/sanselan/util/UnicodeUtils", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UnicodeUtils); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides who owns the handle.
		/// </summary>
		protected UnicodeUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("findEnd", "([BIZ)I", "GetFindEnd_arrayBIZHandler")]
		protected abstract int FindEnd (byte[] p0, int p1, bool p2);
	}
}

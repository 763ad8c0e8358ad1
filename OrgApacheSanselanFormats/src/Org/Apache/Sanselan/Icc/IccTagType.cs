/*
 * Wraps a Java IccTagType by reference. It adds only class resolution and the type markers, so
 * instances come from Java and go back to it.
 */
using System;

using Android.Runtime;

namespace Org.Apache.Sanselan.Icc {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.icc']/class[@name='IccTagType']"
	[global::Android.Runtime.Register ("org/apache/sanselan/icc/IccTagType", DoNotGenerateAcw=true)]
	public partial class IccTagType : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/sanselan/icc/IccTagType", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IccTagType); }
		}

		/// <summary>
		/// Protected wrapping constructor; managed code cannot construct an IccTagType from
		/// scratch.
		/// </summary>
		protected IccTagType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

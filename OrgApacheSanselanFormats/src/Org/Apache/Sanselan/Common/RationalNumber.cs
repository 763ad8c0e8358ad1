/*
 * Wraps a Java RationalNumber, which derives from java.lang.Number, so it can be used wherever a
 * Java Number is expected. Only the wrapping constructor and class markers are defined.
 */
using System;

using Android.Runtime;

namespace Org.Apache.Sanselan.Common {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='RationalNumber']"
	[global::Android.Runtime.Register ("org/apache/sanselan/common/RationalNumber", DoNotGenerateAcw=true)]
	public partial class RationalNumber : global::Java.Lang.Number {
		/// <summary>
		/// Hides Number's class cache with its own, so lookups resolve the RationalNumber class
		/// rather than its base.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/sanselan/common/RationalNumber", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RationalNumber); }
		}

		protected RationalNumber (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

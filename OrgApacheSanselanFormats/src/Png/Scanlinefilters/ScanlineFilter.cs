/*
 * Binds the abstract Java ScanlineFilter type with no members, only the class lookup and the
 * constructor that wraps an existing Java reference. The abstract class cannot be created, so
 * ScanlineFilterInvoker is the concrete class the runtime uses when it must wrap a Java instance
 * of this type; it is registered under the same Java name.
 */
using System;

using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Png.Scanlinefilters {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.png.scanlinefilters']/class[@name='ScanlineFilter']"
	[global::Android.Runtime.Register ("org/apache/sanselan/formats/png/scanlinefilters/ScanlineFilter", DoNotGenerateAcw=true)]
	public abstract partial class ScanlineFilter : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/sanselan/formats/png/scanlinefilters/ScanlineFilter", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ScanlineFilter); }
		}

		protected ScanlineFilter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[global::Android.Runtime.Register ("org/apache/sanselan/formats/png/scanlinefilters/ScanlineFilter", DoNotGenerateAcw=true)]
	internal partial class ScanlineFilterInvoker : ScanlineFilter {

		public ScanlineFilterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Reports the invoker type, so the runtime matches this wrapper to ScanlineFilterInvoker
		/// and not to the abstract base.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ScanlineFilterInvoker); }
		}
	}
}

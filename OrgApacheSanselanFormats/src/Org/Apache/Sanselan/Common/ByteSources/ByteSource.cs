/*
 * Represents the abstract Java ByteSource, a BinaryFileFunctions subclass. ByteSourceInvoker is
 * the concrete wrapper used when a Java ByteSource has no more specific managed type.
 */
using System;

using Android.Runtime;

namespace Org.Apache.Sanselan.Common.ByteSources {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.common.byteSources']/class[@name='ByteSource']"
	[global::Android.Runtime.Register ("org/apache/sanselan/common/byteSources/ByteSource", DoNotGenerateAcw=true)]
	public abstract partial class ByteSource : global::Org.Apache.Sanselan.Common.BinaryFileFunctions {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/sanselan/common/byteSources/ByteSource", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ByteSource); }
		}

		/// <summary>
		/// Protected, so only subclasses and the invoker can wrap a reference as a ByteSource.
		/// </summary>
		protected ByteSource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[global::Android.Runtime.Register ("org/apache/sanselan/common/byteSources/ByteSource", DoNotGenerateAcw=true)]
	internal partial class ByteSourceInvoker : ByteSource {

		public ByteSourceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// ThresholdClass is inherited, so the invoker still resolves members against the
		/// ByteSource Java class; only the managed marker changes.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ByteSourceInvoker); }
		}
	}
}

/*
 * Wraps an abstract Java photometric interpreter so .NET can hold references to it. The abstract
 * class keeps its own cached class handle and threshold members, and the 'new' keyword stops them
 * from reusing the base class's handle. The internal invoker is the concrete subclass, which is
 * needed because an abstract type cannot itself be built over a Java reference. The invoker
 * reports its own type as the threshold.
 */
using System;

using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Photometricinterpreters {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.photometricinterpreters']/class[@name='PhotometricInterpreter']"
	[global::Android.Runtime.Register ("org/apache/sanselan/formats/tiff/photometricinterpreters/PhotometricInterpreter", DoNotGenerateAcw=true)]
	public abstract partial class PhotometricInterpreter : global::Org.Apache.Sanselan.Common.BinaryFileFunctions {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/sanselan/formats/tiff/photometricinterpreters/PhotometricInterpreter", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PhotometricInterpreter); }
		}

		protected PhotometricInterpreter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[global::Android.Runtime.Register ("org/apache/sanselan/formats/tiff/photometricinterpreters/PhotometricInterpreter", DoNotGenerateAcw=true)]
	internal partial class PhotometricInterpreterInvoker : PhotometricInterpreter {

		/// <summary>
		/// Passes the handle and its ownership straight to the base constructor. No Java object is
		/// created here.
		/// </summary>
		public PhotometricInterpreterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		protected override global::System.Type ThresholdType {
			get { return typeof (PhotometricInterpreterInvoker); }
		}
	}
}

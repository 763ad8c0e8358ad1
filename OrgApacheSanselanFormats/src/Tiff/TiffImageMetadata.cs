/*
 * Wraps the Java TiffImageMetadata, a subclass of ImageMetadata, and exposes the result of its
 * getOutputSet() as the OutputSet property, typed as the .NET TiffOutputSet wrapper.
 */
using System;

using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffImageMetadata']"
	[global::Android.Runtime.Register ("org/apache/sanselan/formats/tiff/TiffImageMetadata", DoNotGenerateAcw=true)]
	public partial class TiffImageMetadata : global::Org.Apache.Sanselan.Common.ImageMetadata {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/sanselan/formats/tiff/TiffImageMetadata", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TiffImageMetadata); }
		}

		protected TiffImageMetadata (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_getOutputSet;
		/// <summary>
		/// Every read calls into Java again and nothing is kept on the .NET side, so each get
		/// reflects the Java object's state at that moment.
		/// </summary>
		public virtual unsafe global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputSet OutputSet {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffImageMetadata']/method[@name='getOutputSet' and count(parameter)=0]"
			[Register ("getOutputSet", "()Lorg/apache/sanselan/formats/tiff/write/TiffOutputSet;", "GetGetOutputSetHandler")]
			get {
				if (id_getOutputSet == IntPtr.Zero)
					id_getOutputSet = JNIEnv.GetMethodID (class_ref, "getOutputSet", "()Lorg/apache/sanselan/formats/tiff/write/TiffOutputSet;");
				// A wrapper whose exact type is TiffImageMetadata dispatches virtually. A .NET
				// subclass calls this class's Java getOutputSet non-virtually, so the subclass's
				// own override is not re-entered. TransferLocalRef hands the returned local
				// reference to the wrapper, so it is not deleted here.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputSet> (JNIEnv.CallObjectMethod (Handle, id_getOutputSet), JniHandleOwnership.TransferLocalRef);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputSet> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOutputSet", "()Lorg/apache/sanselan/formats/tiff/write/TiffOutputSet;")), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}

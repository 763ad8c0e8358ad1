/*
 * Declares the managed ScanExpediter binding as a subclass of BinaryFileParser and exposes its
 * protected Java fields (bit depth, bits and bytes per pixel, color type and gamma correction) as
 * properties. Each property looks up its JNI field ID on first use, keeps it in a static field,
 * and reads or writes the Java field directly on every access, with no managed copy in between.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Sanselan.Formats.Png {

	[global::Android.Runtime.Register ("org/apache/sanselan/formats/png/ScanExpediter", DoNotGenerateAcw=true)]
	public abstract partial class ScanExpediter : global::Org.Apache.Sanselan.Common.BinaryFileParser {

		/// <summary>
		/// Cached JNI field ID for the Java int bitDepth; zero until the first get or set.
		/// </summary>
		static IntPtr bitDepth_jfieldId;

		[global::Android.Runtime.RegisterAttribute ("bitDepth")]
		protected int BitDepth {
			get {
				if (bitDepth_jfieldId == IntPtr.Zero)
					bitDepth_jfieldId = JNIEnv.GetFieldID (class_ref, "bitDepth", "I");
				// A fresh read from the Java object on each call, so a value written from Java is
				// seen at once.
				return JNIEnv.GetIntField (Handle, bitDepth_jfieldId);
			}
			set {
				if (bitDepth_jfieldId == IntPtr.Zero)
					bitDepth_jfieldId = JNIEnv.GetFieldID (class_ref, "bitDepth", "I");
				JNIEnv.SetField (Handle, bitDepth_jfieldId, value);
			}
		}

		static IntPtr bitsPerPixel_jfieldId;

		[global::Android.Runtime.RegisterAttribute ("bitsPerPixel")]
		protected int BitsPerPixel {
			get {
				if (bitsPerPixel_jfieldId == IntPtr.Zero)
					bitsPerPixel_jfieldId = JNIEnv.GetFieldID (class_ref, "bitsPerPixel", "I");
				return JNIEnv.GetIntField (Handle, bitsPerPixel_jfieldId);
			}
			set {
				if (bitsPerPixel_jfieldId == IntPtr.Zero)
					bitsPerPixel_jfieldId = JNIEnv.GetFieldID (class_ref, "bitsPerPixel", "I");
				// The write goes straight into the Java object, so Java code reading bitsPerPixel
				// sees it immediately.
				JNIEnv.SetField (Handle, bitsPerPixel_jfieldId, value);
			}
		}

		static IntPtr bytesPerPixel_jfieldId;

		[global::Android.Runtime.RegisterAttribute ("bytesPerPixel")]
		protected int BytesPerPixel {
			get {
				if (bytesPerPixel_jfieldId == IntPtr.Zero)
					bytesPerPixel_jfieldId = JNIEnv.GetFieldID (class_ref, "bytesPerPixel", "I");
				return JNIEnv.GetIntField (Handle, bytesPerPixel_jfieldId);
			}
			set {
				if (bytesPerPixel_jfieldId == IntPtr.Zero)
					bytesPerPixel_jfieldId = JNIEnv.GetFieldID (class_ref, "bytesPerPixel", "I");
				JNIEnv.SetField (Handle, bytesPerPixel_jfieldId, value);
			}
		}

		static IntPtr colorType_jfieldId;

		[global::Android.Runtime.RegisterAttribute ("colorType")]
		protected int ColorType {
			get {
				if (colorType_jfieldId == IntPtr.Zero)
					colorType_jfieldId = JNIEnv.GetFieldID (class_ref, "colorType", "I");
				return JNIEnv.GetIntField (Handle, colorType_jfieldId);
			}
			set {
				if (colorType_jfieldId == IntPtr.Zero)
					colorType_jfieldId = JNIEnv.GetFieldID (class_ref, "colorType", "I");
				JNIEnv.SetField (Handle, colorType_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached field ID for the object-typed gammaCorrection field, looked up with its full JNI
		/// class descriptor.
		/// </summary>
		static IntPtr gammaCorrection_jfieldId;

		[global::Android.Runtime.RegisterAttribute ("gammaCorrection")]
		protected global::Org.Apache.Sanselan.Formats.Png.GammaCorrection GammaCorrection {
			get {
				if (gammaCorrection_jfieldId == IntPtr.Zero)
					gammaCorrection_jfieldId = JNIEnv.GetFieldID (class_ref, "gammaCorrection", "Lorg/apache/sanselan/formats/png/GammaCorrection;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, gammaCorrection_jfieldId);
				// The wrapper takes ownership of the local reference returned by GetObjectField.
				return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Png.GammaCorrection> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (gammaCorrection_jfieldId == IntPtr.Zero)
					gammaCorrection_jfieldId = JNIEnv.GetFieldID (class_ref, "gammaCorrection", "Lorg/apache/sanselan/formats/png/GammaCorrection;");
				// A temporary local reference is made for the store and deleted afterwards; the
				// Java field keeps its own reference to the object.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, gammaCorrection_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}
}

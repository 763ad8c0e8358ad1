/*
 * Exposes static TagInfo fields of a Java class as C# static properties by reading and writing
 * them through JNI. Each property keeps its own lazily filled field ID cache, resolves it against
 * the shared class_ref on first use, then reads or writes the Java static field. Getters wrap the
 * returned local reference in a managed TagInfo that takes ownership of it. Setters create a
 * temporary local handle for the value and release it after the write. An obsolete subclass with a
 * private constructor sits alongside the class.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Constants
{
	public abstract partial class AllTagConstants {

        /// <summary>
        /// Cached JNI field ID for TIFF_TAG_TRANSFER_RANGE; it starts as IntPtr.Zero and is filled
        /// on the first get or set, then reused by both accessors.
        /// </summary>
        static IntPtr TIFF_TAG_TRANSFER_RANGE_jfieldId;
        /// <summary>
        /// The Register name must match the Java field name used in the lookups below.
        /// </summary>
        [Register ("TIFF_TAG_TRANSFER_RANGE")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagTransferRange {
			get {
				// Looks up the field ID only while the cache is still zero. The descriptor string
				// is the JNI type signature of a TagInfo object, so it must match the Java field's
				// declared type or the lookup fails.
				if (TIFF_TAG_TRANSFER_RANGE_jfieldId == IntPtr.Zero)
					TIFF_TAG_TRANSFER_RANGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_TRANSFER_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Reads the current value of the Java static field on every call rather than
				// caching the object, so a value written from Java is seen here.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_TRANSFER_RANGE_jfieldId);
				// TransferLocalRef hands the local reference to the returned wrapper, which is why
				// the getter does not delete it itself.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
			}
			// The setter repeats the same lazy lookup, so a set before any get still works.
			set {
				if (TIFF_TAG_TRANSFER_RANGE_jfieldId == IntPtr.Zero)
					TIFF_TAG_TRANSFER_RANGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_TRANSFER_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// A temporary local JNI reference to the managed value is created for the write.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_TRANSFER_RANGE_jfieldId, local_value);
				// The Java field now holds its own reference, so the temporary local one is
				// released here; skipping this would leave local references to pile up in a long
				// loop of sets.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

        /// <summary>
        /// Same pattern for TIFF_TAG_UNKNOWN, with its own independent field ID cache.
        /// </summary>
        static IntPtr TIFF_TAG_UNKNOWN_jfieldId;
        [Register ("TIFF_TAG_UNKNOWN")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagUnknown {
			get {
				// Each property checks only its own cache, so resolving one field does not resolve
				// any other.
				if (TIFF_TAG_UNKNOWN_jfieldId == IntPtr.Zero)
					TIFF_TAG_UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_UNKNOWN", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_UNKNOWN_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_UNKNOWN_jfieldId == IntPtr.Zero)
					TIFF_TAG_UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_UNKNOWN", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_UNKNOWN_jfieldId, local_value);
				// Releases the temporary handle after the Java field has taken the value.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

        /// <summary>
        /// Cached field ID for TIFF_TAG_WHITE_POINT, filled on first access.
        /// </summary>
        static IntPtr TIFF_TAG_WHITE_POINT_jfieldId;
        [Register ("TIFF_TAG_WHITE_POINT")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagWhitePoint {
			get {
				if (TIFF_TAG_WHITE_POINT_jfieldId == IntPtr.Zero)
					TIFF_TAG_WHITE_POINT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_WHITE_POINT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_WHITE_POINT_jfieldId);
				// The wrapper owns the local reference returned by the field read.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_WHITE_POINT_jfieldId == IntPtr.Zero)
					TIFF_TAG_WHITE_POINT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_WHITE_POINT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_WHITE_POINT_jfieldId, local_value);
				// The local handle is deleted only after SetStaticField has completed, since the
				// write needs it to still be valid.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

        /// <summary>
        /// Cached field ID for TIFF_TAG_XMP, resolved lazily like the others.
        /// </summary>
        static IntPtr TIFF_TAG_XMP_jfieldId;
        [Register ("TIFF_TAG_XMP")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagXmp {
			get {
				if (TIFF_TAG_XMP_jfieldId == IntPtr.Zero)
					TIFF_TAG_XMP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_XMP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_XMP_jfieldId);
				// A fresh wrapper is obtained from the handle on each get.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_XMP_jfieldId == IntPtr.Zero)
					TIFF_TAG_XMP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_XMP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_XMP_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

        /// <summary>
        /// Cached field ID for TIFF_TAG_XPOSITION.
        /// </summary>
        static IntPtr TIFF_TAG_XPOSITION_jfieldId;
        [Register ("TIFF_TAG_XPOSITION")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagXposition {
			get {
				// The field name passed here and the one in the setter must stay identical, or the
				// two accessors would refer to different Java fields.
				if (TIFF_TAG_XPOSITION_jfieldId == IntPtr.Zero)
					TIFF_TAG_XPOSITION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_XPOSITION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_XPOSITION_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_XPOSITION_jfieldId == IntPtr.Zero)
					TIFF_TAG_XPOSITION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_XPOSITION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_XPOSITION_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

        /// <summary>
        /// Cached field ID for TIFF_TAG_XRESOLUTION.
        /// </summary>
        static IntPtr TIFF_TAG_XRESOLUTION_jfieldId;
        [Register ("TIFF_TAG_XRESOLUTION")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagXresolution {
			get {
				if (TIFF_TAG_XRESOLUTION_jfieldId == IntPtr.Zero)
					TIFF_TAG_XRESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_XRESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_XRESOLUTION_jfieldId);
				// The returned TagInfo reflects whatever the Java field held at the moment of this
				// read.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_XRESOLUTION_jfieldId == IntPtr.Zero)
					TIFF_TAG_XRESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_XRESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_XRESOLUTION_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

        /// <summary>
        /// Cached field ID for TIFF_TAG_YCBCR_COEFFICIENTS.
        /// </summary>
        static IntPtr TIFF_TAG_YCBCR_COEFFICIENTS_jfieldId;
        [Register ("TIFF_TAG_YCBCR_COEFFICIENTS")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagYcbcrCoefficients {
			get {
				if (TIFF_TAG_YCBCR_COEFFICIENTS_jfieldId == IntPtr.Zero)
					TIFF_TAG_YCBCR_COEFFICIENTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_YCBCR_COEFFICIENTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_YCBCR_COEFFICIENTS_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_YCBCR_COEFFICIENTS_jfieldId == IntPtr.Zero)
					TIFF_TAG_YCBCR_COEFFICIENTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_YCBCR_COEFFICIENTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				// Writes the new TagInfo into the Java static field, replacing the previous value
				// for all Java and C# readers.
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_YCBCR_COEFFICIENTS_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

        /// <summary>
        /// Cached field ID for TIFF_TAG_YCBCR_POSITIONING.
        /// </summary>
        static IntPtr TIFF_TAG_YCBCR_POSITIONING_jfieldId;
        [Register ("TIFF_TAG_YCBCR_POSITIONING")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagYcbcrPositioning {
			get {
				if (TIFF_TAG_YCBCR_POSITIONING_jfieldId == IntPtr.Zero)
					TIFF_TAG_YCBCR_POSITIONING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_YCBCR_POSITIONING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_YCBCR_POSITIONING_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_YCBCR_POSITIONING_jfieldId == IntPtr.Zero)
					TIFF_TAG_YCBCR_POSITIONING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_YCBCR_POSITIONING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_YCBCR_POSITIONING_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

        /// <summary>
        /// Cached field ID for TIFF_TAG_YCBCR_SUB_SAMPLING.
        /// </summary>
        static IntPtr TIFF_TAG_YCBCR_SUB_SAMPLING_jfieldId;
        [Register ("TIFF_TAG_YCBCR_SUB_SAMPLING")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagYcbcrSubSampling {
			get {
				if (TIFF_TAG_YCBCR_SUB_SAMPLING_jfieldId == IntPtr.Zero)
					TIFF_TAG_YCBCR_SUB_SAMPLING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_YCBCR_SUB_SAMPLING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_YCBCR_SUB_SAMPLING_jfieldId);
				// Ownership of the local reference passes to the wrapper here, as in the other
				// getters.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_YCBCR_SUB_SAMPLING_jfieldId == IntPtr.Zero)
					TIFF_TAG_YCBCR_SUB_SAMPLING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_YCBCR_SUB_SAMPLING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_YCBCR_SUB_SAMPLING_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

        /// <summary>
        /// Cached field ID for TIFF_TAG_YPOSITION.
        /// </summary>
        static IntPtr TIFF_TAG_YPOSITION_jfieldId;
        [Register ("TIFF_TAG_YPOSITION")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagYposition {
			get {
				if (TIFF_TAG_YPOSITION_jfieldId == IntPtr.Zero)
					TIFF_TAG_YPOSITION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_YPOSITION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_YPOSITION_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_YPOSITION_jfieldId == IntPtr.Zero)
					TIFF_TAG_YPOSITION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_YPOSITION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_YPOSITION_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

        /// <summary>
        /// Cached field ID for TIFF_TAG_YRESOLUTION.
        /// </summary>
        static IntPtr TIFF_TAG_YRESOLUTION_jfieldId;
        [Register ("TIFF_TAG_YRESOLUTION")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagYresolution {
			get {
				if (TIFF_TAG_YRESOLUTION_jfieldId == IntPtr.Zero)
					TIFF_TAG_YRESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_YRESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_YRESOLUTION_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_YRESOLUTION_jfieldId == IntPtr.Zero)
					TIFF_TAG_YRESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_YRESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_YRESOLUTION_jfieldId, local_value);
				// Releases the temporary handle, matching the cleanup in every other setter.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
		/// <summary>
		/// JNI class reference for the Java class, resolved by a static initializer and shared by
		/// every accessor in this file. All cached field IDs belong to this class, so they are only
		/// meaningful together with this reference.
		/// </summary>
		static IntPtr class_ref = JNIEnv.FindClass ("org/apache/sanselan/formats/tiff/constants/AllTagConstants");
	}

	/// <summary>
	/// Marked obsolete so existing callers get a compiler warning pointing them to AllTagConstants.
	/// </summary>
	[global::System.ObsoleteAttribute("Use the 'AllTagConstants' type. This type will be removed in Mono for Android 5.0.")]
	public abstract class AllTagConstantsConsts : AllTagConstants
	{
		/// <summary>
		/// The private constructor, together with the abstract modifier, means no instance of this
		/// subclass can be created from outside it.
		/// </summary>
		private AllTagConstantsConsts ()
		{
		}
	}
}

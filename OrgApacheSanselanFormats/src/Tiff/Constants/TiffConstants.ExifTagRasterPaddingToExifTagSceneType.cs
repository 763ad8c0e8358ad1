/*
 * Exposes Java static fields of the bound TiffConstants class, each holding a TagInfo, as C#
 * static properties through JNI. Every property follows the same sequence: resolve the Java field
 * ID once and cache it in that property's own static field, then cross into the JVM on each get or
 * set to read or write the field directly, so no copy of the value is kept on the C# side. Getters
 * hand the returned local reference to the managed wrapper. Setters create a local reference for
 * the incoming object and delete it once the write is done. All properties share class_ref and
 * TagInfoSignature, but each keeps its own ID cache.
 */
using System;
using Android.Runtime;
using Org.Apache.Sanselan.Formats.Tiff.Constants;

namespace Org.Apache.Sanselan.Formats.Tiff.Constants {
	public abstract partial class TiffConstants
	{
		// This class contains only static fields, methods, etc

		const string TagInfoSignature = "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";

		/// <summary>
		/// The Register name must match the Java static field name exactly, because the same string
		/// is passed to GetStaticFieldID below. Renaming the C# property is harmless, but changing
		/// this string or the lookup string breaks the binding.
		/// </summary>
		[Register ("EXIF_TAG_RASTER_PADDING")]
		public static TagInfo ExifTagRasterPadding {
			// Each read goes to the JVM, so it sees the field's current value, including writes
			// made by Java code or by the setter below.
			get {
				// A zero ID means the lookup has not run yet. The lookup needs class_ref, the Java
				// field name and TagInfoSignature, the JNI type descriptor for a TagInfo
				// reference. If the name or type does not match the Java declaration, the lookup
				// fails and no ID is cached, so the next access tries again.
				if (EXIF_TAG_RASTER_PADDING_jfieldId == IntPtr.Zero)
					EXIF_TAG_RASTER_PADDING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RASTER_PADDING", TagInfoSignature);
				// The handle is a new JNI local reference, which only stays valid on this thread
				// until it is released.
				IntPtr handle = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_RASTER_PADDING_jfieldId);
				// TransferLocalRef gives ownership of the local reference to the managed wrapper,
				// which releases it. That is why this getter has no DeleteLocalRef, unlike the
				// setter.
				return global::Java.Lang.Object.GetObject<TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
			}
			// The setter writes the Java field in place, so every later read from C# or Java sees
			// the new object.
			set {
				// The getter and setter share one cached ID, so whichever accessor runs first
				// performs the lookup and the other reuses it.
				if (EXIF_TAG_RASTER_PADDING_jfieldId == IntPtr.Zero)
					EXIF_TAG_RASTER_PADDING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RASTER_PADDING", TagInfoSignature);
				// ToLocalJniHandle creates a local reference that this method owns and must
				// release itself.
				IntPtr handle = JNIEnv.ToLocalJniHandle (value);
				// The try/finally releases the local reference even if SetStaticField throws.
				// Otherwise repeated sets on a thread that never returns to Java would keep
				// filling its local reference table.
				try {
					// Once stored, the static field holds the object independently of the local
					// reference, so deleting the local reference afterwards does not clear the
					// field.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_RASTER_PADDING_jfieldId, handle);
				} finally {
					// Deleting here is safe only because ownership of this handle stayed with the
					// setter and was not transferred.
					JNIEnv.DeleteLocalRef (handle);
				}
			}
		}

		/// <summary>
		/// Same access pattern as ExifTagRasterPadding, bound to the Java field EXIF_TAG_RATING.
		/// </summary>
		[Register ("EXIF_TAG_RATING")]
		public static TagInfo ExifTagRating {
			get {
				// This cache is separate from every other property's, so the first use of this
				// property does its own lookup even if other IDs are already resolved.
				if (EXIF_TAG_RATING_jfieldId == IntPtr.Zero)
					EXIF_TAG_RATING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RATING", TagInfoSignature);
				IntPtr handle = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_RATING_jfieldId);
				// As above, the wrapper takes ownership of the local reference.
				return global::Java.Lang.Object.GetObject<TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_RATING_jfieldId == IntPtr.Zero)
					EXIF_TAG_RATING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RATING", TagInfoSignature);
				// Each set creates and deletes its own local reference, so nothing carries over
				// between calls.
				IntPtr handle = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_RATING_jfieldId, handle);
				} finally {
					JNIEnv.DeleteLocalRef (handle);
				}
			}
		}

		/// <summary>
		/// Bound to EXIF_TAG_RATING_PERCENT, a distinct Java field despite the shared name prefix.
		/// Its lookup string must keep the full suffix.
		/// </summary>
		[Register ("EXIF_TAG_RATING_PERCENT")]
		public static TagInfo ExifTagRatingPercent {
			get {
				if (EXIF_TAG_RATING_PERCENT_jfieldId == IntPtr.Zero)
					EXIF_TAG_RATING_PERCENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RATING_PERCENT", TagInfoSignature);
				// Reads the current object in the Java field on every call, with nothing cached
				// apart from the ID.
				IntPtr handle = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_RATING_PERCENT_jfieldId);
				return global::Java.Lang.Object.GetObject<TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_RATING_PERCENT_jfieldId == IntPtr.Zero)
					EXIF_TAG_RATING_PERCENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RATING_PERCENT", TagInfoSignature);
				IntPtr handle = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_RATING_PERCENT_jfieldId, handle);
				} finally {
					JNIEnv.DeleteLocalRef (handle);
				}
			}
		}

		/// <summary>
		/// Bound to EXIF_TAG_RAW_DATA_UNIQUE_ID, following the same lazy ID lookup and read/write
		/// pattern.
		/// </summary>
		[Register ("EXIF_TAG_RAW_DATA_UNIQUE_ID")]
		public static TagInfo ExifTagRawDataUniqueId {
			get {
				if (EXIF_TAG_RAW_DATA_UNIQUE_ID_jfieldId == IntPtr.Zero)
					EXIF_TAG_RAW_DATA_UNIQUE_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RAW_DATA_UNIQUE_ID", TagInfoSignature);
				IntPtr handle = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_RAW_DATA_UNIQUE_ID_jfieldId);
				return global::Java.Lang.Object.GetObject<TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_RAW_DATA_UNIQUE_ID_jfieldId == IntPtr.Zero)
					EXIF_TAG_RAW_DATA_UNIQUE_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RAW_DATA_UNIQUE_ID", TagInfoSignature);
				IntPtr handle = JNIEnv.ToLocalJniHandle (value);
				try {
					// Writes through the ID that the getter may already have resolved.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_RAW_DATA_UNIQUE_ID_jfieldId, handle);
				} finally {
					JNIEnv.DeleteLocalRef (handle);
				}
			}
		}

		/// <summary>
		/// Bound to EXIF_TAG_RAW_FILE. The getter and setter follow the same ownership rules as the
		/// first property.
		/// </summary>
		[Register ("EXIF_TAG_RAW_FILE")]
		public static TagInfo ExifTagRawFile {
			get {
				if (EXIF_TAG_RAW_FILE_jfieldId == IntPtr.Zero)
					EXIF_TAG_RAW_FILE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RAW_FILE", TagInfoSignature);
				IntPtr handle = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_RAW_FILE_jfieldId);
				return global::Java.Lang.Object.GetObject<TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_RAW_FILE_jfieldId == IntPtr.Zero)
					EXIF_TAG_RAW_FILE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RAW_FILE", TagInfoSignature);
				IntPtr handle = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_RAW_FILE_jfieldId, handle);
				} finally {
					JNIEnv.DeleteLocalRef (handle);
				}
			}
		}

		/// <summary>
		/// Bound to EXIF_TAG_REDUCTION_MATRIX_1. The numeric suffix is part of the Java field name
		/// and must match exactly.
		/// </summary>
		[Register ("EXIF_TAG_REDUCTION_MATRIX_1")]
		public static TagInfo ExifTagReductionMatrix1 {
			get {
				if (EXIF_TAG_REDUCTION_MATRIX_1_jfieldId == IntPtr.Zero)
					EXIF_TAG_REDUCTION_MATRIX_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_REDUCTION_MATRIX_1", TagInfoSignature);
				IntPtr handle = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_REDUCTION_MATRIX_1_jfieldId);
				return global::Java.Lang.Object.GetObject<TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_REDUCTION_MATRIX_1_jfieldId == IntPtr.Zero)
					EXIF_TAG_REDUCTION_MATRIX_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_REDUCTION_MATRIX_1", TagInfoSignature);
				IntPtr handle = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_REDUCTION_MATRIX_1_jfieldId, handle);
				} finally {
					JNIEnv.DeleteLocalRef (handle);
				}
			}
		}

		/// <summary>
		/// Bound to EXIF_TAG_REDUCTION_MATRIX_2, with its own ID cache separate from the _1
		/// variant.
		/// </summary>
		[Register ("EXIF_TAG_REDUCTION_MATRIX_2")]
		public static TagInfo ExifTagReductionMatrix2 {
			get {
				if (EXIF_TAG_REDUCTION_MATRIX_2_jfieldId == IntPtr.Zero)
					EXIF_TAG_REDUCTION_MATRIX_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_REDUCTION_MATRIX_2", TagInfoSignature);
				IntPtr handle = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_REDUCTION_MATRIX_2_jfieldId);
				return global::Java.Lang.Object.GetObject<TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_REDUCTION_MATRIX_2_jfieldId == IntPtr.Zero)
					EXIF_TAG_REDUCTION_MATRIX_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_REDUCTION_MATRIX_2", TagInfoSignature);
				IntPtr handle = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_REDUCTION_MATRIX_2_jfieldId, handle);
				} finally {
					// Releases the setter's local reference regardless of whether the write
					// succeeded.
					JNIEnv.DeleteLocalRef (handle);
				}
			}
		}

		/// <summary>
		/// Bound to EXIF_TAG_REFERENCE_BLACK_WHITE, using the same JNI read and write sequence.
		/// </summary>
		[Register ("EXIF_TAG_REFERENCE_BLACK_WHITE")]
		public static TagInfo ExifTagReferenceBlackWhite {
			get {
				if (EXIF_TAG_REFERENCE_BLACK_WHITE_jfieldId == IntPtr.Zero)
					EXIF_TAG_REFERENCE_BLACK_WHITE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_REFERENCE_BLACK_WHITE", TagInfoSignature);
				IntPtr handle = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_REFERENCE_BLACK_WHITE_jfieldId);
				return global::Java.Lang.Object.GetObject<TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_REFERENCE_BLACK_WHITE_jfieldId == IntPtr.Zero)
					EXIF_TAG_REFERENCE_BLACK_WHITE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_REFERENCE_BLACK_WHITE", TagInfoSignature);
				IntPtr handle = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_REFERENCE_BLACK_WHITE_jfieldId, handle);
				} finally {
					JNIEnv.DeleteLocalRef (handle);
				}
			}
		}

		/// <summary>
		/// Bound to EXIF_TAG_RELATED_IMAGE_FILE_FORMAT. The Register string and the two lookup
		/// strings must stay identical.
		/// </summary>
		[Register ("EXIF_TAG_RELATED_IMAGE_FILE_FORMAT")]
		public static TagInfo ExifTagRelatedImageFileFormat {
			get {
				if (EXIF_TAG_RELATED_IMAGE_FILE_FORMAT_jfieldId == IntPtr.Zero)
					EXIF_TAG_RELATED_IMAGE_FILE_FORMAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RELATED_IMAGE_FILE_FORMAT", TagInfoSignature);
				IntPtr handle = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_RELATED_IMAGE_FILE_FORMAT_jfieldId);
				return global::Java.Lang.Object.GetObject<TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_RELATED_IMAGE_FILE_FORMAT_jfieldId == IntPtr.Zero)
					EXIF_TAG_RELATED_IMAGE_FILE_FORMAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RELATED_IMAGE_FILE_FORMAT", TagInfoSignature);
				IntPtr handle = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_RELATED_IMAGE_FILE_FORMAT_jfieldId, handle);
				} finally {
					JNIEnv.DeleteLocalRef (handle);
				}
			}
		}

		/// <summary>
		/// Bound to EXIF_TAG_RELATED_IMAGE_LENGTH, following the same pattern.
		/// </summary>
		[Register ("EXIF_TAG_RELATED_IMAGE_LENGTH")]
		public static TagInfo ExifTagRelatedImageLength {
			get {
				if (EXIF_TAG_RELATED_IMAGE_LENGTH_jfieldId == IntPtr.Zero)
					EXIF_TAG_RELATED_IMAGE_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RELATED_IMAGE_LENGTH", TagInfoSignature);
				IntPtr handle = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_RELATED_IMAGE_LENGTH_jfieldId);
				return global::Java.Lang.Object.GetObject<TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_RELATED_IMAGE_LENGTH_jfieldId == IntPtr.Zero)
					EXIF_TAG_RELATED_IMAGE_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RELATED_IMAGE_LENGTH", TagInfoSignature);
				IntPtr handle = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_RELATED_IMAGE_LENGTH_jfieldId, handle);
				} finally {
					JNIEnv.DeleteLocalRef (handle);
				}
			}
		}

		/// <summary>
		/// Bound to EXIF_TAG_RELATED_IMAGE_WIDTH, following the same pattern.
		/// </summary>
		[Register ("EXIF_TAG_RELATED_IMAGE_WIDTH")]
		public static TagInfo ExifTagRelatedImageWidth {
			get {
				if (EXIF_TAG_RELATED_IMAGE_WIDTH_jfieldId == IntPtr.Zero)
					EXIF_TAG_RELATED_IMAGE_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RELATED_IMAGE_WIDTH", TagInfoSignature);
				IntPtr handle = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_RELATED_IMAGE_WIDTH_jfieldId);
				return global::Java.Lang.Object.GetObject<TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_RELATED_IMAGE_WIDTH_jfieldId == IntPtr.Zero)
					EXIF_TAG_RELATED_IMAGE_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RELATED_IMAGE_WIDTH", TagInfoSignature);
				IntPtr handle = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_RELATED_IMAGE_WIDTH_jfieldId, handle);
				} finally {
					JNIEnv.DeleteLocalRef (handle);
				}
			}
		}

		/// <summary>
		/// Bound to EXIF_TAG_RELATED_SOUND_FILE, following the same pattern.
		/// </summary>
		[Register ("EXIF_TAG_RELATED_SOUND_FILE")]
		public static TagInfo ExifTagRelatedSoundFile {
			get {
				if (EXIF_TAG_RELATED_SOUND_FILE_jfieldId == IntPtr.Zero)
					EXIF_TAG_RELATED_SOUND_FILE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RELATED_SOUND_FILE", TagInfoSignature);
				IntPtr handle = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_RELATED_SOUND_FILE_jfieldId);
				return global::Java.Lang.Object.GetObject<TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_RELATED_SOUND_FILE_jfieldId == IntPtr.Zero)
					EXIF_TAG_RELATED_SOUND_FILE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RELATED_SOUND_FILE", TagInfoSignature);
				IntPtr handle = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_RELATED_SOUND_FILE_jfieldId, handle);
				} finally {
					JNIEnv.DeleteLocalRef (handle);
				}
			}
		}

		/// <summary>
		/// Bound to EXIF_TAG_RESOLUTION_UNIT. The field is still typed as a TagInfo reference, so
		/// TagInfoSignature applies here too.
		/// </summary>
		[Register ("EXIF_TAG_RESOLUTION_UNIT")]
		public static TagInfo ExifTagResolutionUnit {
			get {
				if (EXIF_TAG_RESOLUTION_UNIT_jfieldId == IntPtr.Zero)
					EXIF_TAG_RESOLUTION_UNIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RESOLUTION_UNIT", TagInfoSignature);
				IntPtr handle = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_RESOLUTION_UNIT_jfieldId);
				return global::Java.Lang.Object.GetObject<TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_RESOLUTION_UNIT_jfieldId == IntPtr.Zero)
					EXIF_TAG_RESOLUTION_UNIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RESOLUTION_UNIT", TagInfoSignature);
				IntPtr handle = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_RESOLUTION_UNIT_jfieldId, handle);
				} finally {
					JNIEnv.DeleteLocalRef (handle);
				}
			}
		}

		/// <summary>
		/// Bound to EXIF_TAG_ROWS_PER_STRIP, following the same pattern.
		/// </summary>
		[Register ("EXIF_TAG_ROWS_PER_STRIP")]
		public static TagInfo ExifTagRowsPerStrip {
			get {
				if (EXIF_TAG_ROWS_PER_STRIP_jfieldId == IntPtr.Zero)
					EXIF_TAG_ROWS_PER_STRIP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ROWS_PER_STRIP", TagInfoSignature);
				IntPtr handle = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_ROWS_PER_STRIP_jfieldId);
				return global::Java.Lang.Object.GetObject<TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_ROWS_PER_STRIP_jfieldId == IntPtr.Zero)
					EXIF_TAG_ROWS_PER_STRIP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ROWS_PER_STRIP", TagInfoSignature);
				IntPtr handle = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_ROWS_PER_STRIP_jfieldId, handle);
				} finally {
					JNIEnv.DeleteLocalRef (handle);
				}
			}
		}

		/// <summary>
		/// Bound to EXIF_TAG_SAMPLES_PER_PIXEL. The Java name differs from EXIF_TAG_SAMPLE_FORMAT
		/// below by more than a suffix, so each string must be copied exactly.
		/// </summary>
		[Register ("EXIF_TAG_SAMPLES_PER_PIXEL")]
		public static TagInfo ExifTagSamplesPerPixel {
			get {
				if (EXIF_TAG_SAMPLES_PER_PIXEL_jfieldId == IntPtr.Zero)
					EXIF_TAG_SAMPLES_PER_PIXEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SAMPLES_PER_PIXEL", TagInfoSignature);
				IntPtr handle = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SAMPLES_PER_PIXEL_jfieldId);
				return global::Java.Lang.Object.GetObject<TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_SAMPLES_PER_PIXEL_jfieldId == IntPtr.Zero)
					EXIF_TAG_SAMPLES_PER_PIXEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SAMPLES_PER_PIXEL", TagInfoSignature);
				IntPtr handle = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_SAMPLES_PER_PIXEL_jfieldId, handle);
				} finally {
					JNIEnv.DeleteLocalRef (handle);
				}
			}
		}

		/// <summary>
		/// Bound to EXIF_TAG_SAMPLE_FORMAT, following the same pattern.
		/// </summary>
		[Register ("EXIF_TAG_SAMPLE_FORMAT")]
		public static TagInfo ExifTagSampleFormat {
			get {
				if (EXIF_TAG_SAMPLE_FORMAT_jfieldId == IntPtr.Zero)
					EXIF_TAG_SAMPLE_FORMAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SAMPLE_FORMAT", TagInfoSignature);
				IntPtr handle = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SAMPLE_FORMAT_jfieldId);
				return global::Java.Lang.Object.GetObject<TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_SAMPLE_FORMAT_jfieldId == IntPtr.Zero)
					EXIF_TAG_SAMPLE_FORMAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SAMPLE_FORMAT", TagInfoSignature);
				IntPtr handle = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_SAMPLE_FORMAT_jfieldId, handle);
				} finally {
					JNIEnv.DeleteLocalRef (handle);
				}
			}
		}

		/// <summary>
		/// Bound to EXIF_TAG_SATURATION_1, with its own ID cache.
		/// </summary>
		[Register ("EXIF_TAG_SATURATION_1")]
		public static TagInfo ExifTagSaturation1 {
			get {
				if (EXIF_TAG_SATURATION_1_jfieldId == IntPtr.Zero)
					EXIF_TAG_SATURATION_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SATURATION_1", TagInfoSignature);
				IntPtr handle = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SATURATION_1_jfieldId);
				return global::Java.Lang.Object.GetObject<TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_SATURATION_1_jfieldId == IntPtr.Zero)
					EXIF_TAG_SATURATION_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SATURATION_1", TagInfoSignature);
				IntPtr handle = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_SATURATION_1_jfieldId, handle);
				} finally {
					JNIEnv.DeleteLocalRef (handle);
				}
			}
		}

		/// <summary>
		/// Bound to EXIF_TAG_SATURATION_2. Its ID is resolved independently of the _1 field.
		/// </summary>
		[Register ("EXIF_TAG_SATURATION_2")]
		public static TagInfo ExifTagSaturation2 {
			get {
				if (EXIF_TAG_SATURATION_2_jfieldId == IntPtr.Zero)
					EXIF_TAG_SATURATION_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SATURATION_2", TagInfoSignature);
				IntPtr handle = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SATURATION_2_jfieldId);
				return global::Java.Lang.Object.GetObject<TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_SATURATION_2_jfieldId == IntPtr.Zero)
					EXIF_TAG_SATURATION_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SATURATION_2", TagInfoSignature);
				IntPtr handle = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_SATURATION_2_jfieldId, handle);
				} finally {
					JNIEnv.DeleteLocalRef (handle);
				}
			}
		}

		/// <summary>
		/// Bound to EXIF_TAG_SCENE_CAPTURE_TYPE, following the same pattern.
		/// </summary>
		[Register ("EXIF_TAG_SCENE_CAPTURE_TYPE")]
		public static TagInfo ExifTagSceneCaptureType {
			get {
				if (EXIF_TAG_SCENE_CAPTURE_TYPE_jfieldId == IntPtr.Zero)
					EXIF_TAG_SCENE_CAPTURE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SCENE_CAPTURE_TYPE", TagInfoSignature);
				IntPtr handle = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SCENE_CAPTURE_TYPE_jfieldId);
				// The returned wrapper now owns the local reference, as in every other getter
				// here.
				return global::Java.Lang.Object.GetObject<TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_SCENE_CAPTURE_TYPE_jfieldId == IntPtr.Zero)
					EXIF_TAG_SCENE_CAPTURE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SCENE_CAPTURE_TYPE", TagInfoSignature);
				IntPtr handle = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_SCENE_CAPTURE_TYPE_jfieldId, handle);
				} finally {
					JNIEnv.DeleteLocalRef (handle);
				}
			}
		}

		/// <summary>
		/// Bound to EXIF_TAG_SCENE_TYPE, the last field in this group, using the same lazy lookup
		/// and read/write steps.
		/// </summary>
		[Register ("EXIF_TAG_SCENE_TYPE")]
		public static TagInfo ExifTagSceneType {
			get {
				// Resolved only on first use of this property by either accessor.
				if (EXIF_TAG_SCENE_TYPE_jfieldId == IntPtr.Zero)
					EXIF_TAG_SCENE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SCENE_TYPE", TagInfoSignature);
				IntPtr handle = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SCENE_TYPE_jfieldId);
				return global::Java.Lang.Object.GetObject<TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_SCENE_TYPE_jfieldId == IntPtr.Zero)
					EXIF_TAG_SCENE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SCENE_TYPE", TagInfoSignature);
				IntPtr handle = JNIEnv.ToLocalJniHandle (value);
				try {
					// Stores the new object into the Java static field, replacing whatever
					// reference it held before.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_SCENE_TYPE_jfieldId, handle);
				} finally {
					JNIEnv.DeleteLocalRef (handle);
				}
			}
		}
	}
}

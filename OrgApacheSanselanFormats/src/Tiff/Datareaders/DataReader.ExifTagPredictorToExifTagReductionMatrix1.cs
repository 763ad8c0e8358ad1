/*
 * Publishes a group of static TagInfo fields of the Java class behind DataReader as C# static
 * properties, reading and writing them through JNI. Every property follows the same path: on first
 * use it resolves the Java field ID and caches it in a static variable named after the Java field.
 * After that, a get fetches the object reference and wraps it as a managed TagInfo. A set turns
 * the assigned value into a local JNI reference, stores it in the Java field and then releases
 * that reference. All lookups go through DataReader.class_ref and the shared type descriptor, so
 * that class reference must be valid before any property is touched. No property keeps a managed
 * copy of the value, so each get reads the Java field again.
 */
using System;
using Android.Runtime;
using Org.Apache.Sanselan.Formats.Tiff.Constants;

namespace Org.Apache.Sanselan.Formats.Tiff.Datareaders {
	public partial class DataReader {
		public static partial class InterfaceConsts {

			/// <summary>
			/// JNI type descriptor for the fields' declared type: the class name
			/// org.apache.sanselan.formats.tiff.constants.TagInfo with its dots turned into
			/// slashes, prefixed with L and closed with a semicolon. Every lookup below passes it,
			/// so it must match the Java field's declared type exactly, or GetStaticFieldID fails
			/// instead of returning an ID.
			/// </summary>
			const string TagInfoSignature = "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";

			/// <summary>
			/// The Register attribute names the Java field this property mirrors. The same string
			/// is repeated in both accessors' lookups, so changing one copy without the others
			/// points the binding at different fields.
			/// </summary>
			[Register ("EXIF_TAG_PREDICTOR")]
			public static TagInfo ExifTagPredictor {
				get {
					// A zero ID means the field has not been resolved yet. The lookup searches the
					// class by name and descriptor, so its result is kept and later calls go
					// straight to the field access.
					if (EXIF_TAG_PREDICTOR_jfieldId == IntPtr.Zero)
						EXIF_TAG_PREDICTOR_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "EXIF_TAG_PREDICTOR", TagInfoSignature);
					// Reads the current value of the Java static field as a local reference; a
					// Java null comes back as a zero handle.
					IntPtr handle = JNIEnv.GetStaticObjectField (DataReader.class_ref, EXIF_TAG_PREDICTOR_jfieldId);
					// TransferLocalRef hands ownership of the local reference to the wrapper
					// lookup, so the getter must not call DeleteLocalRef itself; doing so would
					// release the same reference twice.
					return Java.Lang.Object.GetObject<TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
				}
				// The setter repeats the ID check because it may run before any get, and both
				// accessors share the one cached ID.
				set {
					if (EXIF_TAG_PREDICTOR_jfieldId == IntPtr.Zero)
						EXIF_TAG_PREDICTOR_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "EXIF_TAG_PREDICTOR", TagInfoSignature);
					// Produces a fresh local reference to the Java object behind the assigned
					// value, and this setter owns that reference.
					IntPtr handle = JNIEnv.ToLocalJniHandle (value);
					// Overwrites the Java static field, so Java code that reads the field
					// afterwards sees the new TagInfo. The field holds its own reference,
					// independent of the local handle used for the call.
					JNIEnv.SetStaticField (DataReader.class_ref, EXIF_TAG_PREDICTOR_jfieldId, handle);
					// Releases the local reference once the store is done. Without this step, each
					// assignment would leave an entry in the current thread's local reference
					// table until the enclosing native frame returns.
					JNIEnv.DeleteLocalRef (handle);
				}
			}

			/// <summary>
			/// Uses the same get-and-set pattern as the property above, bound to a different Java
			/// field with its own cached ID. The lookup string must be the Java field name, not the
			/// C# property name.
			/// </summary>
			[Register ("EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0")]
			public static TagInfo ExifTagPreviewImageLengthIfd0 {
				get {
					if (EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0_jfieldId == IntPtr.Zero)
						EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0", TagInfoSignature);
					IntPtr handle = JNIEnv.GetStaticObjectField (DataReader.class_ref, EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0_jfieldId);
					// Ownership passes to the wrapper here just as in the first getter, so no
					// explicit release follows.
					return Java.Lang.Object.GetObject<TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0_jfieldId == IntPtr.Zero)
						EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0", TagInfoSignature);
					IntPtr handle = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (DataReader.class_ref, EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0_jfieldId, handle);
					JNIEnv.DeleteLocalRef (handle);
				}
			}

			/// <summary>
			/// Each field has its own cached ID variable. Finding one property already resolved
			/// says nothing about whether its neighbours have been looked up yet.
			/// </summary>
			[Register ("EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES")]
			public static TagInfo ExifTagPreviewImageLengthMakerNotes {
				get {
					if (EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES_jfieldId == IntPtr.Zero)
						EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES", TagInfoSignature);
					IntPtr handle = JNIEnv.GetStaticObjectField (DataReader.class_ref, EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES_jfieldId);
					return Java.Lang.Object.GetObject<TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES_jfieldId == IntPtr.Zero)
						EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES", TagInfoSignature);
					// The setter's handle is created and deleted within this one call, so nothing
					// from the assignment outlives the accessor except the Java field's new value.
					IntPtr handle = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (DataReader.class_ref, EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES_jfieldId, handle);
					JNIEnv.DeleteLocalRef (handle);
				}
			}

			/// <summary>
			/// The C# name is the Java constant name in Pascal case with its underscores removed,
			/// while the lookup string keeps the Java spelling exactly.
			/// </summary>
			[Register ("EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1")]
			public static TagInfo ExifTagPreviewImageLengthSubIfd1 {
				get {
					if (EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1_jfieldId == IntPtr.Zero)
						EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1", TagInfoSignature);
					IntPtr handle = JNIEnv.GetStaticObjectField (DataReader.class_ref, EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1_jfieldId);
					return Java.Lang.Object.GetObject<TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1_jfieldId == IntPtr.Zero)
						EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1", TagInfoSignature);
					IntPtr handle = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (DataReader.class_ref, EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1_jfieldId, handle);
					JNIEnv.DeleteLocalRef (handle);
				}
			}

			/// <summary>
			/// Reading this property twice returns the value the Java field held at each moment, so
			/// a set made in between is visible to the next get.
			/// </summary>
			[Register ("EXIF_TAG_PREVIEW_IMAGE_START_IFD0")]
			public static TagInfo ExifTagPreviewImageStartIfd0 {
				get {
					if (EXIF_TAG_PREVIEW_IMAGE_START_IFD0_jfieldId == IntPtr.Zero)
						EXIF_TAG_PREVIEW_IMAGE_START_IFD0_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "EXIF_TAG_PREVIEW_IMAGE_START_IFD0", TagInfoSignature);
					IntPtr handle = JNIEnv.GetStaticObjectField (DataReader.class_ref, EXIF_TAG_PREVIEW_IMAGE_START_IFD0_jfieldId);
					return Java.Lang.Object.GetObject<TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_PREVIEW_IMAGE_START_IFD0_jfieldId == IntPtr.Zero)
						EXIF_TAG_PREVIEW_IMAGE_START_IFD0_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "EXIF_TAG_PREVIEW_IMAGE_START_IFD0", TagInfoSignature);
					IntPtr handle = JNIEnv.ToLocalJniHandle (value);
					// The store goes to the class, not to an instance, so one assignment changes
					// the value for every Java and C# caller in the process.
					JNIEnv.SetStaticField (DataReader.class_ref, EXIF_TAG_PREVIEW_IMAGE_START_IFD0_jfieldId, handle);
					JNIEnv.DeleteLocalRef (handle);
				}
			}

			[Register ("EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES")]
			public static TagInfo ExifTagPreviewImageStartMakerNotes {
				get {
					if (EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES_jfieldId == IntPtr.Zero)
						EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES", TagInfoSignature);
					IntPtr handle = JNIEnv.GetStaticObjectField (DataReader.class_ref, EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES_jfieldId);
					return Java.Lang.Object.GetObject<TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES_jfieldId == IntPtr.Zero)
						EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES", TagInfoSignature);
					IntPtr handle = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (DataReader.class_ref, EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES_jfieldId, handle);
					JNIEnv.DeleteLocalRef (handle);
				}
			}

			/// <summary>
			/// After the first successful lookup, the cached ID is used for every later call and is
			/// never looked up again.
			/// </summary>
			[Register ("EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1")]
			public static TagInfo ExifTagPreviewImageStartSubIfd1 {
				get {
					if (EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1_jfieldId == IntPtr.Zero)
						EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1", TagInfoSignature);
					IntPtr handle = JNIEnv.GetStaticObjectField (DataReader.class_ref, EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1_jfieldId);
					return Java.Lang.Object.GetObject<TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1_jfieldId == IntPtr.Zero)
						EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1", TagInfoSignature);
					IntPtr handle = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (DataReader.class_ref, EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1_jfieldId, handle);
					JNIEnv.DeleteLocalRef (handle);
				}
			}

			/// <summary>
			/// Besides the returned wrapper, the getter creates no managed state, so the cached ID
			/// is the only thing kept between calls.
			/// </summary>
			[Register ("EXIF_TAG_PRIMARY_CHROMATICITIES")]
			public static TagInfo ExifTagPrimaryChromaticities {
				get {
					if (EXIF_TAG_PRIMARY_CHROMATICITIES_jfieldId == IntPtr.Zero)
						EXIF_TAG_PRIMARY_CHROMATICITIES_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "EXIF_TAG_PRIMARY_CHROMATICITIES", TagInfoSignature);
					IntPtr handle = JNIEnv.GetStaticObjectField (DataReader.class_ref, EXIF_TAG_PRIMARY_CHROMATICITIES_jfieldId);
					return Java.Lang.Object.GetObject<TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_PRIMARY_CHROMATICITIES_jfieldId == IntPtr.Zero)
						EXIF_TAG_PRIMARY_CHROMATICITIES_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "EXIF_TAG_PRIMARY_CHROMATICITIES", TagInfoSignature);
					IntPtr handle = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (DataReader.class_ref, EXIF_TAG_PRIMARY_CHROMATICITIES_jfieldId, handle);
					JNIEnv.DeleteLocalRef (handle);
				}
			}

			/// <summary>
			/// The lookup name here is matched character for character against the Java field,
			/// including the short final segment.
			/// </summary>
			[Register ("EXIF_TAG_PRINT_IM")]
			public static TagInfo ExifTagPrintIm {
				get {
					if (EXIF_TAG_PRINT_IM_jfieldId == IntPtr.Zero)
						EXIF_TAG_PRINT_IM_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "EXIF_TAG_PRINT_IM", TagInfoSignature);
					IntPtr handle = JNIEnv.GetStaticObjectField (DataReader.class_ref, EXIF_TAG_PRINT_IM_jfieldId);
					return Java.Lang.Object.GetObject<TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_PRINT_IM_jfieldId == IntPtr.Zero)
						EXIF_TAG_PRINT_IM_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "EXIF_TAG_PRINT_IM", TagInfoSignature);
					IntPtr handle = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (DataReader.class_ref, EXIF_TAG_PRINT_IM_jfieldId, handle);
					JNIEnv.DeleteLocalRef (handle);
				}
			}

			/// <summary>
			/// A get that follows a set reads the new reference from Java rather than any value
			/// remembered on the managed side.
			/// </summary>
			[Register ("EXIF_TAG_PROCESSING_SOFTWARE")]
			public static TagInfo ExifTagProcessingSoftware {
				get {
					if (EXIF_TAG_PROCESSING_SOFTWARE_jfieldId == IntPtr.Zero)
						EXIF_TAG_PROCESSING_SOFTWARE_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "EXIF_TAG_PROCESSING_SOFTWARE", TagInfoSignature);
					IntPtr handle = JNIEnv.GetStaticObjectField (DataReader.class_ref, EXIF_TAG_PROCESSING_SOFTWARE_jfieldId);
					return Java.Lang.Object.GetObject<TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_PROCESSING_SOFTWARE_jfieldId == IntPtr.Zero)
						EXIF_TAG_PROCESSING_SOFTWARE_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "EXIF_TAG_PROCESSING_SOFTWARE", TagInfoSignature);
					IntPtr handle = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (DataReader.class_ref, EXIF_TAG_PROCESSING_SOFTWARE_jfieldId, handle);
					JNIEnv.DeleteLocalRef (handle);
				}
			}

			[Register ("EXIF_TAG_PROFILE_TYPE")]
			public static TagInfo ExifTagProfileType {
				get {
					if (EXIF_TAG_PROFILE_TYPE_jfieldId == IntPtr.Zero)
						EXIF_TAG_PROFILE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "EXIF_TAG_PROFILE_TYPE", TagInfoSignature);
					IntPtr handle = JNIEnv.GetStaticObjectField (DataReader.class_ref, EXIF_TAG_PROFILE_TYPE_jfieldId);
					return Java.Lang.Object.GetObject<TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_PROFILE_TYPE_jfieldId == IntPtr.Zero)
						EXIF_TAG_PROFILE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "EXIF_TAG_PROFILE_TYPE", TagInfoSignature);
					IntPtr handle = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (DataReader.class_ref, EXIF_TAG_PROFILE_TYPE_jfieldId, handle);
					JNIEnv.DeleteLocalRef (handle);
				}
			}

			/// <summary>
			/// As in every property here, the ID check comes before both the read and the write,
			/// because a zero ID passed to JNI would not identify any field.
			/// </summary>
			[Register ("EXIF_TAG_RASTER_PADDING")]
			public static TagInfo ExifTagRasterPadding {
				get {
					if (EXIF_TAG_RASTER_PADDING_jfieldId == IntPtr.Zero)
						EXIF_TAG_RASTER_PADDING_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "EXIF_TAG_RASTER_PADDING", TagInfoSignature);
					IntPtr handle = JNIEnv.GetStaticObjectField (DataReader.class_ref, EXIF_TAG_RASTER_PADDING_jfieldId);
					return Java.Lang.Object.GetObject<TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_RASTER_PADDING_jfieldId == IntPtr.Zero)
						EXIF_TAG_RASTER_PADDING_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "EXIF_TAG_RASTER_PADDING", TagInfoSignature);
					IntPtr handle = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (DataReader.class_ref, EXIF_TAG_RASTER_PADDING_jfieldId, handle);
					JNIEnv.DeleteLocalRef (handle);
				}
			}

			/// <summary>
			/// This property and the next one bind two separate Java fields that share a name
			/// prefix. Each has its own cached ID and its own lookup string.
			/// </summary>
			[Register ("EXIF_TAG_RATING")]
			public static TagInfo ExifTagRating {
				get {
					if (EXIF_TAG_RATING_jfieldId == IntPtr.Zero)
						EXIF_TAG_RATING_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "EXIF_TAG_RATING", TagInfoSignature);
					IntPtr handle = JNIEnv.GetStaticObjectField (DataReader.class_ref, EXIF_TAG_RATING_jfieldId);
					return Java.Lang.Object.GetObject<TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_RATING_jfieldId == IntPtr.Zero)
						EXIF_TAG_RATING_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "EXIF_TAG_RATING", TagInfoSignature);
					IntPtr handle = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (DataReader.class_ref, EXIF_TAG_RATING_jfieldId, handle);
					JNIEnv.DeleteLocalRef (handle);
				}
			}

			[Register ("EXIF_TAG_RATING_PERCENT")]
			public static TagInfo ExifTagRatingPercent {
				get {
					if (EXIF_TAG_RATING_PERCENT_jfieldId == IntPtr.Zero)
						EXIF_TAG_RATING_PERCENT_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "EXIF_TAG_RATING_PERCENT", TagInfoSignature);
					IntPtr handle = JNIEnv.GetStaticObjectField (DataReader.class_ref, EXIF_TAG_RATING_PERCENT_jfieldId);
					return Java.Lang.Object.GetObject<TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_RATING_PERCENT_jfieldId == IntPtr.Zero)
						EXIF_TAG_RATING_PERCENT_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "EXIF_TAG_RATING_PERCENT", TagInfoSignature);
					IntPtr handle = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (DataReader.class_ref, EXIF_TAG_RATING_PERCENT_jfieldId, handle);
					JNIEnv.DeleteLocalRef (handle);
				}
			}

			/// <summary>
			/// Field IDs stay valid while the Java class remains loaded, which is why one resolved
			/// ID can be reused for every later call.
			/// </summary>
			[Register ("EXIF_TAG_RAW_DATA_UNIQUE_ID")]
			public static TagInfo ExifTagRawDataUniqueId {
				get {
					if (EXIF_TAG_RAW_DATA_UNIQUE_ID_jfieldId == IntPtr.Zero)
						EXIF_TAG_RAW_DATA_UNIQUE_ID_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "EXIF_TAG_RAW_DATA_UNIQUE_ID", TagInfoSignature);
					IntPtr handle = JNIEnv.GetStaticObjectField (DataReader.class_ref, EXIF_TAG_RAW_DATA_UNIQUE_ID_jfieldId);
					return Java.Lang.Object.GetObject<TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_RAW_DATA_UNIQUE_ID_jfieldId == IntPtr.Zero)
						EXIF_TAG_RAW_DATA_UNIQUE_ID_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "EXIF_TAG_RAW_DATA_UNIQUE_ID", TagInfoSignature);
					IntPtr handle = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (DataReader.class_ref, EXIF_TAG_RAW_DATA_UNIQUE_ID_jfieldId, handle);
					JNIEnv.DeleteLocalRef (handle);
				}
			}

			[Register ("EXIF_TAG_RAW_FILE")]
			public static TagInfo ExifTagRawFile {
				get {
					if (EXIF_TAG_RAW_FILE_jfieldId == IntPtr.Zero)
						EXIF_TAG_RAW_FILE_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "EXIF_TAG_RAW_FILE", TagInfoSignature);
					IntPtr handle = JNIEnv.GetStaticObjectField (DataReader.class_ref, EXIF_TAG_RAW_FILE_jfieldId);
					return Java.Lang.Object.GetObject<TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_RAW_FILE_jfieldId == IntPtr.Zero)
						EXIF_TAG_RAW_FILE_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "EXIF_TAG_RAW_FILE", TagInfoSignature);
					IntPtr handle = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (DataReader.class_ref, EXIF_TAG_RAW_FILE_jfieldId, handle);
					JNIEnv.DeleteLocalRef (handle);
				}
			}

			/// <summary>
			/// The last binding in this group follows the same lookup, read and write steps, so any
			/// change to the shared pattern has to be repeated in every property in this file.
			/// </summary>
			[Register ("EXIF_TAG_REDUCTION_MATRIX_1")]
			public static TagInfo ExifTagReductionMatrix1 {
				get {
					if (EXIF_TAG_REDUCTION_MATRIX_1_jfieldId == IntPtr.Zero)
						EXIF_TAG_REDUCTION_MATRIX_1_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "EXIF_TAG_REDUCTION_MATRIX_1", TagInfoSignature);
					IntPtr handle = JNIEnv.GetStaticObjectField (DataReader.class_ref, EXIF_TAG_REDUCTION_MATRIX_1_jfieldId);
					return Java.Lang.Object.GetObject<TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_REDUCTION_MATRIX_1_jfieldId == IntPtr.Zero)
						EXIF_TAG_REDUCTION_MATRIX_1_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "EXIF_TAG_REDUCTION_MATRIX_1", TagInfoSignature);
					IntPtr handle = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (DataReader.class_ref, EXIF_TAG_REDUCTION_MATRIX_1_jfieldId, handle);
					// Keeping the release as the setter's final step ensures that SetStaticField
					// has already taken its own reference before the local one is freed.
					JNIEnv.DeleteLocalRef (handle);
				}
			}
		}
	}
}

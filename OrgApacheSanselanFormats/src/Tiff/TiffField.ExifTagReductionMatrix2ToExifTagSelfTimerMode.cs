/*
 * Exposes seventeen static Java fields of type TagInfo as managed static properties, reading and
 * writing the Java field through JNI on every access. Each property pairs a static IntPtr, which
 * caches its JNI field ID, with a getter and a setter. Both accessors resolve that ID the first
 * time either runs, by field name and type descriptor against class_ref, and then share it. The
 * getter fetches the current Java object and wraps it as a TagInfo. The setter makes a temporary
 * local reference to the managed value, stores it in the field and releases the reference. Only
 * field IDs are cached; no property holds a value of its own.
 */
using System;
using Android.Runtime;
using Org.Apache.Sanselan.Formats.Tiff.Constants;

namespace Org.Apache.Sanselan.Formats.Tiff
{
    public partial class TiffField
	{
		public static partial class InterfaceConsts {
			/// <summary>
			/// Cached JNI field ID for EXIF_TAG_REDUCTION_MATRIX_2. IntPtr.Zero means it has not
			/// been looked up yet. Whichever accessor runs first fills it, and later calls of
			/// either accessor reuse it.
			/// </summary>
			static IntPtr EXIF_TAG_REDUCTION_MATRIX_2_jfieldId;
			[Register ("EXIF_TAG_REDUCTION_MATRIX_2")]
			public static TagInfo ExifTagReductionMatrix2 {
				get {
					// The descriptor names the TagInfo class in JNI form: L, then the package path
					// with slashes, then a semicolon. The Java field's declared type must match
					// it, and the field name must match exactly, or the lookup fails.
					if (EXIF_TAG_REDUCTION_MATRIX_2_jfieldId == IntPtr.Zero)
						EXIF_TAG_REDUCTION_MATRIX_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_REDUCTION_MATRIX_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

					// Reads the Java field again on every get, so a value assigned from Java code
					// or through the setter shows up on the next read. The call returns a new JNI
					// local reference.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_REDUCTION_MATRIX_2_jfieldId);
					// TransferLocalRef hands that local reference to the wrapper, which takes
					// ownership of it, so the getter must not delete it itself.
					return GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_REDUCTION_MATRIX_2_jfieldId == IntPtr.Zero)
						EXIF_TAG_REDUCTION_MATRIX_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_REDUCTION_MATRIX_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Casting to Java.Lang.Object lets ToLocalJniHandle create a JNI local
					// reference to the Java instance behind the managed TagInfo.
					IntPtr __w = JNIEnv.ToLocalJniHandle (((global::Java.Lang.Object) value));
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_REDUCTION_MATRIX_2_jfieldId, __w);
					// After SetStaticField the Java field holds its own reference, so the
					// temporary local reference is no longer needed and is deleted here. Without
					// this, each assignment would leave one more local reference behind.
					JNIEnv.DeleteLocalRef (__w);
				}
			}

			/// <summary>
			/// Cached field ID for EXIF_TAG_REFERENCE_BLACK_WHITE. Each property has its own cache
			/// and its own Java field, so assigning one property never changes another.
			/// </summary>
			static IntPtr EXIF_TAG_REFERENCE_BLACK_WHITE_jfieldId;
			[Register ("EXIF_TAG_REFERENCE_BLACK_WHITE")]
			public static TagInfo ExifTagReferenceBlackWhite {
				get {
					// Example: on the first get the ID is IntPtr.Zero, so GetStaticFieldID runs
					// and the result is stored. On the second get the test fails and the lookup is
					// skipped.
					if (EXIF_TAG_REFERENCE_BLACK_WHITE_jfieldId == IntPtr.Zero)
						EXIF_TAG_REFERENCE_BLACK_WHITE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_REFERENCE_BLACK_WHITE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_REFERENCE_BLACK_WHITE_jfieldId);
					return GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// The setter repeats the lazy lookup because it may be the first accessor ever
					// called for this field. It cannot assume the getter has already filled the
					// ID.
					if (EXIF_TAG_REFERENCE_BLACK_WHITE_jfieldId == IntPtr.Zero)
						EXIF_TAG_REFERENCE_BLACK_WHITE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_REFERENCE_BLACK_WHITE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __w = JNIEnv.ToLocalJniHandle (((global::Java.Lang.Object) value));
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_REFERENCE_BLACK_WHITE_jfieldId, __w);
					// The delete must come after SetStaticField. Releasing the reference earlier
					// would pass an invalid handle to the store.
					JNIEnv.DeleteLocalRef (__w);
				}
			}

			/// <summary>
			/// Cached field ID for EXIF_TAG_RELATED_IMAGE_FILE_FORMAT, filled on first use by
			/// either accessor.
			/// </summary>
			static IntPtr EXIF_TAG_RELATED_IMAGE_FILE_FORMAT_jfieldId;
			[Register ("EXIF_TAG_RELATED_IMAGE_FILE_FORMAT")]
			public static TagInfo ExifTagRelatedImageFileFormat {
				get {
					if (EXIF_TAG_RELATED_IMAGE_FILE_FORMAT_jfieldId == IntPtr.Zero)
						EXIF_TAG_RELATED_IMAGE_FILE_FORMAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RELATED_IMAGE_FILE_FORMAT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

					// The ID must be resolved before this read, which is why the zero test comes
					// first. Passing IntPtr.Zero as a field ID to JNI is not a valid call.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_RELATED_IMAGE_FILE_FORMAT_jfieldId);
					return GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_RELATED_IMAGE_FILE_FORMAT_jfieldId == IntPtr.Zero)
						EXIF_TAG_RELATED_IMAGE_FILE_FORMAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RELATED_IMAGE_FILE_FORMAT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __w = JNIEnv.ToLocalJniHandle (((global::Java.Lang.Object) value));
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_RELATED_IMAGE_FILE_FORMAT_jfieldId, __w);
					JNIEnv.DeleteLocalRef (__w);
				}
			}

			/// <summary>
			/// Cached field ID for EXIF_TAG_RELATED_IMAGE_LENGTH. The name string in both accessors
			/// must stay identical, because either one may be the accessor that performs the single
			/// lookup.
			/// </summary>
			static IntPtr EXIF_TAG_RELATED_IMAGE_LENGTH_jfieldId;
			[Register ("EXIF_TAG_RELATED_IMAGE_LENGTH")]
			public static TagInfo ExifTagRelatedImageLength {
				get {
					if (EXIF_TAG_RELATED_IMAGE_LENGTH_jfieldId == IntPtr.Zero)
						EXIF_TAG_RELATED_IMAGE_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RELATED_IMAGE_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_RELATED_IMAGE_LENGTH_jfieldId);
					// The returned TagInfo is a managed wrapper over whatever Java object the
					// field holds at this moment. No copy is kept in this class.
					return GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_RELATED_IMAGE_LENGTH_jfieldId == IntPtr.Zero)
						EXIF_TAG_RELATED_IMAGE_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RELATED_IMAGE_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __w = JNIEnv.ToLocalJniHandle (((global::Java.Lang.Object) value));
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_RELATED_IMAGE_LENGTH_jfieldId, __w);
					JNIEnv.DeleteLocalRef (__w);
				}
			}

			/// <summary>
			/// Cached field ID for EXIF_TAG_RELATED_IMAGE_WIDTH. The value stays zero until a
			/// property accessor first runs.
			/// </summary>
			static IntPtr EXIF_TAG_RELATED_IMAGE_WIDTH_jfieldId;
			[Register ("EXIF_TAG_RELATED_IMAGE_WIDTH")]
			public static TagInfo ExifTagRelatedImageWidth {
				get {
					if (EXIF_TAG_RELATED_IMAGE_WIDTH_jfieldId == IntPtr.Zero)
						EXIF_TAG_RELATED_IMAGE_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RELATED_IMAGE_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_RELATED_IMAGE_WIDTH_jfieldId);
					return GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_RELATED_IMAGE_WIDTH_jfieldId == IntPtr.Zero)
						EXIF_TAG_RELATED_IMAGE_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RELATED_IMAGE_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// ToLocalJniHandle yields a reference owned by this setter. It is scoped to
					// the current native frame, and the setter releases it explicitly two lines
					// later.
					IntPtr __w = JNIEnv.ToLocalJniHandle (((global::Java.Lang.Object) value));
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_RELATED_IMAGE_WIDTH_jfieldId, __w);
					JNIEnv.DeleteLocalRef (__w);
				}
			}

			/// <summary>
			/// Cached field ID for EXIF_TAG_RELATED_SOUND_FILE, shared by the getter and setter
			/// below.
			/// </summary>
			static IntPtr EXIF_TAG_RELATED_SOUND_FILE_jfieldId;
			[Register ("EXIF_TAG_RELATED_SOUND_FILE")]
			public static TagInfo ExifTagRelatedSoundFile {
				get {
					if (EXIF_TAG_RELATED_SOUND_FILE_jfieldId == IntPtr.Zero)
						EXIF_TAG_RELATED_SOUND_FILE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RELATED_SOUND_FILE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_RELATED_SOUND_FILE_jfieldId);
					// Ownership of the local reference from GetStaticObjectField passes to
					// GetObject here, in the same way as in every other getter in this class.
					return GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_RELATED_SOUND_FILE_jfieldId == IntPtr.Zero)
						EXIF_TAG_RELATED_SOUND_FILE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RELATED_SOUND_FILE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __w = JNIEnv.ToLocalJniHandle (((global::Java.Lang.Object) value));
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_RELATED_SOUND_FILE_jfieldId, __w);
					JNIEnv.DeleteLocalRef (__w);
				}
			}

			/// <summary>
			/// Cached field ID for EXIF_TAG_RESOLUTION_UNIT. It is resolved lazily rather than in a
			/// static constructor, so the lookup cost falls on the first property access.
			/// </summary>
			static IntPtr EXIF_TAG_RESOLUTION_UNIT_jfieldId;
			[Register ("EXIF_TAG_RESOLUTION_UNIT")]
			public static TagInfo ExifTagResolutionUnit {
				get {
					if (EXIF_TAG_RESOLUTION_UNIT_jfieldId == IntPtr.Zero)
						EXIF_TAG_RESOLUTION_UNIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RESOLUTION_UNIT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_RESOLUTION_UNIT_jfieldId);
					return GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_RESOLUTION_UNIT_jfieldId == IntPtr.Zero)
						EXIF_TAG_RESOLUTION_UNIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RESOLUTION_UNIT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __w = JNIEnv.ToLocalJniHandle (((global::Java.Lang.Object) value));
					// Writes the reference into the static field through class_ref, the same class
					// handle used to look up the ID.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_RESOLUTION_UNIT_jfieldId, __w);
					JNIEnv.DeleteLocalRef (__w);
				}
			}

			/// <summary>
			/// Cached field ID for EXIF_TAG_ROWS_PER_STRIP. Getter and setter both check it against
			/// IntPtr.Zero before any field access.
			/// </summary>
			static IntPtr EXIF_TAG_ROWS_PER_STRIP_jfieldId;
			[Register ("EXIF_TAG_ROWS_PER_STRIP")]
			public static TagInfo ExifTagRowsPerStrip {
				get {
					if (EXIF_TAG_ROWS_PER_STRIP_jfieldId == IntPtr.Zero)
						EXIF_TAG_ROWS_PER_STRIP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ROWS_PER_STRIP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_ROWS_PER_STRIP_jfieldId);
					// The getter returns whatever GetObject produces for the current field
					// contents.
					return GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_ROWS_PER_STRIP_jfieldId == IntPtr.Zero)
						EXIF_TAG_ROWS_PER_STRIP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ROWS_PER_STRIP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __w = JNIEnv.ToLocalJniHandle (((global::Java.Lang.Object) value));
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_ROWS_PER_STRIP_jfieldId, __w);
					JNIEnv.DeleteLocalRef (__w);
				}
			}

			/// <summary>
			/// Cached field ID for EXIF_TAG_SAMPLES_PER_PIXEL, set once by the first accessor call
			/// and then reused.
			/// </summary>
			static IntPtr EXIF_TAG_SAMPLES_PER_PIXEL_jfieldId;
			[Register ("EXIF_TAG_SAMPLES_PER_PIXEL")]
			public static TagInfo ExifTagSamplesPerPixel {
				get {
					if (EXIF_TAG_SAMPLES_PER_PIXEL_jfieldId == IntPtr.Zero)
						EXIF_TAG_SAMPLES_PER_PIXEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SAMPLES_PER_PIXEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SAMPLES_PER_PIXEL_jfieldId);
					return GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_SAMPLES_PER_PIXEL_jfieldId == IntPtr.Zero)
						EXIF_TAG_SAMPLES_PER_PIXEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SAMPLES_PER_PIXEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The same three steps as every setter here, always in this order: make a
					// local reference, store it, then delete it.
					IntPtr __w = JNIEnv.ToLocalJniHandle (((global::Java.Lang.Object) value));
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_SAMPLES_PER_PIXEL_jfieldId, __w);
					JNIEnv.DeleteLocalRef (__w);
				}
			}

			/// <summary>
			/// Cached field ID for EXIF_TAG_SAMPLE_FORMAT. Only the field name distinguishes this
			/// lookup from its neighbours; the type descriptor is the same TagInfo signature.
			/// </summary>
			static IntPtr EXIF_TAG_SAMPLE_FORMAT_jfieldId;
			[Register ("EXIF_TAG_SAMPLE_FORMAT")]
			public static TagInfo ExifTagSampleFormat {
				get {
					if (EXIF_TAG_SAMPLE_FORMAT_jfieldId == IntPtr.Zero)
						EXIF_TAG_SAMPLE_FORMAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SAMPLE_FORMAT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

					// Reads the value live, so two successive gets can return different objects if
					// something assigns the field in between.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SAMPLE_FORMAT_jfieldId);
					return GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_SAMPLE_FORMAT_jfieldId == IntPtr.Zero)
						EXIF_TAG_SAMPLE_FORMAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SAMPLE_FORMAT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __w = JNIEnv.ToLocalJniHandle (((global::Java.Lang.Object) value));
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_SAMPLE_FORMAT_jfieldId, __w);
					JNIEnv.DeleteLocalRef (__w);
				}
			}

			/// <summary>
			/// Cached field ID for EXIF_TAG_SATURATION_1, kept separate from the ID for
			/// EXIF_TAG_SATURATION_2 below because each names a distinct Java field.
			/// </summary>
			static IntPtr EXIF_TAG_SATURATION_1_jfieldId;
			[Register ("EXIF_TAG_SATURATION_1")]
			public static TagInfo ExifTagSaturation1 {
				get {
					if (EXIF_TAG_SATURATION_1_jfieldId == IntPtr.Zero)
						EXIF_TAG_SATURATION_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SATURATION_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SATURATION_1_jfieldId);
					return GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_SATURATION_1_jfieldId == IntPtr.Zero)
						EXIF_TAG_SATURATION_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SATURATION_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __w = JNIEnv.ToLocalJniHandle (((global::Java.Lang.Object) value));
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_SATURATION_1_jfieldId, __w);
					// The delete releases only this setter's temporary handle. The object now
					// stored in the Java field is unaffected.
					JNIEnv.DeleteLocalRef (__w);
				}
			}

			/// <summary>
			/// Cached field ID for EXIF_TAG_SATURATION_2. Its getter and setter follow the same
			/// lookup, read and write steps as the other properties.
			/// </summary>
			static IntPtr EXIF_TAG_SATURATION_2_jfieldId;
			[Register ("EXIF_TAG_SATURATION_2")]
			public static TagInfo ExifTagSaturation2 {
				get {
					if (EXIF_TAG_SATURATION_2_jfieldId == IntPtr.Zero)
						EXIF_TAG_SATURATION_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SATURATION_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SATURATION_2_jfieldId);
					return GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_SATURATION_2_jfieldId == IntPtr.Zero)
						EXIF_TAG_SATURATION_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SATURATION_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __w = JNIEnv.ToLocalJniHandle (((global::Java.Lang.Object) value));
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_SATURATION_2_jfieldId, __w);
					JNIEnv.DeleteLocalRef (__w);
				}
			}

			/// <summary>
			/// Cached field ID for EXIF_TAG_SCENE_CAPTURE_TYPE, resolved by name on first access.
			/// </summary>
			static IntPtr EXIF_TAG_SCENE_CAPTURE_TYPE_jfieldId;
			[Register ("EXIF_TAG_SCENE_CAPTURE_TYPE")]
			public static TagInfo ExifTagSceneCaptureType {
				get {
					if (EXIF_TAG_SCENE_CAPTURE_TYPE_jfieldId == IntPtr.Zero)
						EXIF_TAG_SCENE_CAPTURE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SCENE_CAPTURE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SCENE_CAPTURE_TYPE_jfieldId);
					return GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_SCENE_CAPTURE_TYPE_jfieldId == IntPtr.Zero)
						EXIF_TAG_SCENE_CAPTURE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SCENE_CAPTURE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __w = JNIEnv.ToLocalJniHandle (((global::Java.Lang.Object) value));
					// Stores the new object; any getter that runs afterwards, here or in Java,
					// sees it.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_SCENE_CAPTURE_TYPE_jfieldId, __w);
					JNIEnv.DeleteLocalRef (__w);
				}
			}

			/// <summary>
			/// Cached field ID for EXIF_TAG_SCENE_TYPE. Its field name is a prefix of the one
			/// above, yet both lookups match names exactly, so the two never resolve to the same
			/// field.
			/// </summary>
			static IntPtr EXIF_TAG_SCENE_TYPE_jfieldId;
			[Register ("EXIF_TAG_SCENE_TYPE")]
			public static TagInfo ExifTagSceneType {
				get {
					if (EXIF_TAG_SCENE_TYPE_jfieldId == IntPtr.Zero)
						EXIF_TAG_SCENE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SCENE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SCENE_TYPE_jfieldId);
					return GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_SCENE_TYPE_jfieldId == IntPtr.Zero)
						EXIF_TAG_SCENE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SCENE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __w = JNIEnv.ToLocalJniHandle (((global::Java.Lang.Object) value));
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_SCENE_TYPE_jfieldId, __w);
					JNIEnv.DeleteLocalRef (__w);
				}
			}

			/// <summary>
			/// Cached field ID for EXIF_TAG_SECURITY_CLASSIFICATION.
			/// </summary>
			static IntPtr EXIF_TAG_SECURITY_CLASSIFICATION_jfieldId;
			[Register ("EXIF_TAG_SECURITY_CLASSIFICATION")]
			public static TagInfo ExifTagSecurityClassification {
				get {
					if (EXIF_TAG_SECURITY_CLASSIFICATION_jfieldId == IntPtr.Zero)
						EXIF_TAG_SECURITY_CLASSIFICATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SECURITY_CLASSIFICATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SECURITY_CLASSIFICATION_jfieldId);
					return GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_SECURITY_CLASSIFICATION_jfieldId == IntPtr.Zero)
						EXIF_TAG_SECURITY_CLASSIFICATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SECURITY_CLASSIFICATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __w = JNIEnv.ToLocalJniHandle (((global::Java.Lang.Object) value));
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_SECURITY_CLASSIFICATION_jfieldId, __w);
					JNIEnv.DeleteLocalRef (__w);
				}
			}

			/// <summary>
			/// Cached field ID for EXIF_TAG_SECURITY_CLASSIFICATION_EXIF_IFD. This is a separate
			/// Java field from EXIF_TAG_SECURITY_CLASSIFICATION, with its own ID and value.
			/// </summary>
			static IntPtr EXIF_TAG_SECURITY_CLASSIFICATION_EXIF_IFD_jfieldId;
			[Register ("EXIF_TAG_SECURITY_CLASSIFICATION_EXIF_IFD")]
			public static TagInfo ExifTagSecurityClassificationExifIfd {
				get {
					if (EXIF_TAG_SECURITY_CLASSIFICATION_EXIF_IFD_jfieldId == IntPtr.Zero)
						EXIF_TAG_SECURITY_CLASSIFICATION_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SECURITY_CLASSIFICATION_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SECURITY_CLASSIFICATION_EXIF_IFD_jfieldId);
					// Wraps the current field value with the same ownership transfer used by the
					// neighbouring getters.
					return GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_SECURITY_CLASSIFICATION_EXIF_IFD_jfieldId == IntPtr.Zero)
						EXIF_TAG_SECURITY_CLASSIFICATION_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SECURITY_CLASSIFICATION_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __w = JNIEnv.ToLocalJniHandle (((global::Java.Lang.Object) value));
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_SECURITY_CLASSIFICATION_EXIF_IFD_jfieldId, __w);
					JNIEnv.DeleteLocalRef (__w);
				}
			}

			/// <summary>
			/// Cached field ID for EXIF_TAG_SELF_TIMER_MODE, the last of the seventeen properties,
			/// following the same lazy lookup as the rest.
			/// </summary>
			static IntPtr EXIF_TAG_SELF_TIMER_MODE_jfieldId;
			[Register ("EXIF_TAG_SELF_TIMER_MODE")]
			public static TagInfo ExifTagSelfTimerMode {
				get {
					if (EXIF_TAG_SELF_TIMER_MODE_jfieldId == IntPtr.Zero)
						EXIF_TAG_SELF_TIMER_MODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SELF_TIMER_MODE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SELF_TIMER_MODE_jfieldId);
					return GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_SELF_TIMER_MODE_jfieldId == IntPtr.Zero)
						EXIF_TAG_SELF_TIMER_MODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SELF_TIMER_MODE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __w = JNIEnv.ToLocalJniHandle (((global::Java.Lang.Object) value));
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_SELF_TIMER_MODE_jfieldId, __w);
					// Releases the temporary local reference once the Java field holds the value,
					// as every setter in this class does.
					JNIEnv.DeleteLocalRef (__w);
				}
			}
		}
    }
}

/*
 * Exposes a set of Java static fields of type TagInfo as static C# properties, reading and writing
 * them through JNI. Every property follows the same pattern. On first use, either accessor looks
 * up the JNI field ID by the field's Java name and type signature on class_ref, and stores it in
 * that property's own *_jfieldId field, which the getter and setter share. The getter fetches the
 * field and wraps it in a managed TagInfo. The setter turns the managed value into a local JNI
 * handle, stores it in the static field and then frees the handle.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Fieldtypes {
	public abstract partial class FieldType : Org.Apache.Sanselan.Common.BinaryFileFunctions {
		public static partial class InterfaceConsts {

			/// <summary>
			/// Binds this property to the Java static field EXIF_TAG_REDUCTION_MATRIX_2. The string
			/// in the attribute has to match the Java field name used in both lookups below.
			/// </summary>
			[Android.Runtime.RegisterAttribute("EXIF_TAG_REDUCTION_MATRIX_2")]
			public static  Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagReductionMatrix2
			{
				// Reads the field fresh from Java on each call and keeps no managed copy, so a
				// value assigned from either Java or C# shows up on the next read.
				get {
					// IntPtr.Zero means the field ID has not been looked up yet. The getter and
					// setter share this cache, so whichever runs first does the only lookup, and
					// later calls on either side skip the JNI name search.
					if (EXIF_TAG_REDUCTION_MATRIX_2_jfieldId == IntPtr.Zero)
						EXIF_TAG_REDUCTION_MATRIX_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_REDUCTION_MATRIX_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// GetStaticObjectField returns a new local reference to whatever object the
					// static field holds at this moment.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_REDUCTION_MATRIX_2_jfieldId);
					// TransferLocalRef hands ownership of the local reference to the managed
					// wrapper, so this getter does not call DeleteLocalRef on __ret, unlike the
					// setter.
					return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Replaces the Java static field itself, so every Java and C# reader of this field
				// sees the new TagInfo from then on.
				set {
					// Repeats the getter's lazy lookup, so assigning before any read still
					// resolves the field ID.
					if (EXIF_TAG_REDUCTION_MATRIX_2_jfieldId == IntPtr.Zero)
						EXIF_TAG_REDUCTION_MATRIX_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_REDUCTION_MATRIX_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Creates a local JNI reference that this setter owns. It is needed because
					// SetStaticField takes a raw handle, not a managed object.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_REDUCTION_MATRIX_2_jfieldId, native_value);
					// Once the field is set, the field keeps its own reference to the object, so
					// the local handle can be dropped. Skipping this would leave one local
					// reference per assignment in the limited JNI local reference table until the
					// native frame returns.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Same pattern, bound to EXIF_TAG_REFERENCE_BLACK_WHITE. The signature "L…/TagInfo;"
			/// is the JNI descriptor for an object of that Java class. If the name or descriptor
			/// does not match the declared Java field, the lookup fails at first access rather than
			/// at load time.
			/// </summary>
			[Android.Runtime.RegisterAttribute("EXIF_TAG_REFERENCE_BLACK_WHITE")]
			public static  Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagReferenceBlackWhite
			{
				get {
					// Each property has its own cached ID field, so resolving this one does not
					// resolve any other property in this class.
					if (EXIF_TAG_REFERENCE_BLACK_WHITE_jfieldId == IntPtr.Zero)
						EXIF_TAG_REFERENCE_BLACK_WHITE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_REFERENCE_BLACK_WHITE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_REFERENCE_BLACK_WHITE_jfieldId);
					// The result is typed as TagInfo through the generic GetObject, so the Java
					// field's object must be of that class for the wrapper to fit.
					return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_REFERENCE_BLACK_WHITE_jfieldId == IntPtr.Zero)
						EXIF_TAG_REFERENCE_BLACK_WHITE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_REFERENCE_BLACK_WHITE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_REFERENCE_BLACK_WHITE_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Bound to EXIF_TAG_RELATED_IMAGE_FILE_FORMAT. Adding a property like this means
			/// repeating the Java name in the attribute and in both lookups, and giving the
			/// property its own *_jfieldId cache.
			/// </summary>
			[Android.Runtime.RegisterAttribute("EXIF_TAG_RELATED_IMAGE_FILE_FORMAT")]
			public static  Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagRelatedImageFileFormat
			{
				get {
					// The first access from either accessor pays for the JNI name search. After
					// that, the stored ID is reused.
					if (EXIF_TAG_RELATED_IMAGE_FILE_FORMAT_jfieldId == IntPtr.Zero)
						EXIF_TAG_RELATED_IMAGE_FILE_FORMAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RELATED_IMAGE_FILE_FORMAT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_RELATED_IMAGE_FILE_FORMAT_jfieldId);
					return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_RELATED_IMAGE_FILE_FORMAT_jfieldId == IntPtr.Zero)
						EXIF_TAG_RELATED_IMAGE_FILE_FORMAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RELATED_IMAGE_FILE_FORMAT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The value is converted to a local handle only after the field ID is known,
					// so the handle lives just across the SetStaticField call.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_RELATED_IMAGE_FILE_FORMAT_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Bound to EXIF_TAG_RELATED_IMAGE_LENGTH. It uses its own cache field and lookup,
			/// separate from the width property that follows.
			/// </summary>
			[Android.Runtime.RegisterAttribute("EXIF_TAG_RELATED_IMAGE_LENGTH")]
			public static  Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagRelatedImageLength
			{
				get {
					if (EXIF_TAG_RELATED_IMAGE_LENGTH_jfieldId == IntPtr.Zero)
						EXIF_TAG_RELATED_IMAGE_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RELATED_IMAGE_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_RELATED_IMAGE_LENGTH_jfieldId);
					// Wraps a fresh local reference on each read. Two reads of an unchanged field
					// take two separate JNI calls.
					return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_RELATED_IMAGE_LENGTH_jfieldId == IntPtr.Zero)
						EXIF_TAG_RELATED_IMAGE_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RELATED_IMAGE_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_RELATED_IMAGE_LENGTH_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Bound to EXIF_TAG_RELATED_IMAGE_WIDTH. It has the same structure as the length
			/// property above, with a different Java field name and cache.
			/// </summary>
			[Android.Runtime.RegisterAttribute("EXIF_TAG_RELATED_IMAGE_WIDTH")]
			public static  Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagRelatedImageWidth
			{
				get {
					if (EXIF_TAG_RELATED_IMAGE_WIDTH_jfieldId == IntPtr.Zero)
						EXIF_TAG_RELATED_IMAGE_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RELATED_IMAGE_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_RELATED_IMAGE_WIDTH_jfieldId);
					return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_RELATED_IMAGE_WIDTH_jfieldId == IntPtr.Zero)
						EXIF_TAG_RELATED_IMAGE_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RELATED_IMAGE_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					// The write goes to class_ref's static field, not to any instance, so it has
					// no receiver object.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_RELATED_IMAGE_WIDTH_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Bound to EXIF_TAG_RELATED_SOUND_FILE. It has the same lazy lookup, read wrapping and
			/// write-then-release steps as the properties above.
			/// </summary>
			[Android.Runtime.RegisterAttribute("EXIF_TAG_RELATED_SOUND_FILE")]
			public static  Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagRelatedSoundFile
			{
				get {
					if (EXIF_TAG_RELATED_SOUND_FILE_jfieldId == IntPtr.Zero)
						EXIF_TAG_RELATED_SOUND_FILE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RELATED_SOUND_FILE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_RELATED_SOUND_FILE_jfieldId);
					// Ownership of __ret passes to the returned wrapper. Deleting it here as well
					// would free a reference that the wrapper still uses.
					return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_RELATED_SOUND_FILE_jfieldId == IntPtr.Zero)
						EXIF_TAG_RELATED_SOUND_FILE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RELATED_SOUND_FILE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_RELATED_SOUND_FILE_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Bound to EXIF_TAG_RESOLUTION_UNIT.
			/// </summary>
			[Android.Runtime.RegisterAttribute("EXIF_TAG_RESOLUTION_UNIT")]
			public static  Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagResolutionUnit
			{
				get {
					// A zero ID here only means the field has not been resolved yet. Each lookup
					// stores its result, so later reads go straight to GetStaticObjectField.
					if (EXIF_TAG_RESOLUTION_UNIT_jfieldId == IntPtr.Zero)
						EXIF_TAG_RESOLUTION_UNIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RESOLUTION_UNIT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_RESOLUTION_UNIT_jfieldId);
					return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_RESOLUTION_UNIT_jfieldId == IntPtr.Zero)
						EXIF_TAG_RESOLUTION_UNIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RESOLUTION_UNIT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_RESOLUTION_UNIT_jfieldId, native_value);
					// Releasing the handle right after the write keeps the setter's local
					// reference count at zero when it returns.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Bound to EXIF_TAG_ROWS_PER_STRIP.
			/// </summary>
			[Android.Runtime.RegisterAttribute("EXIF_TAG_ROWS_PER_STRIP")]
			public static  Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagRowsPerStrip
			{
				get {
					if (EXIF_TAG_ROWS_PER_STRIP_jfieldId == IntPtr.Zero)
						EXIF_TAG_ROWS_PER_STRIP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ROWS_PER_STRIP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_ROWS_PER_STRIP_jfieldId);
					// Returns the wrapper created from the current field value. No state is kept
					// between calls apart from the cached field ID.
					return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_ROWS_PER_STRIP_jfieldId == IntPtr.Zero)
						EXIF_TAG_ROWS_PER_STRIP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ROWS_PER_STRIP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_ROWS_PER_STRIP_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Bound to EXIF_TAG_SAMPLES_PER_PIXEL.
			/// </summary>
			[Android.Runtime.RegisterAttribute("EXIF_TAG_SAMPLES_PER_PIXEL")]
			public static  Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSamplesPerPixel
			{
				get {
					if (EXIF_TAG_SAMPLES_PER_PIXEL_jfieldId == IntPtr.Zero)
						EXIF_TAG_SAMPLES_PER_PIXEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SAMPLES_PER_PIXEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SAMPLES_PER_PIXEL_jfieldId);
					return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_SAMPLES_PER_PIXEL_jfieldId == IntPtr.Zero)
						EXIF_TAG_SAMPLES_PER_PIXEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SAMPLES_PER_PIXEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Creates the handle for the incoming value. It is paired with the
					// DeleteLocalRef two lines below, and the order must be set first, then
					// delete.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_SAMPLES_PER_PIXEL_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Bound to EXIF_TAG_SAMPLE_FORMAT. This Java name differs from
			/// EXIF_TAG_SAMPLES_PER_PIXEL above only in the middle words, so the attribute and both
			/// lookup strings must be kept exactly in step.
			/// </summary>
			[Android.Runtime.RegisterAttribute("EXIF_TAG_SAMPLE_FORMAT")]
			public static  Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSampleFormat
			{
				get {
					if (EXIF_TAG_SAMPLE_FORMAT_jfieldId == IntPtr.Zero)
						EXIF_TAG_SAMPLE_FORMAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SAMPLE_FORMAT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SAMPLE_FORMAT_jfieldId);
					return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_SAMPLE_FORMAT_jfieldId == IntPtr.Zero)
						EXIF_TAG_SAMPLE_FORMAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SAMPLE_FORMAT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_SAMPLE_FORMAT_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Bound to EXIF_TAG_SATURATION_1. It has its own ID cache, independent of the
			/// EXIF_TAG_SATURATION_2 property below.
			/// </summary>
			[Android.Runtime.RegisterAttribute("EXIF_TAG_SATURATION_1")]
			public static  Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSaturation1
			{
				get {
					if (EXIF_TAG_SATURATION_1_jfieldId == IntPtr.Zero)
						EXIF_TAG_SATURATION_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SATURATION_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SATURATION_1_jfieldId);
					return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// Needed in the setter too, because code may assign this field before ever
					// reading it.
					if (EXIF_TAG_SATURATION_1_jfieldId == IntPtr.Zero)
						EXIF_TAG_SATURATION_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SATURATION_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_SATURATION_1_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Bound to EXIF_TAG_SATURATION_2. Only the trailing digit separates it from the
			/// previous field name, so copying one block to make the other needs all three strings
			/// updated.
			/// </summary>
			[Android.Runtime.RegisterAttribute("EXIF_TAG_SATURATION_2")]
			public static  Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSaturation2
			{
				get {
					if (EXIF_TAG_SATURATION_2_jfieldId == IntPtr.Zero)
						EXIF_TAG_SATURATION_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SATURATION_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SATURATION_2_jfieldId);
					return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_SATURATION_2_jfieldId == IntPtr.Zero)
						EXIF_TAG_SATURATION_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SATURATION_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_SATURATION_2_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Bound to EXIF_TAG_SCENE_CAPTURE_TYPE.
			/// </summary>
			[Android.Runtime.RegisterAttribute("EXIF_TAG_SCENE_CAPTURE_TYPE")]
			public static  Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSceneCaptureType
			{
				get {
					if (EXIF_TAG_SCENE_CAPTURE_TYPE_jfieldId == IntPtr.Zero)
						EXIF_TAG_SCENE_CAPTURE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SCENE_CAPTURE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SCENE_CAPTURE_TYPE_jfieldId);
					// TransferLocalRef here matches the getters above. The reference from
					// GetStaticObjectField is handed to the wrapper rather than freed.
					return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_SCENE_CAPTURE_TYPE_jfieldId == IntPtr.Zero)
						EXIF_TAG_SCENE_CAPTURE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SCENE_CAPTURE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_SCENE_CAPTURE_TYPE_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Bound to EXIF_TAG_SCENE_TYPE. It is a separate Java field from
			/// EXIF_TAG_SCENE_CAPTURE_TYPE, with its own cached ID.
			/// </summary>
			[Android.Runtime.RegisterAttribute("EXIF_TAG_SCENE_TYPE")]
			public static  Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSceneType
			{
				get {
					if (EXIF_TAG_SCENE_TYPE_jfieldId == IntPtr.Zero)
						EXIF_TAG_SCENE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SCENE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SCENE_TYPE_jfieldId);
					return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_SCENE_TYPE_jfieldId == IntPtr.Zero)
						EXIF_TAG_SCENE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SCENE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					// The field is written through the cached ID. A wrong ID here would point the
					// write at whichever field that ID identifies, which is why the lookup strings
					// must match this property.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_SCENE_TYPE_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Bound to EXIF_TAG_SECURITY_CLASSIFICATION.
			/// </summary>
			[Android.Runtime.RegisterAttribute("EXIF_TAG_SECURITY_CLASSIFICATION")]
			public static  Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSecurityClassification
			{
				get {
					if (EXIF_TAG_SECURITY_CLASSIFICATION_jfieldId == IntPtr.Zero)
						EXIF_TAG_SECURITY_CLASSIFICATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SECURITY_CLASSIFICATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SECURITY_CLASSIFICATION_jfieldId);
					return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_SECURITY_CLASSIFICATION_jfieldId == IntPtr.Zero)
						EXIF_TAG_SECURITY_CLASSIFICATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SECURITY_CLASSIFICATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_SECURITY_CLASSIFICATION_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Bound to EXIF_TAG_SECURITY_CLASSIFICATION_EXIF_IFD. It is a distinct Java field from
			/// the previous one, even though its name starts the same, so it keeps a separate cache
			/// and separate lookups.
			/// </summary>
			[Android.Runtime.RegisterAttribute("EXIF_TAG_SECURITY_CLASSIFICATION_EXIF_IFD")]
			public static  Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSecurityClassificationExifIfd
			{
				get {
					// The longer Java name is resolved once, just like the shorter ones, and then
					// served from the cached ID.
					if (EXIF_TAG_SECURITY_CLASSIFICATION_EXIF_IFD_jfieldId == IntPtr.Zero)
						EXIF_TAG_SECURITY_CLASSIFICATION_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SECURITY_CLASSIFICATION_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SECURITY_CLASSIFICATION_EXIF_IFD_jfieldId);
					return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_SECURITY_CLASSIFICATION_EXIF_IFD_jfieldId == IntPtr.Zero)
						EXIF_TAG_SECURITY_CLASSIFICATION_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SECURITY_CLASSIFICATION_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_SECURITY_CLASSIFICATION_EXIF_IFD_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Bound to EXIF_TAG_SELF_TIMER_MODE, the last property in this part of the class. It
			/// follows the same lookup, read and write-then-release sequence as the properties
			/// above.
			/// </summary>
			[Android.Runtime.RegisterAttribute("EXIF_TAG_SELF_TIMER_MODE")]
			public static  Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSelfTimerMode
			{
				get {
					if (EXIF_TAG_SELF_TIMER_MODE_jfieldId == IntPtr.Zero)
						EXIF_TAG_SELF_TIMER_MODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SELF_TIMER_MODE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SELF_TIMER_MODE_jfieldId);
					// As in every getter here, the local reference from this read belongs to the
					// wrapper once GetObject returns.
					return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_SELF_TIMER_MODE_jfieldId == IntPtr.Zero)
						EXIF_TAG_SELF_TIMER_MODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SELF_TIMER_MODE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_SELF_TIMER_MODE_jfieldId, native_value);
					// Frees the local handle made for the assigned value. The Java static field
					// keeps its own reference to the object.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

		}
	}
}

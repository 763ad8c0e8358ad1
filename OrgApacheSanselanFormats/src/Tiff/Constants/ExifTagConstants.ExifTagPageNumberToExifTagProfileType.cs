/*
 * Binds a run of static Java fields of type TagInfo, each exposed as a static C# property that
 * reads or replaces the Java value through JNI. Every property resolves its JNI field ID on first
 * use and keeps it in a per-field cache variable, and its getter and setter share that cache, so
 * whichever runs first pays for the lookup. Getters wrap the returned local reference in a managed
 * TagInfo and hand ownership of that reference to the wrapper. Setters create a temporary local
 * reference for the new value, store it into the Java field and then release that reference. All
 * lookups go through class_ref, the JNI class handle, and the field descriptor string names the
 * TagInfo class in JNI form.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Constants {
    public abstract partial class ExifTagConstants {

        /// <summary>
        /// The name given here must match the Java static field exactly, because it is the same
        /// text passed to GetStaticFieldID below; renaming only the C# property is harmless, but
        /// changing this string or the lookup string alone would bind to a different or missing
        /// field.
        /// </summary>
        [Register ("EXIF_TAG_PAGE_NUMBER")]
        public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPageNumber {
            // Reads the current Java value on every call rather than caching the managed object,
            // so a value assigned from Java or through the setter is seen on the next read.
            get {
                // IntPtr.Zero marks a field ID not yet looked up; for example the first read of
                // ExifTagPageNumber finds zero, resolves and stores the ID, and every later read
                // or write goes straight to the field access.
                if (EXIF_TAG_PAGE_NUMBER_jfieldId == IntPtr.Zero)
                    EXIF_TAG_PAGE_NUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PAGE_NUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                // GetStaticObjectField yields a JNI local reference, which is only valid on the
                // calling thread until it is released or the native frame ends.
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PAGE_NUMBER_jfieldId);
                // TransferLocalRef gives the local reference to GetObject, which becomes
                // responsible for it, so this getter must not delete __ret itself.
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            // Replaces the Java static field for every caller in the process, not just for this C#
            // property.
            set {
                // Repeats the getter's lazy lookup because a write may come before any read; both
                // accessors fill the same cached ID.
                if (EXIF_TAG_PAGE_NUMBER_jfieldId == IntPtr.Zero)
                    EXIF_TAG_PAGE_NUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PAGE_NUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                // ToLocalJniHandle produces a local reference that this setter owns, unlike the
                // getter's reference which is handed off to the wrapper.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                // The Java field now holds its own reference to the object, so the local handle is
                // no longer needed after this call returns.
                JNIEnv.SetStaticField (class_ref, EXIF_TAG_PAGE_NUMBER_jfieldId, native_value);
                // Releasing the local reference here keeps repeated assignments from filling the
                // thread's limited JNI local reference table.
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Binds the Java static field EXIF_TAG_PHOTOMETRIC_INTERPRETATION, using the same lazy
        /// lookup and reference handling as the other properties.
        /// </summary>
        [Register ("EXIF_TAG_PHOTOMETRIC_INTERPRETATION")]
        public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPhotometricInterpretation {
            get {
                // Zero in EXIF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId means neither accessor has
                // run yet; the descriptor passed to the lookup must match the Java field's
                // declared type TagInfo.
                if (EXIF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId == IntPtr.Zero)
                    EXIF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PHOTOMETRIC_INTERPRETATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId);
                // The wrapper returned takes over the local reference from the preceding call.
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (EXIF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId == IntPtr.Zero)
                    EXIF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PHOTOMETRIC_INTERPRETATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                // Temporary local reference for the assigned value, deleted after the store.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, EXIF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Exposes EXIF_TAG_PHOTOSHOP_SETTINGS; reads and writes affect the Java static field
        /// directly.
        /// </summary>
        [Register ("EXIF_TAG_PHOTOSHOP_SETTINGS")]
        public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPhotoshopSettings {
            get {
                // The cached ID stays valid for as long as the class stays loaded, so it is
                // resolved once and reused by both accessors.
                if (EXIF_TAG_PHOTOSHOP_SETTINGS_jfieldId == IntPtr.Zero)
                    EXIF_TAG_PHOTOSHOP_SETTINGS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PHOTOSHOP_SETTINGS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PHOTOSHOP_SETTINGS_jfieldId);
                // Converts the raw JNI handle into a managed TagInfo, taking ownership of the
                // local reference.
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (EXIF_TAG_PHOTOSHOP_SETTINGS_jfieldId == IntPtr.Zero)
                    EXIF_TAG_PHOTOSHOP_SETTINGS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PHOTOSHOP_SETTINGS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, EXIF_TAG_PHOTOSHOP_SETTINGS_jfieldId, native_value);
                // Deleting only the local handle leaves the Java field's stored reference intact.
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Exposes EXIF_TAG_PIXEL_FORMAT through the shared read and write pattern.
        /// </summary>
        [Register ("EXIF_TAG_PIXEL_FORMAT")]
        public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPixelFormat {
            get {
                // First access of either accessor resolves and stores the field ID; later calls
                // skip GetStaticFieldID.
                if (EXIF_TAG_PIXEL_FORMAT_jfieldId == IntPtr.Zero)
                    EXIF_TAG_PIXEL_FORMAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PIXEL_FORMAT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PIXEL_FORMAT_jfieldId);
                // Ownership of __ret passes to the returned wrapper here.
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (EXIF_TAG_PIXEL_FORMAT_jfieldId == IntPtr.Zero)
                    EXIF_TAG_PIXEL_FORMAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PIXEL_FORMAT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, EXIF_TAG_PIXEL_FORMAT_jfieldId, native_value);
                // Frees the temporary handle created for the assigned value.
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Exposes EXIF_TAG_PIXEL_INTENSITY_RANGE; the registered name and the lookup string must
        /// stay identical.
        /// </summary>
        [Register ("EXIF_TAG_PIXEL_INTENSITY_RANGE")]
        public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPixelIntensityRange {
            get {
                if (EXIF_TAG_PIXEL_INTENSITY_RANGE_jfieldId == IntPtr.Zero)
                    EXIF_TAG_PIXEL_INTENSITY_RANGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PIXEL_INTENSITY_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                // Every read fetches a fresh local reference from the Java field.
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PIXEL_INTENSITY_RANGE_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (EXIF_TAG_PIXEL_INTENSITY_RANGE_jfieldId == IntPtr.Zero)
                    EXIF_TAG_PIXEL_INTENSITY_RANGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PIXEL_INTENSITY_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, EXIF_TAG_PIXEL_INTENSITY_RANGE_jfieldId, native_value);
                // Balances the ToLocalJniHandle call above so no local reference outlives the
                // setter.
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Exposes EXIF_TAG_PIXEL_SCALE with the same cached-ID getter and setter.
        /// </summary>
        [Register ("EXIF_TAG_PIXEL_SCALE")]
        public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPixelScale {
            get {
                // The field ID is looked up by name and descriptor against class_ref on first use
                // only.
                if (EXIF_TAG_PIXEL_SCALE_jfieldId == IntPtr.Zero)
                    EXIF_TAG_PIXEL_SCALE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PIXEL_SCALE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PIXEL_SCALE_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (EXIF_TAG_PIXEL_SCALE_jfieldId == IntPtr.Zero)
                    EXIF_TAG_PIXEL_SCALE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PIXEL_SCALE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, EXIF_TAG_PIXEL_SCALE_jfieldId, native_value);
                // Releases the setter's local reference once the store is done.
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Exposes EXIF_TAG_PLANAR_CONFIGURATION as a read and write static property.
        /// </summary>
        [Register ("EXIF_TAG_PLANAR_CONFIGURATION")]
        public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPlanarConfiguration {
            get {
                if (EXIF_TAG_PLANAR_CONFIGURATION_jfieldId == IntPtr.Zero)
                    EXIF_TAG_PLANAR_CONFIGURATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PLANAR_CONFIGURATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                // Reads the field through the cached ID resolved just above when it was still
                // zero.
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PLANAR_CONFIGURATION_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (EXIF_TAG_PLANAR_CONFIGURATION_jfieldId == IntPtr.Zero)
                    EXIF_TAG_PLANAR_CONFIGURATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PLANAR_CONFIGURATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, EXIF_TAG_PLANAR_CONFIGURATION_jfieldId, native_value);
                // The temporary handle is released after the store so repeated writes do not
                // accumulate local references.
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Exposes EXIF_TAG_PREDICTOR through the shared pattern.
        /// </summary>
        [Register ("EXIF_TAG_PREDICTOR")]
        public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPredictor {
            get {
                if (EXIF_TAG_PREDICTOR_jfieldId == IntPtr.Zero)
                    EXIF_TAG_PREDICTOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PREDICTOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PREDICTOR_jfieldId);
                // The returned wrapper now owns the local reference from the field read.
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (EXIF_TAG_PREDICTOR_jfieldId == IntPtr.Zero)
                    EXIF_TAG_PREDICTOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PREDICTOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, EXIF_TAG_PREDICTOR_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Exposes EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0; it and the next two properties bind separate
        /// Java fields, each with its own cached ID.
        /// </summary>
        [Register ("EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0")]
        public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPreviewImageLengthIfd0 {
            get {
                if (EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0_jfieldId == IntPtr.Zero)
                    EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                // Uses EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0_jfieldId, which this property's getter
                // and setter share with no other property.
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0_jfieldId == IntPtr.Zero)
                    EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Exposes EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES, a distinct Java field from the other
        /// preview length fields.
        /// </summary>
        [Register ("EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES")]
        public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPreviewImageLengthMakerNotes {
            get {
                if (EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES_jfieldId == IntPtr.Zero)
                    EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES_jfieldId == IntPtr.Zero)
                    EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES_jfieldId, native_value);
                // Local reference cleanup for the value written into the field.
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Exposes EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1, again with its own cached field ID.
        /// </summary>
        [Register ("EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1")]
        public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPreviewImageLengthSubIfd1 {
            get {
                if (EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1_jfieldId == IntPtr.Zero)
                    EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1_jfieldId);
                // Hands the local reference to the managed wrapper.
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1_jfieldId == IntPtr.Zero)
                    EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Exposes EXIF_TAG_PREVIEW_IMAGE_START_IFD0; like the length fields, the three start
        /// fields differ only in the Java field they name.
        /// </summary>
        [Register ("EXIF_TAG_PREVIEW_IMAGE_START_IFD0")]
        public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPreviewImageStartIfd0 {
            get {
                if (EXIF_TAG_PREVIEW_IMAGE_START_IFD0_jfieldId == IntPtr.Zero)
                    EXIF_TAG_PREVIEW_IMAGE_START_IFD0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PREVIEW_IMAGE_START_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                // Reads through the cached ID for this field alone.
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PREVIEW_IMAGE_START_IFD0_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (EXIF_TAG_PREVIEW_IMAGE_START_IFD0_jfieldId == IntPtr.Zero)
                    EXIF_TAG_PREVIEW_IMAGE_START_IFD0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PREVIEW_IMAGE_START_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, EXIF_TAG_PREVIEW_IMAGE_START_IFD0_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Exposes EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES.
        /// </summary>
        [Register ("EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES")]
        public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPreviewImageStartMakerNotes {
            get {
                if (EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES_jfieldId == IntPtr.Zero)
                    EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES_jfieldId == IntPtr.Zero)
                    EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES_jfieldId, native_value);
                // Releases the setter's temporary reference after the store.
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Exposes EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1.
        /// </summary>
        [Register ("EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1")]
        public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPreviewImageStartSubIfd1 {
            get {
                if (EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1_jfieldId == IntPtr.Zero)
                    EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1_jfieldId);
                // Ownership of the field's local reference moves to the returned wrapper.
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1_jfieldId == IntPtr.Zero)
                    EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Exposes EXIF_TAG_PRIMARY_CHROMATICITIES through the same getter and setter pattern.
        /// </summary>
        [Register ("EXIF_TAG_PRIMARY_CHROMATICITIES")]
        public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPrimaryChromaticities {
            get {
                if (EXIF_TAG_PRIMARY_CHROMATICITIES_jfieldId == IntPtr.Zero)
                    EXIF_TAG_PRIMARY_CHROMATICITIES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PRIMARY_CHROMATICITIES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PRIMARY_CHROMATICITIES_jfieldId);
                // The wrapper takes over the reference, so no explicit delete follows in the
                // getter.
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (EXIF_TAG_PRIMARY_CHROMATICITIES_jfieldId == IntPtr.Zero)
                    EXIF_TAG_PRIMARY_CHROMATICITIES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PRIMARY_CHROMATICITIES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, EXIF_TAG_PRIMARY_CHROMATICITIES_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Exposes EXIF_TAG_PRINT_IM; the odd name is used as it stands in both the attribute and
        /// the lookup.
        /// </summary>
        [Register ("EXIF_TAG_PRINT_IM")]
        public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPrintIm {
            get {
                // Resolves the field ID for EXIF_TAG_PRINT_IM on first use by either accessor.
                if (EXIF_TAG_PRINT_IM_jfieldId == IntPtr.Zero)
                    EXIF_TAG_PRINT_IM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PRINT_IM", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PRINT_IM_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (EXIF_TAG_PRINT_IM_jfieldId == IntPtr.Zero)
                    EXIF_TAG_PRINT_IM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PRINT_IM", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, EXIF_TAG_PRINT_IM_jfieldId, native_value);
                // Frees the local handle made for the assigned value.
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Exposes EXIF_TAG_PROCESSING_SOFTWARE as a read and write static property.
        /// </summary>
        [Register ("EXIF_TAG_PROCESSING_SOFTWARE")]
        public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagProcessingSoftware {
            get {
                if (EXIF_TAG_PROCESSING_SOFTWARE_jfieldId == IntPtr.Zero)
                    EXIF_TAG_PROCESSING_SOFTWARE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PROCESSING_SOFTWARE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PROCESSING_SOFTWARE_jfieldId);
                // Converts the fetched handle into a TagInfo and gives it the local reference.
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (EXIF_TAG_PROCESSING_SOFTWARE_jfieldId == IntPtr.Zero)
                    EXIF_TAG_PROCESSING_SOFTWARE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PROCESSING_SOFTWARE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, EXIF_TAG_PROCESSING_SOFTWARE_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Exposes EXIF_TAG_PROFILE_TYPE, the last field bound here, with the same lazy lookup and
        /// reference handling.
        /// </summary>
        [Register ("EXIF_TAG_PROFILE_TYPE")]
        public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagProfileType {
            get {
                // Zero means the ID for EXIF_TAG_PROFILE_TYPE has not been resolved yet; after
                // this line runs once it stays set.
                if (EXIF_TAG_PROFILE_TYPE_jfieldId == IntPtr.Zero)
                    EXIF_TAG_PROFILE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PROFILE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PROFILE_TYPE_jfieldId);
                // The returned wrapper owns the local reference obtained on the line above.
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (EXIF_TAG_PROFILE_TYPE_jfieldId == IntPtr.Zero)
                    EXIF_TAG_PROFILE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PROFILE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                // Creates the temporary local reference that the store below needs and the next
                // step releases.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, EXIF_TAG_PROFILE_TYPE_jfieldId, native_value);
                // Deletes only the setter's own handle; the value remains reachable through the
                // Java static field.
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

    }
}

/*
 * Exposes a run of static TagInfo fields of the Java class behind AllTagConstants, from page name
 * through profile type, as static C# properties that read and write them over JNI. Each property
 * has its own static IntPtr that caches the JNI field ID. Whichever accessor runs first looks the
 * ID up through the class_ref handle the class shares, and both accessors reuse it after that.
 * Getters fetch a fresh local reference on every call and hand its ownership to the returned
 * managed wrapper. Setters make a temporary local reference, store it into the Java field and
 * delete it. No managed copy of any tag object is kept, so each read reflects the Java field's
 * current value.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Sanselan.Formats.Tiff.Constants
{
    public abstract partial class AllTagConstants
    {
        /// <summary>
        /// Cached JNI field ID for EXIF_TAG_PAGE_NAME, shared by the getter and the setter below.
        /// Whichever runs first pays for the lookup and the other reuses the result, so the order
        /// in which callers first get or set the property does not matter.
        /// </summary>
        static IntPtr EXIF_TAG_PAGE_NAME_jfieldId;
        /// <summary>
        /// Links the property to the Java static field name in the Android runtime's binding
        /// metadata. The string passed to GetStaticFieldID below must name the same Java field.
        /// </summary>
        [global::Android.Runtime.Register("EXIF_TAG_PAGE_NAME")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPageName
        {
            // Reads the Java value anew on every call instead of caching the object. A change made
            // by the setter or by Java code therefore shows up on the next read.
            get
            {
                // The ID has to exist before GetStaticObjectField, because a zero ID is not a
                // usable JNI field ID. There is no lock, so two threads racing here may both
                // perform the lookup and store the ID.
                if (EXIF_TAG_PAGE_NAME_jfieldId == IntPtr.Zero)
                {
                    // The signature "L...;" with slashes is JNI notation for an object of the Java
                    // class org.apache.sanselan.formats.tiff.constants.TagInfo. If the name or
                    // type does not match the Java field, the lookup fails.
                    EXIF_TAG_PAGE_NAME_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_PAGE_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                }
                // Yields a JNI local reference to the stored object, or IntPtr.Zero when the Java
                // field holds null.
                IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_PAGE_NAME_jfieldId);
                // TransferLocalRef hands the local reference to the wrapper, which becomes
                // responsible for releasing it. That is why this getter has no DeleteLocalRef,
                // unlike the setter; adding one would release the reference twice. A zero handle
                // yields null.
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
            }

            // Writes straight into the Java static field, so the new value is what Java callers of
            // the class see as well, not only managed code.
            set
            {
                if (EXIF_TAG_PAGE_NAME_jfieldId == IntPtr.Zero)
                {
                    EXIF_TAG_PAGE_NAME_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_PAGE_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                }
                // Creates a temporary local reference to the Java object behind value. A null
                // value gives IntPtr.Zero, which stores a Java null into the field.
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                // The Java field keeps its own reference to the object, so the temporary handle is
                // no longer needed once this returns.
                JNIEnv.SetStaticField(class_ref, EXIF_TAG_PAGE_NAME_jfieldId, native_value);
                // Released right after the store. Local references occupy a limited per-thread
                // table until control returns to Java, so a setter called in a loop on a
                // long-lived thread would otherwise keep filling that table.
                JNIEnv.DeleteLocalRef(native_value);
            }
        }

        /// <summary>
        /// Field ID cache for EXIF_TAG_PAGE_NUMBER. Trace for a first set followed by a get: the
        /// setter sees zero, looks up and stores the ID, then the getter finds it non-zero and goes
        /// straight to GetStaticObjectField, so one lookup serves both.
        /// </summary>
        static IntPtr EXIF_TAG_PAGE_NUMBER_jfieldId;
        [global::Android.Runtime.Register("EXIF_TAG_PAGE_NUMBER")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPageNumber
        {
            get
            {
                if (EXIF_TAG_PAGE_NUMBER_jfieldId == IntPtr.Zero)
                {
                    EXIF_TAG_PAGE_NUMBER_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_PAGE_NUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                }
                // Each read crosses into the Java runtime. A caller that needs this tag many times
                // in a loop can hold the returned TagInfo in a local instead of calling the getter
                // each time.
                IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_PAGE_NUMBER_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
            }

            set
            {
                if (EXIF_TAG_PAGE_NUMBER_jfieldId == IntPtr.Zero)
                {
                    EXIF_TAG_PAGE_NUMBER_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_PAGE_NUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                }
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                JNIEnv.SetStaticField(class_ref, EXIF_TAG_PAGE_NUMBER_jfieldId, native_value);
                JNIEnv.DeleteLocalRef(native_value);
            }
        }

        /// <summary>
        /// Cache for EXIF_TAG_PHOTOMETRIC_INTERPRETATION. Each property has its own cache, so
        /// looking up one tag leaves every other tag's ID at zero until that tag is first read or
        /// written.
        /// </summary>
        static IntPtr EXIF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId;
        [global::Android.Runtime.Register("EXIF_TAG_PHOTOMETRIC_INTERPRETATION")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPhotometricInterpretation
        {
            get
            {
                if (EXIF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId == IntPtr.Zero)
                {
                    // Only the quoted field name tells this lookup apart from its neighbours; the
                    // C# property name plays no part. Renaming the property has no effect on the
                    // lookup, but editing this string points it at a different Java field or at
                    // none.
                    EXIF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_PHOTOMETRIC_INTERPRETATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                }
                IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
            }

            set
            {
                if (EXIF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId == IntPtr.Zero)
                {
                    EXIF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_PHOTOMETRIC_INTERPRETATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                }
                // The lookup comes before the conversion below, so if the lookup fails no local
                // reference has been created yet and nothing is left to release.
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                JNIEnv.SetStaticField(class_ref, EXIF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId, native_value);
                JNIEnv.DeleteLocalRef(native_value);
            }
        }

        /// <summary>
        /// Cache for EXIF_TAG_PHOTOSHOP_SETTINGS. Being static, it holds one value per process
        /// rather than per instance, matching the static Java field it addresses.
        /// </summary>
        static IntPtr EXIF_TAG_PHOTOSHOP_SETTINGS_jfieldId;
        [global::Android.Runtime.Register("EXIF_TAG_PHOTOSHOP_SETTINGS")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPhotoshopSettings
        {
            get
            {
                if (EXIF_TAG_PHOTOSHOP_SETTINGS_jfieldId == IntPtr.Zero)
                {
                    EXIF_TAG_PHOTOSHOP_SETTINGS_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_PHOTOSHOP_SETTINGS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                }
                IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_PHOTOSHOP_SETTINGS_jfieldId);
                // The returned wrapper has no link back to this property. A later set does not
                // alter an object already returned; it only changes what the next read returns.
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
            }

            set
            {
                if (EXIF_TAG_PHOTOSHOP_SETTINGS_jfieldId == IntPtr.Zero)
                {
                    EXIF_TAG_PHOTOSHOP_SETTINGS_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_PHOTOSHOP_SETTINGS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                }
                // Converting and deleting inside the setter limits the handle's lifetime to this
                // one call, while the value object passed in stays with the caller.
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                JNIEnv.SetStaticField(class_ref, EXIF_TAG_PHOTOSHOP_SETTINGS_jfieldId, native_value);
                JNIEnv.DeleteLocalRef(native_value);
            }
        }

        /// <summary>
        /// Cache for EXIF_TAG_PIXEL_FORMAT. Worked sequence for two reads: the first finds zero,
        /// calls GetStaticFieldID, then GetStaticObjectField; the second skips straight to
        /// GetStaticObjectField, so two reads cost one lookup and two field fetches.
        /// </summary>
        static IntPtr EXIF_TAG_PIXEL_FORMAT_jfieldId;
        [global::Android.Runtime.Register("EXIF_TAG_PIXEL_FORMAT")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPixelFormat
        {
            get
            {
                if (EXIF_TAG_PIXEL_FORMAT_jfieldId == IntPtr.Zero)
                {
                    EXIF_TAG_PIXEL_FORMAT_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_PIXEL_FORMAT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                }
                IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_PIXEL_FORMAT_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
            }

            set
            {
                if (EXIF_TAG_PIXEL_FORMAT_jfieldId == IntPtr.Zero)
                {
                    EXIF_TAG_PIXEL_FORMAT_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_PIXEL_FORMAT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                }
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                JNIEnv.SetStaticField(class_ref, EXIF_TAG_PIXEL_FORMAT_jfieldId, native_value);
                JNIEnv.DeleteLocalRef(native_value);
            }
        }

        /// <summary>
        /// Cache for EXIF_TAG_PIXEL_INTENSITY_RANGE. Like the other caches here, it is assigned
        /// only inside its own property's accessors.
        /// </summary>
        static IntPtr EXIF_TAG_PIXEL_INTENSITY_RANGE_jfieldId;
        [global::Android.Runtime.Register("EXIF_TAG_PIXEL_INTENSITY_RANGE")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPixelIntensityRange
        {
            get
            {
                if (EXIF_TAG_PIXEL_INTENSITY_RANGE_jfieldId == IntPtr.Zero)
                {
                    EXIF_TAG_PIXEL_INTENSITY_RANGE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_PIXEL_INTENSITY_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                }
                IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_PIXEL_INTENSITY_RANGE_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
            }

            set
            {
                if (EXIF_TAG_PIXEL_INTENSITY_RANGE_jfieldId == IntPtr.Zero)
                {
                    EXIF_TAG_PIXEL_INTENSITY_RANGE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_PIXEL_INTENSITY_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                }
                // Setting the property to null stores a Java null, after which the getter returns
                // null rather than a TagInfo. Readers of this tag must therefore allow for a
                // missing value.
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                JNIEnv.SetStaticField(class_ref, EXIF_TAG_PIXEL_INTENSITY_RANGE_jfieldId, native_value);
                JNIEnv.DeleteLocalRef(native_value);
            }
        }

        static IntPtr EXIF_TAG_PIXEL_SCALE_jfieldId;
        [global::Android.Runtime.Register("EXIF_TAG_PIXEL_SCALE")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPixelScale
        {
            get
            {
                if (EXIF_TAG_PIXEL_SCALE_jfieldId == IntPtr.Zero)
                {
                    EXIF_TAG_PIXEL_SCALE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_PIXEL_SCALE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                }
                // class_ref is the JNI class handle used by every property here, for both the
                // lookup and this read. It must be valid before any of these accessors runs.
                IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_PIXEL_SCALE_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
            }

            set
            {
                if (EXIF_TAG_PIXEL_SCALE_jfieldId == IntPtr.Zero)
                {
                    EXIF_TAG_PIXEL_SCALE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_PIXEL_SCALE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                }
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                JNIEnv.SetStaticField(class_ref, EXIF_TAG_PIXEL_SCALE_jfieldId, native_value);
                JNIEnv.DeleteLocalRef(native_value);
            }
        }

        /// <summary>
        /// Cache for EXIF_TAG_PLANAR_CONFIGURATION. The getter and the setter each test it, so
        /// neither depends on the other having run first.
        /// </summary>
        static IntPtr EXIF_TAG_PLANAR_CONFIGURATION_jfieldId;
        [global::Android.Runtime.Register("EXIF_TAG_PLANAR_CONFIGURATION")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPlanarConfiguration
        {
            get
            {
                if (EXIF_TAG_PLANAR_CONFIGURATION_jfieldId == IntPtr.Zero)
                {
                    EXIF_TAG_PLANAR_CONFIGURATION_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_PLANAR_CONFIGURATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                }
                IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_PLANAR_CONFIGURATION_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
            }

            set
            {
                if (EXIF_TAG_PLANAR_CONFIGURATION_jfieldId == IntPtr.Zero)
                {
                    EXIF_TAG_PLANAR_CONFIGURATION_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_PLANAR_CONFIGURATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                }
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                // The same cached ID serves both reading and writing, because a JNI field ID
                // identifies the field regardless of access direction.
                JNIEnv.SetStaticField(class_ref, EXIF_TAG_PLANAR_CONFIGURATION_jfieldId, native_value);
                JNIEnv.DeleteLocalRef(native_value);
            }
        }

        static IntPtr EXIF_TAG_PREDICTOR_jfieldId;
        [global::Android.Runtime.Register("EXIF_TAG_PREDICTOR")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPredictor
        {
            get
            {
                if (EXIF_TAG_PREDICTOR_jfieldId == IntPtr.Zero)
                {
                    // The signature string is identical across these properties because every
                    // field they address has the TagInfo type; only the field name varies.
                    EXIF_TAG_PREDICTOR_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_PREDICTOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                }
                IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_PREDICTOR_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
            }

            set
            {
                if (EXIF_TAG_PREDICTOR_jfieldId == IntPtr.Zero)
                {
                    EXIF_TAG_PREDICTOR_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_PREDICTOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                }
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                JNIEnv.SetStaticField(class_ref, EXIF_TAG_PREDICTOR_jfieldId, native_value);
                JNIEnv.DeleteLocalRef(native_value);
            }
        }

        /// <summary>
        /// Cache for EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0. This is one of three LENGTH properties
        /// that, with the three START properties after them, differ only in the Java field each
        /// addresses.
        /// </summary>
        static IntPtr EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0_jfieldId;
        [global::Android.Runtime.Register("EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPreviewImageLengthIfd0
        {
            get
            {
                if (EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0_jfieldId == IntPtr.Zero)
                {
                    EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                }
                IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
            }

            set
            {
                if (EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0_jfieldId == IntPtr.Zero)
                {
                    EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                }
                // ToLocalJniHandle makes a new reference and leaves value itself untouched, so the
                // wrapper the caller passed in stays usable after the set.
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                JNIEnv.SetStaticField(class_ref, EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0_jfieldId, native_value);
                JNIEnv.DeleteLocalRef(native_value);
            }
        }

        static IntPtr EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES_jfieldId;
        [global::Android.Runtime.Register("EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPreviewImageLengthMakerNotes
        {
            get
            {
                if (EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES_jfieldId == IntPtr.Zero)
                {
                    EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                }
                // IntPtr.Zero here is a normal result meaning the Java field is null. A missing
                // field would already have surfaced at GetStaticFieldID.
                IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
            }

            set
            {
                if (EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES_jfieldId == IntPtr.Zero)
                {
                    EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                }
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                JNIEnv.SetStaticField(class_ref, EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES_jfieldId, native_value);
                JNIEnv.DeleteLocalRef(native_value);
            }
        }

        static IntPtr EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1_jfieldId;
        [global::Android.Runtime.Register("EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPreviewImageLengthSubIfd1
        {
            get
            {
                if (EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1_jfieldId == IntPtr.Zero)
                {
                    EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                }
                IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
            }

            set
            {
                if (EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1_jfieldId == IntPtr.Zero)
                {
                    EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                }
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                JNIEnv.SetStaticField(class_ref, EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1_jfieldId, native_value);
                // When value was null the handle is IntPtr.Zero, and deleting a null local
                // reference has no effect in JNI, so this path needs no separate null check.
                JNIEnv.DeleteLocalRef(native_value);
            }
        }

        /// <summary>
        /// Cache for EXIF_TAG_PREVIEW_IMAGE_START_IFD0. Race trace: threads A and B both read zero
        /// and both call GetStaticFieldID for the same field. The second store overwrites the first
        /// with that ID, so later calls see one consistent value.
        /// </summary>
        static IntPtr EXIF_TAG_PREVIEW_IMAGE_START_IFD0_jfieldId;
        [global::Android.Runtime.Register("EXIF_TAG_PREVIEW_IMAGE_START_IFD0")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPreviewImageStartIfd0
        {
            get
            {
                if (EXIF_TAG_PREVIEW_IMAGE_START_IFD0_jfieldId == IntPtr.Zero)
                {
                    EXIF_TAG_PREVIEW_IMAGE_START_IFD0_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_PREVIEW_IMAGE_START_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                }
                IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_PREVIEW_IMAGE_START_IFD0_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
            }

            set
            {
                if (EXIF_TAG_PREVIEW_IMAGE_START_IFD0_jfieldId == IntPtr.Zero)
                {
                    EXIF_TAG_PREVIEW_IMAGE_START_IFD0_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_PREVIEW_IMAGE_START_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                }
                // A local handle belongs to the calling thread, so it is used and deleted within
                // this call and never kept in a static.
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                JNIEnv.SetStaticField(class_ref, EXIF_TAG_PREVIEW_IMAGE_START_IFD0_jfieldId, native_value);
                JNIEnv.DeleteLocalRef(native_value);
            }
        }

        /// <summary>
        /// Cache for EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES. If the lookup throws, the assignment
        /// never happens and the cache stays zero, so the next access tries the lookup again.
        /// </summary>
        static IntPtr EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES_jfieldId;
        [global::Android.Runtime.Register("EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPreviewImageStartMakerNotes
        {
            get
            {
                if (EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES_jfieldId == IntPtr.Zero)
                {
                    EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                }
                IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES_jfieldId);
                // Two reads of an unchanged field each build their result from a separate local
                // reference, since no managed object is cached between calls.
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
            }

            set
            {
                if (EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES_jfieldId == IntPtr.Zero)
                {
                    EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                }
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                JNIEnv.SetStaticField(class_ref, EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES_jfieldId, native_value);
                JNIEnv.DeleteLocalRef(native_value);
            }
        }

        /// <summary>
        /// Cache for EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1, last of the preview start properties.
        /// As with its siblings, only the field-name string differs.
        /// </summary>
        static IntPtr EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1_jfieldId;
        [global::Android.Runtime.Register("EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPreviewImageStartSubIfd1
        {
            get
            {
                if (EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1_jfieldId == IntPtr.Zero)
                {
                    EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                }
                IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
            }

            set
            {
                if (EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1_jfieldId == IntPtr.Zero)
                {
                    EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                }
                // value is typed TagInfo, so only a TagInfo wrapper or null can reach the Java
                // field through this setter, matching the type named in the signature.
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                JNIEnv.SetStaticField(class_ref, EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1_jfieldId, native_value);
                JNIEnv.DeleteLocalRef(native_value);
            }
        }

        static IntPtr EXIF_TAG_PRIMARY_CHROMATICITIES_jfieldId;
        [global::Android.Runtime.Register("EXIF_TAG_PRIMARY_CHROMATICITIES")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPrimaryChromaticities
        {
            get
            {
                if (EXIF_TAG_PRIMARY_CHROMATICITIES_jfieldId == IntPtr.Zero)
                {
                    EXIF_TAG_PRIMARY_CHROMATICITIES_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_PRIMARY_CHROMATICITIES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                }
                // Reading through the cached ID relies on class_ref still naming the class the ID
                // was obtained from. An ID from one class is not meaningful against a different
                // class handle.
                IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_PRIMARY_CHROMATICITIES_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
            }

            set
            {
                if (EXIF_TAG_PRIMARY_CHROMATICITIES_jfieldId == IntPtr.Zero)
                {
                    EXIF_TAG_PRIMARY_CHROMATICITIES_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_PRIMARY_CHROMATICITIES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                }
                // The store has no return value and no check, so whatever arrives, including null,
                // replaces the previous Java object outright.
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                JNIEnv.SetStaticField(class_ref, EXIF_TAG_PRIMARY_CHROMATICITIES_jfieldId, native_value);
                JNIEnv.DeleteLocalRef(native_value);
            }
        }

        static IntPtr EXIF_TAG_PRINT_IM_jfieldId;
        [global::Android.Runtime.Register("EXIF_TAG_PRINT_IM")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPrintIm
        {
            get
            {
                if (EXIF_TAG_PRINT_IM_jfieldId == IntPtr.Zero)
                {
                    EXIF_TAG_PRINT_IM_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_PRINT_IM", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                }
                IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_PRINT_IM_jfieldId);
                // After GetObject returns, __ret must not be used again here, because the wrapper
                // now manages that reference.
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
            }

            set
            {
                if (EXIF_TAG_PRINT_IM_jfieldId == IntPtr.Zero)
                {
                    EXIF_TAG_PRINT_IM_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_PRINT_IM", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                }
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                JNIEnv.SetStaticField(class_ref, EXIF_TAG_PRINT_IM_jfieldId, native_value);
                JNIEnv.DeleteLocalRef(native_value);
            }
        }

        /// <summary>
        /// Cache for EXIF_TAG_PROCESSING_SOFTWARE. Zero doubles as the "not yet looked up" marker,
        /// which works because JNI does not hand out zero as a valid field ID.
        /// </summary>
        static IntPtr EXIF_TAG_PROCESSING_SOFTWARE_jfieldId;
        [global::Android.Runtime.Register("EXIF_TAG_PROCESSING_SOFTWARE")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagProcessingSoftware
        {
            get
            {
                if (EXIF_TAG_PROCESSING_SOFTWARE_jfieldId == IntPtr.Zero)
                {
                    EXIF_TAG_PROCESSING_SOFTWARE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_PROCESSING_SOFTWARE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                }
                IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_PROCESSING_SOFTWARE_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
            }

            set
            {
                if (EXIF_TAG_PROCESSING_SOFTWARE_jfieldId == IntPtr.Zero)
                {
                    EXIF_TAG_PROCESSING_SOFTWARE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_PROCESSING_SOFTWARE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                }
                // Every setter here follows the same order of convert, store, release: the handle
                // must outlive SetStaticField but must not outlive the call.
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                JNIEnv.SetStaticField(class_ref, EXIF_TAG_PROCESSING_SOFTWARE_jfieldId, native_value);
                JNIEnv.DeleteLocalRef(native_value);
            }
        }

        /// <summary>
        /// Cache for EXIF_TAG_PROFILE_TYPE, filled on first use by either accessor below.
        /// </summary>
        static IntPtr EXIF_TAG_PROFILE_TYPE_jfieldId;
        [global::Android.Runtime.Register("EXIF_TAG_PROFILE_TYPE")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagProfileType
        {
            get
            {
                if (EXIF_TAG_PROFILE_TYPE_jfieldId == IntPtr.Zero)
                {
                    EXIF_TAG_PROFILE_TYPE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_PROFILE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                }
                IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_PROFILE_TYPE_jfieldId);
                // Returns null if the Java field is null; otherwise it returns a TagInfo wrapper
                // that owns the fetched reference.
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
            }

            set
            {
                if (EXIF_TAG_PROFILE_TYPE_jfieldId == IntPtr.Zero)
                {
                    EXIF_TAG_PROFILE_TYPE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_PROFILE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                }
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                JNIEnv.SetStaticField(class_ref, EXIF_TAG_PROFILE_TYPE_jfieldId, native_value);
                // Deleting only the temporary handle leaves the object itself alive, because the
                // Java static field now holds its own reference to it.
                JNIEnv.DeleteLocalRef(native_value);
            }
        }
    }
}

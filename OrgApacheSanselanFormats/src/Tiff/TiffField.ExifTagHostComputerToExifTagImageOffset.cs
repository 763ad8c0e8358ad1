/*
 * Exposes seventeen static Java fields, each holding a TagInfo object, as static C# properties on
 * the nested InterfaceConsts class, reading and writing them through JNI. Every property has its
 * own cached field ID, which starts as IntPtr.Zero and is filled by whichever accessor runs first.
 * Getters read the Java field and wrap the returned local reference as a managed TagInfo. Setters
 * turn the managed value into a local reference, store it in the Java field, then release that
 * reference. All of them resolve against class_ref.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff {
    public partial class TiffField : global::Java.Lang.Object {
        public static partial class InterfaceConsts {
        /// <summary>
        /// Cached JNI field ID for the Java static EXIF_TAG_HOST_COMPUTER. IntPtr.Zero means it has
        /// not been looked up yet, and once it is set both accessors below reuse it.
        /// </summary>
        static IntPtr EXIF_TAG_HOST_COMPUTER_jfieldId;

        /// <summary>
        /// RegisterAttribute ties this managed property to the Java field name, so the binding
        /// runtime can match the two.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_HOST_COMPUTER")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagHostComputer {
            get {
                // Lazy lookup: while the ID is still zero, GetStaticFieldID resolves it by field
                // name and JNI type descriptor, where "L...;" denotes an object of the TagInfo
                // class. For example, the first get finds zero and stores the ID, and a second get
                // sees a nonzero value and goes straight to the read.
                if (EXIF_TAG_HOST_COMPUTER_jfieldId == IntPtr.Zero)
                    EXIF_TAG_HOST_COMPUTER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_HOST_COMPUTER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                // Reads the field's current value as a JNI local reference.
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_HOST_COMPUTER_jfieldId);
                // TransferLocalRef hands the local reference to GetObject, which wraps it as a
                // managed TagInfo and takes over releasing it, so the getter must not delete __ret
                // itself.
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // The setter shares the getter's cached ID. If a set comes before any get, the set
                // performs the lookup and later gets reuse it.
                if (EXIF_TAG_HOST_COMPUTER_jfieldId == IntPtr.Zero)
                    EXIF_TAG_HOST_COMPUTER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_HOST_COMPUTER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

                // Converts the managed TagInfo into a new local reference that JNI can store in
                // the field.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                // Writes the Java static field, so any later read from Java or from this getter
                // returns the new object.
                JNIEnv.SetStaticField (class_ref, EXIF_TAG_HOST_COMPUTER_jfieldId, native_value);
                // The Java field now keeps its own reference to the object, so the local one is
                // released at once. Leaving it would hold a slot in the thread's limited local
                // reference table until the native frame ends.
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Each property owns a separate ID field, so resolving EXIF_TAG_ICC_PROFILE does nothing
        /// for any other property here.
        /// </summary>
        static IntPtr EXIF_TAG_ICC_PROFILE_jfieldId;

        [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_ICC_PROFILE")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagIccProfile {
            get {
                // Only a zero ID triggers the lookup, so a resolved field costs one JNI read per
                // access after the first.
                if (EXIF_TAG_ICC_PROFILE_jfieldId == IntPtr.Zero)
                    EXIF_TAG_ICC_PROFILE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ICC_PROFILE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_ICC_PROFILE_jfieldId);
                // Every get performs a fresh JNI read rather than returning a stored managed
                // object, so a value changed on the Java side shows up on the next read.
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (EXIF_TAG_ICC_PROFILE_jfieldId == IntPtr.Zero)
                    EXIF_TAG_ICC_PROFILE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ICC_PROFILE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

                // This local reference exists only to carry the value across the SetStaticField
                // call.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, EXIF_TAG_ICC_PROFILE_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Holds the resolved ID for EXIF_TAG_IMAGE_BYTE_COUNT. It stays zero until the property is
        /// first used.
        /// </summary>
        static IntPtr EXIF_TAG_IMAGE_BYTE_COUNT_jfieldId;

        [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_IMAGE_BYTE_COUNT")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageByteCount {
            get {
                // The descriptor string must match the Java field's declared type exactly,
                // otherwise the field cannot be resolved by name.
                if (EXIF_TAG_IMAGE_BYTE_COUNT_jfieldId == IntPtr.Zero)
                    EXIF_TAG_IMAGE_BYTE_COUNT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_BYTE_COUNT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_BYTE_COUNT_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (EXIF_TAG_IMAGE_BYTE_COUNT_jfieldId == IntPtr.Zero)
                    EXIF_TAG_IMAGE_BYTE_COUNT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_BYTE_COUNT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

                // The release two lines below matters most when a caller sets these properties in
                // a loop, because each set creates one local reference.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_BYTE_COUNT_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Cached ID for EXIF_TAG_IMAGE_COLOR_INDICATOR, shared by the get and set bodies that
        /// follow.
        /// </summary>
        static IntPtr EXIF_TAG_IMAGE_COLOR_INDICATOR_jfieldId;

        [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_IMAGE_COLOR_INDICATOR")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageColorIndicator {
            get {
                if (EXIF_TAG_IMAGE_COLOR_INDICATOR_jfieldId == IntPtr.Zero)
                    EXIF_TAG_IMAGE_COLOR_INDICATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_COLOR_INDICATOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_COLOR_INDICATOR_jfieldId);
                // The returned object is typed as TagInfo because the descriptor above fixes the
                // field's Java type.
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // Same lookup guard as the getter, repeated so that either accessor can be the
                // first one used.
                if (EXIF_TAG_IMAGE_COLOR_INDICATOR_jfieldId == IntPtr.Zero)
                    EXIF_TAG_IMAGE_COLOR_INDICATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_COLOR_INDICATOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_COLOR_INDICATOR_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Field ID cache for EXIF_TAG_IMAGE_COLOR_VALUE. Static, so every caller in the process
        /// shares one resolved value.
        /// </summary>
        static IntPtr EXIF_TAG_IMAGE_COLOR_VALUE_jfieldId;

        [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_IMAGE_COLOR_VALUE")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageColorValue {
            get {
                if (EXIF_TAG_IMAGE_COLOR_VALUE_jfieldId == IntPtr.Zero)
                    EXIF_TAG_IMAGE_COLOR_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_COLOR_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                // class_ref supplies the Java class that owns the static field, and it is passed
                // alongside the cached ID.
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_COLOR_VALUE_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (EXIF_TAG_IMAGE_COLOR_VALUE_jfieldId == IntPtr.Zero)
                    EXIF_TAG_IMAGE_COLOR_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_COLOR_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                // Replaces whatever TagInfo the Java field held before, and Java code reading the
                // field sees the replacement.
                JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_COLOR_VALUE_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// ID slot for EXIF_TAG_IMAGE_DATA_DISCARD, resolved on demand like the others.
        /// </summary>
        static IntPtr EXIF_TAG_IMAGE_DATA_DISCARD_jfieldId;

        [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_IMAGE_DATA_DISCARD")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageDataDiscard {
            get {
                if (EXIF_TAG_IMAGE_DATA_DISCARD_jfieldId == IntPtr.Zero)
                    EXIF_TAG_IMAGE_DATA_DISCARD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_DATA_DISCARD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_DATA_DISCARD_jfieldId);
                // GetObject may return an existing managed peer for the Java object or create a
                // new wrapper, but in both cases the local reference is consumed.
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (EXIF_TAG_IMAGE_DATA_DISCARD_jfieldId == IntPtr.Zero)
                    EXIF_TAG_IMAGE_DATA_DISCARD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_DATA_DISCARD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_DATA_DISCARD_jfieldId, native_value);
                // Order matters: the delete must come after SetStaticField, since the handle has
                // to be valid while it is stored.
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Caches the EXIF_TAG_IMAGE_DEPTH field ID after its first lookup.
        /// </summary>
        static IntPtr EXIF_TAG_IMAGE_DEPTH_jfieldId;

        [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_IMAGE_DEPTH")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageDepth {
            get {
                // The ID value is only meaningful to JNI and is never inspected beyond the zero
                // check.
                if (EXIF_TAG_IMAGE_DEPTH_jfieldId == IntPtr.Zero)
                    EXIF_TAG_IMAGE_DEPTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_DEPTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_DEPTH_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (EXIF_TAG_IMAGE_DEPTH_jfieldId == IntPtr.Zero)
                    EXIF_TAG_IMAGE_DEPTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_DEPTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_DEPTH_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Cached ID for EXIF_TAG_IMAGE_DESCRIPTION, filled the first time either accessor runs.
        /// </summary>
        static IntPtr EXIF_TAG_IMAGE_DESCRIPTION_jfieldId;

        [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_IMAGE_DESCRIPTION")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageDescription {
            get {
                if (EXIF_TAG_IMAGE_DESCRIPTION_jfieldId == IntPtr.Zero)
                    EXIF_TAG_IMAGE_DESCRIPTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_DESCRIPTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_DESCRIPTION_jfieldId);
                // Wrapping happens after the read, so the managed object reflects the field as it
                // stood at the moment of this call.
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (EXIF_TAG_IMAGE_DESCRIPTION_jfieldId == IntPtr.Zero)
                    EXIF_TAG_IMAGE_DESCRIPTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_DESCRIPTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                // The same class_ref and ID pair used for reading is used for writing, so get and
                // set always address one Java field.
                JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_DESCRIPTION_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Lazily resolved ID for EXIF_TAG_IMAGE_HEIGHT.
        /// </summary>
        static IntPtr EXIF_TAG_IMAGE_HEIGHT_jfieldId;

        [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_IMAGE_HEIGHT")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageHeight {
            get {
                if (EXIF_TAG_IMAGE_HEIGHT_jfieldId == IntPtr.Zero)
                    EXIF_TAG_IMAGE_HEIGHT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_HEIGHT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_HEIGHT_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (EXIF_TAG_IMAGE_HEIGHT_jfieldId == IntPtr.Zero)
                    EXIF_TAG_IMAGE_HEIGHT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_HEIGHT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_HEIGHT_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Separate cache for EXIF_TAG_IMAGE_HEIGHT_IFD0. It is distinct from the
        /// EXIF_TAG_IMAGE_HEIGHT ID above because the Java names differ.
        /// </summary>
        static IntPtr EXIF_TAG_IMAGE_HEIGHT_IFD0_jfieldId;

        [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_IMAGE_HEIGHT_IFD0")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageHeightIfd0 {
            get {
                // Resolution depends only on the name string and descriptor passed here, so a typo
                // in either would break just this property.
                if (EXIF_TAG_IMAGE_HEIGHT_IFD0_jfieldId == IntPtr.Zero)
                    EXIF_TAG_IMAGE_HEIGHT_IFD0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_HEIGHT_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_HEIGHT_IFD0_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (EXIF_TAG_IMAGE_HEIGHT_IFD0_jfieldId == IntPtr.Zero)
                    EXIF_TAG_IMAGE_HEIGHT_IFD0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_HEIGHT_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_HEIGHT_IFD0_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// ID cache for EXIF_TAG_IMAGE_HISTORY.
        /// </summary>
        static IntPtr EXIF_TAG_IMAGE_HISTORY_jfieldId;

        [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_IMAGE_HISTORY")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageHistory {
            get {
                if (EXIF_TAG_IMAGE_HISTORY_jfieldId == IntPtr.Zero)
                    EXIF_TAG_IMAGE_HISTORY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_HISTORY", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_HISTORY_jfieldId);
                // __ret must not be used after this call, because ownership passes to GetObject.
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (EXIF_TAG_IMAGE_HISTORY_jfieldId == IntPtr.Zero)
                    EXIF_TAG_IMAGE_HISTORY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_HISTORY", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_HISTORY_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// ID cache for EXIF_TAG_IMAGE_HISTORY_EXIF_IFD, kept apart from the EXIF_TAG_IMAGE_HISTORY
        /// cache.
        /// </summary>
        static IntPtr EXIF_TAG_IMAGE_HISTORY_EXIF_IFD_jfieldId;

        [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_IMAGE_HISTORY_EXIF_IFD")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageHistoryExifIfd {
            get {
                if (EXIF_TAG_IMAGE_HISTORY_EXIF_IFD_jfieldId == IntPtr.Zero)
                    EXIF_TAG_IMAGE_HISTORY_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_HISTORY_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_HISTORY_EXIF_IFD_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (EXIF_TAG_IMAGE_HISTORY_EXIF_IFD_jfieldId == IntPtr.Zero)
                    EXIF_TAG_IMAGE_HISTORY_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_HISTORY_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_HISTORY_EXIF_IFD_jfieldId, native_value);
                // Releasing here keeps repeated sets from accumulating local references.
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Cached field ID for EXIF_TAG_IMAGE_ID.
        /// </summary>
        static IntPtr EXIF_TAG_IMAGE_ID_jfieldId;

        [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_IMAGE_ID")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageId {
            get {
                if (EXIF_TAG_IMAGE_ID_jfieldId == IntPtr.Zero)
                    EXIF_TAG_IMAGE_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_ID", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                // Each read crosses into the Java runtime, and only the ID lookup is cached, not
                // the value.
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_ID_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (EXIF_TAG_IMAGE_ID_jfieldId == IntPtr.Zero)
                    EXIF_TAG_IMAGE_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_ID", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_ID_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Cached field ID for EXIF_TAG_IMAGE_LAYER.
        /// </summary>
        static IntPtr EXIF_TAG_IMAGE_LAYER_jfieldId;

        [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_IMAGE_LAYER")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageLayer {
            get {
                if (EXIF_TAG_IMAGE_LAYER_jfieldId == IntPtr.Zero)
                    EXIF_TAG_IMAGE_LAYER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_LAYER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_LAYER_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (EXIF_TAG_IMAGE_LAYER_jfieldId == IntPtr.Zero)
                    EXIF_TAG_IMAGE_LAYER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_LAYER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                // Stores the converted handle into the field that the ID resolved above
                // identifies.
                JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_LAYER_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Cached field ID for EXIF_TAG_IMAGE_NUMBER.
        /// </summary>
        static IntPtr EXIF_TAG_IMAGE_NUMBER_jfieldId;

        [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_IMAGE_NUMBER")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageNumber {
            get {
                if (EXIF_TAG_IMAGE_NUMBER_jfieldId == IntPtr.Zero)
                    EXIF_TAG_IMAGE_NUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_NUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_NUMBER_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (EXIF_TAG_IMAGE_NUMBER_jfieldId == IntPtr.Zero)
                    EXIF_TAG_IMAGE_NUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_NUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_NUMBER_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Separate cache for EXIF_TAG_IMAGE_NUMBER_EXIF_IFD, independent of the
        /// EXIF_TAG_IMAGE_NUMBER ID.
        /// </summary>
        static IntPtr EXIF_TAG_IMAGE_NUMBER_EXIF_IFD_jfieldId;

        [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_IMAGE_NUMBER_EXIF_IFD")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageNumberExifIfd {
            get {
                // As in every property here, the lookup runs only while the cached ID is still
                // zero.
                if (EXIF_TAG_IMAGE_NUMBER_EXIF_IFD_jfieldId == IntPtr.Zero)
                    EXIF_TAG_IMAGE_NUMBER_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_NUMBER_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_NUMBER_EXIF_IFD_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (EXIF_TAG_IMAGE_NUMBER_EXIF_IFD_jfieldId == IntPtr.Zero)
                    EXIF_TAG_IMAGE_NUMBER_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_NUMBER_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_NUMBER_EXIF_IFD_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Cached field ID for EXIF_TAG_IMAGE_OFFSET, the last property in this group.
        /// </summary>
        static IntPtr EXIF_TAG_IMAGE_OFFSET_jfieldId;

        [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_IMAGE_OFFSET")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageOffset {
            get {
                if (EXIF_TAG_IMAGE_OFFSET_jfieldId == IntPtr.Zero)
                    EXIF_TAG_IMAGE_OFFSET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_OFFSET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_OFFSET_jfieldId);
                // Returns the wrapped TagInfo, with the local reference's lifetime now managed by
                // the binding runtime.
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (EXIF_TAG_IMAGE_OFFSET_jfieldId == IntPtr.Zero)
                    EXIF_TAG_IMAGE_OFFSET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_OFFSET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

                // The setter follows the same three steps as every other setter here: convert,
                // store, then release.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_OFFSET_jfieldId, native_value);
                // Dropping the local reference right after the store completes the setter and
                // leaves the Java field as the only holder created by this call.
                JNIEnv.DeleteLocalRef (native_value);
            }
        }
        }
    }
}

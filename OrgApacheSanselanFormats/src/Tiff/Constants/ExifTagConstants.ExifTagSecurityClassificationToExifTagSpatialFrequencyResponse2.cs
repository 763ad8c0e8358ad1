/*
 * Exposes a run of static TagInfo values held in Java static fields as C# static properties, each
 * reading and writing its Java field through JNI instead of keeping a managed copy. Every property
 * follows one path: on first use it resolves a JNI field ID from class_ref, the Java field name
 * and the TagInfo type descriptor, caches that ID in its own static slot, and reuses it afterward.
 * Getters fetch the object as a local reference and give ownership of it to a managed TagInfo
 * wrapper. Setters turn the managed value into a temporary local reference, store it, and release
 * it. The properties share class_ref but no other state, so they can be used in any order.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Constants {
    public abstract partial class ExifTagConstants {

        /// <summary>
        /// The Register attribute links this property to the Java static field
        /// EXIF_TAG_SECURITY_CLASSIFICATION. The name string inside both accessors must stay
        /// identical to it, because the JNI lookup matches names exactly.
        /// </summary>
        [global::Android.Runtime.Register ("EXIF_TAG_SECURITY_CLASSIFICATION")]
        public static unsafe TagInfo ExifTagSecurityClassification {
            get {
                // IntPtr.Zero marks an ID that has not been resolved yet. The first access
                // performs the lookup and stores the result, so later accesses skip the JNI name
                // search. Two threads racing here both resolve the same field and store the same
                // ID, so the extra lookup only costs time.
                if (EXIF_TAG_SECURITY_CLASSIFICATION_jfieldId == IntPtr.Zero)
                    EXIF_TAG_SECURITY_CLASSIFICATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SECURITY_CLASSIFICATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                // Reads the field's current object as a JNI local reference. A value written by
                // Java code or by the setter below is therefore seen on the next read, since no
                // managed copy is kept.
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SECURITY_CLASSIFICATION_jfieldId);
                // TransferLocalRef hands the local reference in __ret to the wrapper, which
                // becomes responsible for releasing it. Deleting __ret here as well would release
                // it twice.
                return global::Java.Lang.Object.GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // The setter repeats the lazy lookup because it may run before any getter has
                // filled in the cached ID.
                if (EXIF_TAG_SECURITY_CLASSIFICATION_jfieldId == IntPtr.Zero)
                    EXIF_TAG_SECURITY_CLASSIFICATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SECURITY_CLASSIFICATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                // The Java field needs a JNI reference rather than a managed object, so the
                // value's handle is converted into a new local reference first.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, EXIF_TAG_SECURITY_CLASSIFICATION_jfieldId, native_value);
                // After SetStaticField, the static field keeps the object reachable on the Java
                // side, so the temporary local reference can be deleted. Skipping this would let
                // local references pile up in the current JNI frame across repeated writes.
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Maps to a Java field separate from the previous property and has its own cached ID.
        /// Using one of the two never resolves the other, so the other's ID stays at zero until it
        /// is first accessed.
        /// </summary>
        [global::Android.Runtime.Register ("EXIF_TAG_SECURITY_CLASSIFICATION_EXIF_IFD")]
        public static unsafe TagInfo ExifTagSecurityClassificationExifIfd {
            get {
                // Worked trace: the first read finds
                // EXIF_TAG_SECURITY_CLASSIFICATION_EXIF_IFD_jfieldId equal to IntPtr.Zero, calls
                // GetStaticFieldID and stores the ID it returns. A second read finds a non-zero ID
                // and goes straight to the field read on the next line.
                if (EXIF_TAG_SECURITY_CLASSIFICATION_EXIF_IFD_jfieldId == IntPtr.Zero)
                    EXIF_TAG_SECURITY_CLASSIFICATION_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SECURITY_CLASSIFICATION_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SECURITY_CLASSIFICATION_EXIF_IFD_jfieldId);
                return global::Java.Lang.Object.GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (EXIF_TAG_SECURITY_CLASSIFICATION_EXIF_IFD_jfieldId == IntPtr.Zero)
                    EXIF_TAG_SECURITY_CLASSIFICATION_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SECURITY_CLASSIFICATION_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                // The write goes to the Java class's static storage, so every later reader of this
                // field, managed or Java, sees the new object.
                JNIEnv.SetStaticField (class_ref, EXIF_TAG_SECURITY_CLASSIFICATION_EXIF_IFD_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// The descriptor string names the Java type TagInfo in JNI form: a leading L, slashes
        /// between package parts and a trailing semicolon. If it does not match the field's
        /// declared type, the lookup fails.
        /// </summary>
        [global::Android.Runtime.Register ("EXIF_TAG_SELF_TIMER_MODE")]
        public static unsafe TagInfo ExifTagSelfTimerMode {
            get {
                if (EXIF_TAG_SELF_TIMER_MODE_jfieldId == IntPtr.Zero)
                    EXIF_TAG_SELF_TIMER_MODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SELF_TIMER_MODE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                // Caching covers only the field ID. The object itself is fetched across JNI on
                // every read, so a loop that reads this property pays one field access per
                // iteration.
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SELF_TIMER_MODE_jfieldId);
                return global::Java.Lang.Object.GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (EXIF_TAG_SELF_TIMER_MODE_jfieldId == IntPtr.Zero)
                    EXIF_TAG_SELF_TIMER_MODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SELF_TIMER_MODE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, EXIF_TAG_SELF_TIMER_MODE_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        [global::Android.Runtime.Register ("EXIF_TAG_SEMINFO")]
        public static unsafe TagInfo ExifTagSeminfo {
            get {
                if (EXIF_TAG_SEMINFO_jfieldId == IntPtr.Zero)
                    EXIF_TAG_SEMINFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SEMINFO", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                // If the Java field holds null, __ret is IntPtr.Zero and GetObject yields null, so
                // callers must be ready for a null TagInfo.
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SEMINFO_jfieldId);
                return global::Java.Lang.Object.GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (EXIF_TAG_SEMINFO_jfieldId == IntPtr.Zero)
                    EXIF_TAG_SEMINFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SEMINFO", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                // A null value produces a zero handle, which stores null into the Java field.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, EXIF_TAG_SEMINFO_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        [global::Android.Runtime.Register ("EXIF_TAG_SENSING_METHOD")]
        public static unsafe TagInfo ExifTagSensingMethod {
            get {
                // The lookup runs against class_ref, so class_ref must already refer to the Java
                // class before any of these properties is touched.
                if (EXIF_TAG_SENSING_METHOD_jfieldId == IntPtr.Zero)
                    EXIF_TAG_SENSING_METHOD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SENSING_METHOD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SENSING_METHOD_jfieldId);
                return global::Java.Lang.Object.GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (EXIF_TAG_SENSING_METHOD_jfieldId == IntPtr.Zero)
                    EXIF_TAG_SENSING_METHOD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SENSING_METHOD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, EXIF_TAG_SENSING_METHOD_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Reads a different Java field from ExifTagSensingMethod, even though both return TagInfo,
        /// so reassigning one leaves the other unchanged.
        /// </summary>
        [global::Android.Runtime.Register ("EXIF_TAG_SENSING_METHOD_EXIF_IFD")]
        public static unsafe TagInfo ExifTagSensingMethodExifIfd {
            get {
                if (EXIF_TAG_SENSING_METHOD_EXIF_IFD_jfieldId == IntPtr.Zero)
                    EXIF_TAG_SENSING_METHOD_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SENSING_METHOD_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SENSING_METHOD_EXIF_IFD_jfieldId);
                return global::Java.Lang.Object.GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (EXIF_TAG_SENSING_METHOD_EXIF_IFD_jfieldId == IntPtr.Zero)
                    EXIF_TAG_SENSING_METHOD_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SENSING_METHOD_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                // The order matters: convert, then store, then delete. Deleting native_value
                // before SetStaticField would pass a released reference into the JNI call.
                JNIEnv.SetStaticField (class_ref, EXIF_TAG_SENSING_METHOD_EXIF_IFD_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        [global::Android.Runtime.Register ("EXIF_TAG_SERIAL_NUMBER")]
        public static unsafe TagInfo ExifTagSerialNumber {
            get {
                // If GetStaticFieldID throws, the assignment never happens and the cached ID stays
                // zero, so the next access tries the lookup again instead of reusing a bad value.
                if (EXIF_TAG_SERIAL_NUMBER_jfieldId == IntPtr.Zero)
                    EXIF_TAG_SERIAL_NUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SERIAL_NUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SERIAL_NUMBER_jfieldId);
                return global::Java.Lang.Object.GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (EXIF_TAG_SERIAL_NUMBER_jfieldId == IntPtr.Zero)
                    EXIF_TAG_SERIAL_NUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SERIAL_NUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, EXIF_TAG_SERIAL_NUMBER_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        [global::Android.Runtime.Register ("EXIF_TAG_SHADOWS")]
        public static unsafe TagInfo ExifTagShadows {
            get {
                // Getter and setter share EXIF_TAG_SHADOWS_jfieldId, so whichever accessor runs
                // first fills it in for both.
                if (EXIF_TAG_SHADOWS_jfieldId == IntPtr.Zero)
                    EXIF_TAG_SHADOWS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SHADOWS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SHADOWS_jfieldId);
                return global::Java.Lang.Object.GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (EXIF_TAG_SHADOWS_jfieldId == IntPtr.Zero)
                    EXIF_TAG_SHADOWS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SHADOWS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, EXIF_TAG_SHADOWS_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// A field distinct from EXIF_TAG_SHADOWS despite the shared prefix. Each name is matched
        /// in full, so one cannot stand in for the other.
        /// </summary>
        [global::Android.Runtime.Register ("EXIF_TAG_SHADOW_SCALE")]
        public static unsafe TagInfo ExifTagShadowScale {
            get {
                if (EXIF_TAG_SHADOW_SCALE_jfieldId == IntPtr.Zero)
                    EXIF_TAG_SHADOW_SCALE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SHADOW_SCALE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SHADOW_SCALE_jfieldId);
                return global::Java.Lang.Object.GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (EXIF_TAG_SHADOW_SCALE_jfieldId == IntPtr.Zero)
                    EXIF_TAG_SHADOW_SCALE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SHADOW_SCALE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, EXIF_TAG_SHADOW_SCALE_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// The C# name's trailing digit corresponds to the _1 suffix of the Java field name;
        /// Sharpness1 and Sharpness2 are separate fields with separate cached IDs.
        /// </summary>
        [global::Android.Runtime.Register ("EXIF_TAG_SHARPNESS_1")]
        public static unsafe TagInfo ExifTagSharpness1 {
            get {
                if (EXIF_TAG_SHARPNESS_1_jfieldId == IntPtr.Zero)
                    EXIF_TAG_SHARPNESS_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SHARPNESS_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SHARPNESS_1_jfieldId);
                return global::Java.Lang.Object.GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (EXIF_TAG_SHARPNESS_1_jfieldId == IntPtr.Zero)
                    EXIF_TAG_SHARPNESS_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SHARPNESS_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, EXIF_TAG_SHARPNESS_1_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        [global::Android.Runtime.Register ("EXIF_TAG_SHARPNESS_2")]
        public static unsafe TagInfo ExifTagSharpness2 {
            get {
                if (EXIF_TAG_SHARPNESS_2_jfieldId == IntPtr.Zero)
                    EXIF_TAG_SHARPNESS_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SHARPNESS_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                // Each call builds its result from a fresh local reference, so two reads return
                // wrappers for whatever object the field held at each moment.
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SHARPNESS_2_jfieldId);
                return global::Java.Lang.Object.GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (EXIF_TAG_SHARPNESS_2_jfieldId == IntPtr.Zero)
                    EXIF_TAG_SHARPNESS_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SHARPNESS_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, EXIF_TAG_SHARPNESS_2_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        [global::Android.Runtime.Register ("EXIF_TAG_SHUTTER_SPEED_VALUE")]
        public static unsafe TagInfo ExifTagShutterSpeedValue {
            get {
                // Under JNI rules, a field ID stays valid while its class is loaded, which is why
                // it can be cached once and reused without further checks.
                if (EXIF_TAG_SHUTTER_SPEED_VALUE_jfieldId == IntPtr.Zero)
                    EXIF_TAG_SHUTTER_SPEED_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SHUTTER_SPEED_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SHUTTER_SPEED_VALUE_jfieldId);
                return global::Java.Lang.Object.GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (EXIF_TAG_SHUTTER_SPEED_VALUE_jfieldId == IntPtr.Zero)
                    EXIF_TAG_SHUTTER_SPEED_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SHUTTER_SPEED_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, EXIF_TAG_SHUTTER_SPEED_VALUE_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        [global::Android.Runtime.Register ("EXIF_TAG_SITE")]
        public static unsafe TagInfo ExifTagSite {
            get {
                if (EXIF_TAG_SITE_jfieldId == IntPtr.Zero)
                    EXIF_TAG_SITE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SITE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SITE_jfieldId);
                return global::Java.Lang.Object.GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (EXIF_TAG_SITE_jfieldId == IntPtr.Zero)
                    EXIF_TAG_SITE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SITE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                // The field is static, so this write changes the value for every user of the Java
                // class, not just for the current caller.
                JNIEnv.SetStaticField (class_ref, EXIF_TAG_SITE_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Uses the Java field name EXIF_TAG_SMAX_SAMPLE_VALUE as it stands. Its ID slot is
        /// independent of the similarly named EXIF_TAG_SMIN_SAMPLE_VALUE one.
        /// </summary>
        [global::Android.Runtime.Register ("EXIF_TAG_SMAX_SAMPLE_VALUE")]
        public static unsafe TagInfo ExifTagSmaxSampleValue {
            get {
                if (EXIF_TAG_SMAX_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
                    EXIF_TAG_SMAX_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SMAX_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SMAX_SAMPLE_VALUE_jfieldId);
                return global::Java.Lang.Object.GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (EXIF_TAG_SMAX_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
                    EXIF_TAG_SMAX_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SMAX_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, EXIF_TAG_SMAX_SAMPLE_VALUE_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Paired by name with ExifTagSmaxSampleValue, but it resolves and reads its own field
        /// only.
        /// </summary>
        [global::Android.Runtime.Register ("EXIF_TAG_SMIN_SAMPLE_VALUE")]
        public static unsafe TagInfo ExifTagSminSampleValue {
            get {
                if (EXIF_TAG_SMIN_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
                    EXIF_TAG_SMIN_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SMIN_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SMIN_SAMPLE_VALUE_jfieldId);
                return global::Java.Lang.Object.GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (EXIF_TAG_SMIN_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
                    EXIF_TAG_SMIN_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SMIN_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, EXIF_TAG_SMIN_SAMPLE_VALUE_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        [global::Android.Runtime.Register ("EXIF_TAG_SMOOTHNESS")]
        public static unsafe TagInfo ExifTagSmoothness {
            get {
                if (EXIF_TAG_SMOOTHNESS_jfieldId == IntPtr.Zero)
                    EXIF_TAG_SMOOTHNESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SMOOTHNESS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SMOOTHNESS_jfieldId);
                return global::Java.Lang.Object.GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (EXIF_TAG_SMOOTHNESS_jfieldId == IntPtr.Zero)
                    EXIF_TAG_SMOOTHNESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SMOOTHNESS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, EXIF_TAG_SMOOTHNESS_jfieldId, native_value);
                // Release happens right after the store, within the same call, so each write
                // leaves no extra local reference behind.
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        [global::Android.Runtime.Register ("EXIF_TAG_SOFTWARE")]
        public static unsafe TagInfo ExifTagSoftware {
            get {
                if (EXIF_TAG_SOFTWARE_jfieldId == IntPtr.Zero)
                    EXIF_TAG_SOFTWARE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SOFTWARE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SOFTWARE_jfieldId);
                return global::Java.Lang.Object.GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            // Worked trace: setting ExifTagSoftware to t first resolves the ID if it is still
            // zero. It then makes a local handle for t, stores it, and deletes the handle. A later
            // get finds the ID already set, reads a new local reference to the same Java object,
            // and wraps it.
            set {
                if (EXIF_TAG_SOFTWARE_jfieldId == IntPtr.Zero)
                    EXIF_TAG_SOFTWARE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SOFTWARE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, EXIF_TAG_SOFTWARE_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// The C# suffix 1 corresponds to the Java suffix _1; this property and
        /// ExifTagSpatialFrequencyResponse2 resolve different fields.
        /// </summary>
        [global::Android.Runtime.Register ("EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_1")]
        public static unsafe TagInfo ExifTagSpatialFrequencyResponse1 {
            get {
                if (EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_1_jfieldId == IntPtr.Zero)
                    EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_1_jfieldId);
                return global::Java.Lang.Object.GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_1_jfieldId == IntPtr.Zero)
                    EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_1_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Follows the same lazy-ID, local-reference pattern as every other property here, keyed on
        /// EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_2.
        /// </summary>
        [global::Android.Runtime.Register ("EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_2")]
        public static unsafe TagInfo ExifTagSpatialFrequencyResponse2 {
            get {
                if (EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_2_jfieldId == IntPtr.Zero)
                    EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_2_jfieldId);
                return global::Java.Lang.Object.GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_2_jfieldId == IntPtr.Zero)
                    EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_2_jfieldId, native_value);
                // As in the other setters, the Java field now holds the object, so this temporary
                // handle is no longer needed and is released.
                JNIEnv.DeleteLocalRef (native_value);
            }
        }
    }
}

/*
 * Exposes seventeen Java static fields, each holding a TagInfo, as static C# properties of the
 * InterfaceConsts class nested in TiffOutputItem, and reads and writes them through JNI. Every
 * accessor follows the same steps: it resolves and caches the field's JNI ID on first use, then
 * makes one JNI get or set call against class_ref. A getter wraps the returned local reference as
 * a managed TagInfo, and a setter converts the managed value to a temporary local reference that
 * it deletes after the write. The fields are process-wide, so a set changes what every later Java
 * or C# reader of that field sees.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Write
{
    public abstract partial class TiffOutputItem : global::Java.Lang.Object
    {

        public static partial class InterfaceConsts {


            /// <summary>
            /// The Register name must match the Java field name exactly, because the binding
            /// runtime uses it to pair this property with that field.
            /// </summary>
            [global::Android.Runtime.Register ("EXIF_TAG_SMIN_SAMPLE_VALUE")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSminSampleValue {
              // Returns a managed peer for the Java object currently stored in the static field,
              // so two reads can see different objects if a set runs between them.
              get {
                // The field ID is looked up only while the cache is IntPtr.Zero, so the lookup
                // cost is paid once and later accesses reuse the stored ID.
                if (EXIF_TAG_SMIN_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
                  EXIF_TAG_SMIN_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SMIN_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                // GetStaticObjectField hands back a JNI local reference, which must be released.
                // The next line does this by passing ownership on rather than deleting it here.
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SMIN_SAMPLE_VALUE_jfieldId);
                // TransferLocalRef gives the wrapper ownership of the local reference, so it is
                // released without an explicit DeleteLocalRef. If the Java field holds null, the
                // handle is IntPtr.Zero and the property returns null.
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
              }
              // Writing replaces the shared Java static value itself, not a per-instance copy, so
              // code that relies on the original TagInfo will see the new object.
              set {
                if (EXIF_TAG_SMIN_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
                  EXIF_TAG_SMIN_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SMIN_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                // ToLocalJniHandle creates a fresh local reference for the managed value, and the
                // setter owns it until DeleteLocalRef below.
                IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
                  JNIEnv.SetStaticField (class_ref, EXIF_TAG_SMIN_SAMPLE_VALUE_jfieldId, __ret);
                // Deleting the local reference after SetStaticField is safe for the stored value,
                // because the Java field now keeps its own reference to the object.
                JNIEnv.DeleteLocalRef (__ret);
              }
            }


            /// <summary>
            /// Same accessor shape as the other properties. Only the Java field name and its cached
            /// ID differ, so a change to one accessor usually belongs in all seventeen.
            /// </summary>
            [global::Android.Runtime.Register ("EXIF_TAG_SMOOTHNESS")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSmoothness {
              get {
                if (EXIF_TAG_SMOOTHNESS_jfieldId == IntPtr.Zero)
                  EXIF_TAG_SMOOTHNESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SMOOTHNESS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SMOOTHNESS_jfieldId);
                // The generic argument fixes the managed wrapper type, so a wrong type parameter
                // here would wrap the Java object as the wrong peer class.
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
              }
              set {
                if (EXIF_TAG_SMOOTHNESS_jfieldId == IntPtr.Zero)
                  EXIF_TAG_SMOOTHNESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SMOOTHNESS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                // The local reference made here is only valid on the current thread and within
                // this call, which is why it is not cached like the field ID.
                IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
                  JNIEnv.SetStaticField (class_ref, EXIF_TAG_SMOOTHNESS_jfieldId, __ret);
                JNIEnv.DeleteLocalRef (__ret);
              }
            }


            /// <summary>
            /// Mapping for the Java constant EXIF_TAG_SOFTWARE. Get and set both resolve its ID
            /// through the same cached field, so whichever accessor runs first fills the cache for
            /// both.
            /// </summary>
            [global::Android.Runtime.Register ("EXIF_TAG_SOFTWARE")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSoftware {
              get {
                // The getter and setter share this ID cache, so a first call to either one pays
                // for the lookup and the other skips it.
                if (EXIF_TAG_SOFTWARE_jfieldId == IntPtr.Zero)
                  EXIF_TAG_SOFTWARE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SOFTWARE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SOFTWARE_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
              }
              set {
                if (EXIF_TAG_SOFTWARE_jfieldId == IntPtr.Zero)
                  EXIF_TAG_SOFTWARE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SOFTWARE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
                  // The write goes through class_ref, so the class reference must already be valid
                  // before any accessor in this class runs.
                  JNIEnv.SetStaticField (class_ref, EXIF_TAG_SOFTWARE_jfieldId, __ret);
                JNIEnv.DeleteLocalRef (__ret);
              }
            }


            /// <summary>
            /// The numeric suffix is part of the Java field name.
            /// EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_1 and its _2 sibling below are separate fields
            /// with separate cached IDs.
            /// </summary>
            [global::Android.Runtime.Register ("EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_1")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSpatialFrequencyResponse1 {
              get {
                if (EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_1_jfieldId == IntPtr.Zero)
                  EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_1_jfieldId);
                // Each read builds or looks up a wrapper from a new local reference, so callers
                // that read this often in a loop should keep the result instead.
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
              }
              set {
                if (EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_1_jfieldId == IntPtr.Zero)
                  EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
                  JNIEnv.SetStaticField (class_ref, EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_1_jfieldId, __ret);
                JNIEnv.DeleteLocalRef (__ret);
              }
            }


            /// <summary>
            /// Second of the two spatial-frequency-response fields. Its accessors mirror the _1
            /// property but must keep using their own _2 field ID.
            /// </summary>
            [global::Android.Runtime.Register ("EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_2")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSpatialFrequencyResponse2 {
              get {
                if (EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_2_jfieldId == IntPtr.Zero)
                  EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_2_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
              }
              set {
                if (EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_2_jfieldId == IntPtr.Zero)
                  EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
                  // If the ID cached above belonged to another field, this call would write into
                  // that field instead. Each property must pair its own name string with its own
                  // ID variable.
                  JNIEnv.SetStaticField (class_ref, EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_2_jfieldId, __ret);
                JNIEnv.DeleteLocalRef (__ret);
              }
            }


            /// <summary>
            /// Mapping for EXIF_TAG_SPECTRAL_SENSITIVITY, read and written like every other
            /// property in this class.
            /// </summary>
            [global::Android.Runtime.Register ("EXIF_TAG_SPECTRAL_SENSITIVITY")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSpectralSensitivity {
              get {
                if (EXIF_TAG_SPECTRAL_SENSITIVITY_jfieldId == IntPtr.Zero)
                  EXIF_TAG_SPECTRAL_SENSITIVITY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SPECTRAL_SENSITIVITY", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SPECTRAL_SENSITIVITY_jfieldId);
                // A null Java value comes back as a null TagInfo, so callers must check for null
                // before using tag members.
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
              }
              set {
                if (EXIF_TAG_SPECTRAL_SENSITIVITY_jfieldId == IntPtr.Zero)
                  EXIF_TAG_SPECTRAL_SENSITIVITY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SPECTRAL_SENSITIVITY", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
                  JNIEnv.SetStaticField (class_ref, EXIF_TAG_SPECTRAL_SENSITIVITY_jfieldId, __ret);
                JNIEnv.DeleteLocalRef (__ret);
              }
            }


            /// <summary>
            /// The managed name ExifTagStoNits is derived mechanically from the Java field name
            /// EXIF_TAG_STO_NITS and is kept as it stands.
            /// </summary>
            [global::Android.Runtime.Register ("EXIF_TAG_STO_NITS")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagStoNits {
              get {
                if (EXIF_TAG_STO_NITS_jfieldId == IntPtr.Zero)
                  EXIF_TAG_STO_NITS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_STO_NITS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_STO_NITS_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
              }
              set {
                if (EXIF_TAG_STO_NITS_jfieldId == IntPtr.Zero)
                  EXIF_TAG_STO_NITS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_STO_NITS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
                  // Setting null stores a Java null in the field, so later getter calls return
                  // null until a non-null TagInfo is written back.
                  JNIEnv.SetStaticField (class_ref, EXIF_TAG_STO_NITS_jfieldId, __ret);
                JNIEnv.DeleteLocalRef (__ret);
              }
            }


            /// <summary>
            /// Mapping for EXIF_TAG_STRIP_ROW_COUNTS, following the same cached-ID, get-and-wrap,
            /// set-and-release steps.
            /// </summary>
            [global::Android.Runtime.Register ("EXIF_TAG_STRIP_ROW_COUNTS")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagStripRowCounts {
              get {
                if (EXIF_TAG_STRIP_ROW_COUNTS_jfieldId == IntPtr.Zero)
                  EXIF_TAG_STRIP_ROW_COUNTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_STRIP_ROW_COUNTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_STRIP_ROW_COUNTS_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
              }
              set {
                if (EXIF_TAG_STRIP_ROW_COUNTS_jfieldId == IntPtr.Zero)
                  EXIF_TAG_STRIP_ROW_COUNTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_STRIP_ROW_COUNTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
                  // The order is fixed: the local reference has to exist while SetStaticField
                  // runs, and it can only be deleted afterwards.
                  JNIEnv.SetStaticField (class_ref, EXIF_TAG_STRIP_ROW_COUNTS_jfieldId, __ret);
                JNIEnv.DeleteLocalRef (__ret);
              }
            }


            /// <summary>
            /// Mapping for EXIF_TAG_SUBFILE_TYPE. The managed name drops the underscores and casing
            /// of the Java constant but refers to the same field.
            /// </summary>
            [global::Android.Runtime.Register ("EXIF_TAG_SUBFILE_TYPE")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSubfileType {
              get {
                if (EXIF_TAG_SUBFILE_TYPE_jfieldId == IntPtr.Zero)
                  EXIF_TAG_SUBFILE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUBFILE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SUBFILE_TYPE_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
              }
              set {
                if (EXIF_TAG_SUBFILE_TYPE_jfieldId == IntPtr.Zero)
                  EXIF_TAG_SUBFILE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUBFILE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
                  // Stores the handle in the Java static field, so any Java code in the library
                  // that reads EXIF_TAG_SUBFILE_TYPE afterwards gets this object.
                  JNIEnv.SetStaticField (class_ref, EXIF_TAG_SUBFILE_TYPE_jfieldId, __ret);
                JNIEnv.DeleteLocalRef (__ret);
              }
            }


            /// <summary>
            /// EXIF_TAG_SUBJECT_DISTANCE and EXIF_TAG_SUBJECT_DISTANCE_RANGE below are distinct
            /// Java fields, each with its own cached ID.
            /// </summary>
            [global::Android.Runtime.Register ("EXIF_TAG_SUBJECT_DISTANCE")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSubjectDistance {
              get {
                if (EXIF_TAG_SUBJECT_DISTANCE_jfieldId == IntPtr.Zero)
                  EXIF_TAG_SUBJECT_DISTANCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUBJECT_DISTANCE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SUBJECT_DISTANCE_jfieldId);
                // The returned wrapper refers to the Java object, not to the field, so a later set
                // replaces the field without altering a TagInfo a caller already holds.
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
              }
              set {
                if (EXIF_TAG_SUBJECT_DISTANCE_jfieldId == IntPtr.Zero)
                  EXIF_TAG_SUBJECT_DISTANCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUBJECT_DISTANCE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
                  JNIEnv.SetStaticField (class_ref, EXIF_TAG_SUBJECT_DISTANCE_jfieldId, __ret);
                JNIEnv.DeleteLocalRef (__ret);
              }
            }


            /// <summary>
            /// Mapping for EXIF_TAG_SUBJECT_DISTANCE_RANGE. Its name string must not be shortened
            /// to the plain subject-distance name, or it would bind to that other field.
            /// </summary>
            [global::Android.Runtime.Register ("EXIF_TAG_SUBJECT_DISTANCE_RANGE")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSubjectDistanceRange {
              get {
                if (EXIF_TAG_SUBJECT_DISTANCE_RANGE_jfieldId == IntPtr.Zero)
                  EXIF_TAG_SUBJECT_DISTANCE_RANGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUBJECT_DISTANCE_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SUBJECT_DISTANCE_RANGE_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
              }
              set {
                if (EXIF_TAG_SUBJECT_DISTANCE_RANGE_jfieldId == IntPtr.Zero)
                  EXIF_TAG_SUBJECT_DISTANCE_RANGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUBJECT_DISTANCE_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
                  JNIEnv.SetStaticField (class_ref, EXIF_TAG_SUBJECT_DISTANCE_RANGE_jfieldId, __ret);
                // Releases this setter's local reference. Skipping it would leave a reference
                // alive in the local frame until the thread returns to Java.
                JNIEnv.DeleteLocalRef (__ret);
              }
            }


            /// <summary>
            /// First of two subject-location fields. The _1 and _2 suffixes belong to the Java
            /// names and select separate fields.
            /// </summary>
            [global::Android.Runtime.Register ("EXIF_TAG_SUBJECT_LOCATION_1")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSubjectLocation1 {
              get {
                if (EXIF_TAG_SUBJECT_LOCATION_1_jfieldId == IntPtr.Zero)
                  EXIF_TAG_SUBJECT_LOCATION_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUBJECT_LOCATION_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SUBJECT_LOCATION_1_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
              }
              set {
                if (EXIF_TAG_SUBJECT_LOCATION_1_jfieldId == IntPtr.Zero)
                  EXIF_TAG_SUBJECT_LOCATION_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUBJECT_LOCATION_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
                  JNIEnv.SetStaticField (class_ref, EXIF_TAG_SUBJECT_LOCATION_1_jfieldId, __ret);
                JNIEnv.DeleteLocalRef (__ret);
              }
            }


            /// <summary>
            /// Second subject-location field, with its own cached ID kept apart from the _1
            /// property.
            /// </summary>
            [global::Android.Runtime.Register ("EXIF_TAG_SUBJECT_LOCATION_2")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSubjectLocation2 {
              get {
                if (EXIF_TAG_SUBJECT_LOCATION_2_jfieldId == IntPtr.Zero)
                  EXIF_TAG_SUBJECT_LOCATION_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUBJECT_LOCATION_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SUBJECT_LOCATION_2_jfieldId);
                // Ownership of the local reference passes to the wrapper here, exactly as in the
                // other getters, so no DeleteLocalRef follows.
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
              }
              set {
                if (EXIF_TAG_SUBJECT_LOCATION_2_jfieldId == IntPtr.Zero)
                  EXIF_TAG_SUBJECT_LOCATION_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUBJECT_LOCATION_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
                  JNIEnv.SetStaticField (class_ref, EXIF_TAG_SUBJECT_LOCATION_2_jfieldId, __ret);
                JNIEnv.DeleteLocalRef (__ret);
              }
            }


            /// <summary>
            /// Mapping for EXIF_TAG_SUB_IFD. Its value is a TagInfo like the rest, not an IFD or an
            /// offset.
            /// </summary>
            [global::Android.Runtime.Register ("EXIF_TAG_SUB_IFD")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSubIfd {
              get {
                if (EXIF_TAG_SUB_IFD_jfieldId == IntPtr.Zero)
                  EXIF_TAG_SUB_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUB_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SUB_IFD_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
              }
              set {
                if (EXIF_TAG_SUB_IFD_jfieldId == IntPtr.Zero)
                  EXIF_TAG_SUB_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUB_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
                  // Writing this field changes which TagInfo the Java side treats as the sub-IFD
                  // tag, so it affects every use of that constant in the process.
                  JNIEnv.SetStaticField (class_ref, EXIF_TAG_SUB_IFD_jfieldId, __ret);
                JNIEnv.DeleteLocalRef (__ret);
              }
            }


            /// <summary>
            /// Mapping for EXIF_TAG_SUB_SEC_TIME. The two properties that follow use longer names
            /// that start with the same text but are different fields.
            /// </summary>
            [global::Android.Runtime.Register ("EXIF_TAG_SUB_SEC_TIME")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSubSecTime {
              get {
                if (EXIF_TAG_SUB_SEC_TIME_jfieldId == IntPtr.Zero)
                  EXIF_TAG_SUB_SEC_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUB_SEC_TIME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SUB_SEC_TIME_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
              }
              set {
                if (EXIF_TAG_SUB_SEC_TIME_jfieldId == IntPtr.Zero)
                  EXIF_TAG_SUB_SEC_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUB_SEC_TIME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
                  JNIEnv.SetStaticField (class_ref, EXIF_TAG_SUB_SEC_TIME_jfieldId, __ret);
                JNIEnv.DeleteLocalRef (__ret);
              }
            }


            /// <summary>
            /// Mapping for EXIF_TAG_SUB_SEC_TIME_DIGITIZED, kept apart from the plain and original
            /// sub-second time fields by its full name string.
            /// </summary>
            [global::Android.Runtime.Register ("EXIF_TAG_SUB_SEC_TIME_DIGITIZED")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSubSecTimeDigitized {
              get {
                if (EXIF_TAG_SUB_SEC_TIME_DIGITIZED_jfieldId == IntPtr.Zero)
                  EXIF_TAG_SUB_SEC_TIME_DIGITIZED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUB_SEC_TIME_DIGITIZED", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SUB_SEC_TIME_DIGITIZED_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
              }
              set {
                if (EXIF_TAG_SUB_SEC_TIME_DIGITIZED_jfieldId == IntPtr.Zero)
                  EXIF_TAG_SUB_SEC_TIME_DIGITIZED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUB_SEC_TIME_DIGITIZED", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
                  JNIEnv.SetStaticField (class_ref, EXIF_TAG_SUB_SEC_TIME_DIGITIZED_jfieldId, __ret);
                // Ends the write by freeing the temporary handle. The stored field value stays
                // reachable through the Java class.
                JNIEnv.DeleteLocalRef (__ret);
              }
            }


            /// <summary>
            /// Mapping for EXIF_TAG_SUB_SEC_TIME_ORIGINAL, the last field here, handled with the
            /// same lazy ID lookup and local-reference handling as every other property.
            /// </summary>
            [global::Android.Runtime.Register ("EXIF_TAG_SUB_SEC_TIME_ORIGINAL")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSubSecTimeOriginal {
              get {
                if (EXIF_TAG_SUB_SEC_TIME_ORIGINAL_jfieldId == IntPtr.Zero)
                  EXIF_TAG_SUB_SEC_TIME_ORIGINAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUB_SEC_TIME_ORIGINAL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SUB_SEC_TIME_ORIGINAL_jfieldId);
                // Returns the current value as a managed TagInfo, or null when the Java field is
                // null.
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
              }
              set {
                if (EXIF_TAG_SUB_SEC_TIME_ORIGINAL_jfieldId == IntPtr.Zero)
                  EXIF_TAG_SUB_SEC_TIME_ORIGINAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUB_SEC_TIME_ORIGINAL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
                  JNIEnv.SetStaticField (class_ref, EXIF_TAG_SUB_SEC_TIME_ORIGINAL_jfieldId, __ret);
                // Releases the local reference made for the value, which leaves no JNI handle from
                // this setter alive after it returns.
                JNIEnv.DeleteLocalRef (__ret);
              }
            }
        }

    }
}

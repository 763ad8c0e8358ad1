/*
 * Exposes a run of static Java fields of type TagInfo, from EXIF_TAG_SMIN_SAMPLE_VALUE through
 * EXIF_TAG_SUB_SEC_TIME_ORIGINAL, as static C# properties on the nested InterfaceConsts class,
 * each reaching its Java field through JNI on class_ref. Every property follows one pattern. On
 * first use it resolves a field ID and caches it. The getter then reads the Java static field and
 * wraps the returned reference as a managed TagInfo. The setter turns the managed value into a
 * local JNI reference, stores it in the field and releases it. The cached field IDs are the only
 * managed-side state, since the values themselves live in the Java class and are read again on
 * every access.
 */
using System;
using Android.Runtime;

using Java.Lang;

using Org.Apache.Sanselan.Common;
using Org.Apache.Sanselan.Formats.Jpeg;
using Org.Apache.Sanselan.Formats.Tiff.Constants;

namespace Org.Apache.Sanselan.Formats.Tiff
{
   public partial class TiffDirectory : TiffElement
   {
      #region InterfaceConsts

      public static partial class InterfaceConsts
      {
         #region EXIF_TAG_SMIN_SAMPLE_VALUE

         //field EXIF_TAG_SMIN_SAMPLE_VALUE
         [Register("EXIF_TAG_SMIN_SAMPLE_VALUE")]
         public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSminSampleValue
         {
            // Each read makes a JNI call, so the value is never cached on the managed side; a
            // change made by Java code or by the setter below is seen on the next read.
            get
            {
               // A zero ID means the field has not been resolved yet. The lookup by field name and
               // by the JNI descriptor of TagInfo runs once. Its result is then reused by both the
               // getter and the setter, whichever of them runs first.
               if (EXIF_TAG_SMIN_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
                  EXIF_TAG_SMIN_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_SMIN_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
               IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_SMIN_SAMPLE_VALUE_jfieldId);
               // TransferLocalRef hands the local reference returned by the read to the managed
               // wrapper, which takes over releasing it, so unlike the setter this path needs no
               // DeleteLocalRef.
               return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
            }
            // Assigning replaces the Java static field itself, so every later reader of this
            // constant, managed or Java, sees the new object.
            set
            {
               if (EXIF_TAG_SMIN_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
                  EXIF_TAG_SMIN_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_SMIN_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
               // ToLocalJniHandle gives a new local reference to the Java object behind value, and
               // this setter owns that reference until it deletes it below.
               IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
               JNIEnv.SetStaticField(class_ref, EXIF_TAG_SMIN_SAMPLE_VALUE_jfieldId, native_value);
               // The Java field now holds its own reference, so the local one is released at once.
               // Without this, one local reference would pile up per assignment until control
               // returns to Java, and the local reference table has a fixed size.
               JNIEnv.DeleteLocalRef(native_value);
            }
         }
         #endregion

         #region EXIF_TAG_SMOOTHNESS

         //field EXIF_TAG_SMOOTHNESS
         [Register("EXIF_TAG_SMOOTHNESS")]
         public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSmoothness
         {
            get
            {
               // The ID has to be resolved before the read below, because GetStaticObjectField and
               // SetStaticField need a valid field ID for class_ref, and IntPtr.Zero is not one.
               if (EXIF_TAG_SMOOTHNESS_jfieldId == IntPtr.Zero)
                  EXIF_TAG_SMOOTHNESS_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_SMOOTHNESS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
               // The result is a local reference to whatever object the Java field holds at this
               // moment.
               IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_SMOOTHNESS_jfieldId);
               return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
               // If two threads make the first call at the same time, both perform the lookup and
               // both store the same ID, so the unsynchronised check only costs a repeated lookup.
               if (EXIF_TAG_SMOOTHNESS_jfieldId == IntPtr.Zero)
                  EXIF_TAG_SMOOTHNESS_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_SMOOTHNESS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
               IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
               JNIEnv.SetStaticField(class_ref, EXIF_TAG_SMOOTHNESS_jfieldId, native_value);
               JNIEnv.DeleteLocalRef(native_value);
            }
         }
         #endregion

         #region EXIF_TAG_SOFTWARE

         //field EXIF_TAG_SOFTWARE
         [Register("EXIF_TAG_SOFTWARE")]
         public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSoftware
         {
            get
            {
               // The descriptor names the Java type
               // org.apache.sanselan.formats.tiff.constants.TagInfo in JNI form: L, a
               // slash-separated path, then a semicolon. If it or the field name differs from the
               // Java class, the lookup fails instead of returning an ID.
               if (EXIF_TAG_SOFTWARE_jfieldId == IntPtr.Zero)
                  EXIF_TAG_SOFTWARE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_SOFTWARE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
               IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_SOFTWARE_jfieldId);
               // A Java null in the field arrives as IntPtr.Zero and comes back as a null TagInfo,
               // so callers should check the result before using it.
               return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
               if (EXIF_TAG_SOFTWARE_jfieldId == IntPtr.Zero)
                  EXIF_TAG_SOFTWARE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_SOFTWARE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
               IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
               // This writes the handle made just above. The handle must still be live here, which
               // is why it is released only after this call.
               JNIEnv.SetStaticField(class_ref, EXIF_TAG_SOFTWARE_jfieldId, native_value);
               JNIEnv.DeleteLocalRef(native_value);
            }
         }
         #endregion

         #region EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_1

         //field EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_1
         [Register("EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_1")]
         public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSpatialFrequencyResponse1
         {
            // The first access makes two JNI calls, the lookup and the read, and every later
            // access makes one. Code that uses this constant in a loop can keep the returned
            // TagInfo in a local.
            get
            {
               // The string here must match the Register name exactly, including the _1 suffix,
               // since the lookup uses the exact field name.
               if (EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_1_jfieldId == IntPtr.Zero)
                  EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_1_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
               IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_1_jfieldId);
               return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
               if (EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_1_jfieldId == IntPtr.Zero)
                  EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_1_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
               // The new local reference is separate from the handle that value itself holds, so
               // deleting it below does not affect value.
               IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
               JNIEnv.SetStaticField(class_ref, EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_1_jfieldId, native_value);
               JNIEnv.DeleteLocalRef(native_value);
            }
         }
         #endregion

         #region EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_2

         //field EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_2
         [Register("EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_2")]
         public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSpatialFrequencyResponse2
         {
            get
            {
               // This field has its own cached ID, separate from the _1 field's, because each JNI
               // field ID identifies exactly one field.
               if (EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_2_jfieldId == IntPtr.Zero)
                  EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_2_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
               IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_2_jfieldId);
               // From here on the wrapper owns the reference from the line above, so the raw
               // pointer must not be used or released again after this call.
               return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
               if (EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_2_jfieldId == IntPtr.Zero)
                  EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_2_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
               IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
               JNIEnv.SetStaticField(class_ref, EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_2_jfieldId, native_value);
               // This release keeps the setter balanced: one local reference created and one
               // deleted per assignment, whatever value is stored.
               JNIEnv.DeleteLocalRef(native_value);
            }
         }
         #endregion

         #region EXIF_TAG_SPECTRAL_SENSITIVITY

         //field EXIF_TAG_SPECTRAL_SENSITIVITY
         [Register("EXIF_TAG_SPECTRAL_SENSITIVITY")]
         public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSpectralSensitivity
         {
            get
            {
               // Because resolution is lazy, a wrong name or descriptor is only noticed on the
               // first access of this property, not when the managed class is loaded.
               if (EXIF_TAG_SPECTRAL_SENSITIVITY_jfieldId == IntPtr.Zero)
                  EXIF_TAG_SPECTRAL_SENSITIVITY_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_SPECTRAL_SENSITIVITY", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
               IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_SPECTRAL_SENSITIVITY_jfieldId);
               return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
               if (EXIF_TAG_SPECTRAL_SENSITIVITY_jfieldId == IntPtr.Zero)
                  EXIF_TAG_SPECTRAL_SENSITIVITY_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_SPECTRAL_SENSITIVITY", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
               IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
               // The write goes to the static field on class_ref, the same class the ID was
               // resolved against. A field ID belongs to its class and would not fit another one.
               JNIEnv.SetStaticField(class_ref, EXIF_TAG_SPECTRAL_SENSITIVITY_jfieldId, native_value);
               JNIEnv.DeleteLocalRef(native_value);
            }
         }
         #endregion

         #region EXIF_TAG_STO_NITS

         //field EXIF_TAG_STO_NITS
         [Register("EXIF_TAG_STO_NITS")]
         public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagStoNits
         {
            // The managed name ExifTagStoNits is only the binding name. The lookup uses the Java
            // field name in the strings below.
            get
            {
               if (EXIF_TAG_STO_NITS_jfieldId == IntPtr.Zero)
                  EXIF_TAG_STO_NITS_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_STO_NITS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
               IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_STO_NITS_jfieldId);
               return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
               if (EXIF_TAG_STO_NITS_jfieldId == IntPtr.Zero)
                  EXIF_TAG_STO_NITS_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_STO_NITS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
               IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
               JNIEnv.SetStaticField(class_ref, EXIF_TAG_STO_NITS_jfieldId, native_value);
               // This must run after SetStaticField has returned, because deleting first would
               // pass a dead reference to the write.
               JNIEnv.DeleteLocalRef(native_value);
            }
         }
         #endregion

         #region EXIF_TAG_STRIP_ROW_COUNTS

         //field EXIF_TAG_STRIP_ROW_COUNTS
         [Register("EXIF_TAG_STRIP_ROW_COUNTS")]
         public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagStripRowCounts
         {
            get
            {
               // A field ID stays valid while the class behind class_ref stays loaded, so one
               // lookup serves every later access.
               if (EXIF_TAG_STRIP_ROW_COUNTS_jfieldId == IntPtr.Zero)
                  EXIF_TAG_STRIP_ROW_COUNTS_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_STRIP_ROW_COUNTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
               IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_STRIP_ROW_COUNTS_jfieldId);
               // Because the read repeats on every access, two calls can return wrappers for
               // different Java objects if the field was reassigned between them.
               return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
               if (EXIF_TAG_STRIP_ROW_COUNTS_jfieldId == IntPtr.Zero)
                  EXIF_TAG_STRIP_ROW_COUNTS_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_STRIP_ROW_COUNTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
               IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
               // No check on value happens before the write, so the TagInfo is stored exactly as
               // given.
               JNIEnv.SetStaticField(class_ref, EXIF_TAG_STRIP_ROW_COUNTS_jfieldId, native_value);
               JNIEnv.DeleteLocalRef(native_value);
            }
         }
         #endregion

         #region EXIF_TAG_SUBFILE_TYPE

         //field EXIF_TAG_SUBFILE_TYPE
         [Register("EXIF_TAG_SUBFILE_TYPE")]
         public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSubfileType
         {
            get
            {
               // Only the field name string changes from one property to the next. It must match
               // both the Register attribute and the Java field.
               if (EXIF_TAG_SUBFILE_TYPE_jfieldId == IntPtr.Zero)
                  EXIF_TAG_SUBFILE_TYPE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_SUBFILE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
               IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_SUBFILE_TYPE_jfieldId);
               // The generic argument fixes the result type to TagInfo, matching the descriptor
               // used in the lookup.
               return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
               if (EXIF_TAG_SUBFILE_TYPE_jfieldId == IntPtr.Zero)
                  EXIF_TAG_SUBFILE_TYPE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_SUBFILE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
               IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
               JNIEnv.SetStaticField(class_ref, EXIF_TAG_SUBFILE_TYPE_jfieldId, native_value);
               JNIEnv.DeleteLocalRef(native_value);
            }
         }
         #endregion

         #region EXIF_TAG_SUBJECT_DISTANCE

         //field EXIF_TAG_SUBJECT_DISTANCE
         [Register("EXIF_TAG_SUBJECT_DISTANCE")]
         public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSubjectDistance
         {
            get
            {
               // This field shares nothing with EXIF_TAG_SUBJECT_DISTANCE_RANGE below except
               // class_ref. Despite the common prefix, the two have separate IDs and separate Java
               // fields.
               if (EXIF_TAG_SUBJECT_DISTANCE_jfieldId == IntPtr.Zero)
                  EXIF_TAG_SUBJECT_DISTANCE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_SUBJECT_DISTANCE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
               IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_SUBJECT_DISTANCE_jfieldId);
               return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
               if (EXIF_TAG_SUBJECT_DISTANCE_jfieldId == IntPtr.Zero)
                  EXIF_TAG_SUBJECT_DISTANCE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_SUBJECT_DISTANCE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
               IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
               // The Java field changes immediately, and no managed copy exists that would need
               // updating.
               JNIEnv.SetStaticField(class_ref, EXIF_TAG_SUBJECT_DISTANCE_jfieldId, native_value);
               JNIEnv.DeleteLocalRef(native_value);
            }
         }
         #endregion

         #region EXIF_TAG_SUBJECT_DISTANCE_RANGE

         //field EXIF_TAG_SUBJECT_DISTANCE_RANGE
         [Register("EXIF_TAG_SUBJECT_DISTANCE_RANGE")]
         public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSubjectDistanceRange
         {
            get
            {
               // If the lookup throws, the assignment never happens and the ID stays zero, so the
               // next access tries the lookup again.
               if (EXIF_TAG_SUBJECT_DISTANCE_RANGE_jfieldId == IntPtr.Zero)
                  EXIF_TAG_SUBJECT_DISTANCE_RANGE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_SUBJECT_DISTANCE_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
               IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_SUBJECT_DISTANCE_RANGE_jfieldId);
               return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
               if (EXIF_TAG_SUBJECT_DISTANCE_RANGE_jfieldId == IntPtr.Zero)
                  EXIF_TAG_SUBJECT_DISTANCE_RANGE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_SUBJECT_DISTANCE_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
               IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
               // As in every setter here, the handle is written before it is deleted.
               JNIEnv.SetStaticField(class_ref, EXIF_TAG_SUBJECT_DISTANCE_RANGE_jfieldId, native_value);
               JNIEnv.DeleteLocalRef(native_value);
            }
         }
         #endregion

         #region EXIF_TAG_SUBJECT_LOCATION_1

         //field EXIF_TAG_SUBJECT_LOCATION_1
         [Register("EXIF_TAG_SUBJECT_LOCATION_1")]
         public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSubjectLocation1
         {
            get
            {
               // This field is resolved independently of EXIF_TAG_SUBJECT_LOCATION_2, so reading
               // one of the pair never resolves the other.
               if (EXIF_TAG_SUBJECT_LOCATION_1_jfieldId == IntPtr.Zero)
                  EXIF_TAG_SUBJECT_LOCATION_1_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_SUBJECT_LOCATION_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
               IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_SUBJECT_LOCATION_1_jfieldId);
               return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
               if (EXIF_TAG_SUBJECT_LOCATION_1_jfieldId == IntPtr.Zero)
                  EXIF_TAG_SUBJECT_LOCATION_1_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_SUBJECT_LOCATION_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
               IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
               // Setting this field leaves EXIF_TAG_SUBJECT_LOCATION_2 untouched, because each
               // field of the pair is written separately.
               JNIEnv.SetStaticField(class_ref, EXIF_TAG_SUBJECT_LOCATION_1_jfieldId, native_value);
               JNIEnv.DeleteLocalRef(native_value);
            }
         }
         #endregion

         #region EXIF_TAG_SUBJECT_LOCATION_2

         //field EXIF_TAG_SUBJECT_LOCATION_2
         [Register("EXIF_TAG_SUBJECT_LOCATION_2")]
         public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSubjectLocation2
         {
            get
            {
               // This has its own ID slot, so the first access here costs a lookup even when the
               // _1 field has already been resolved.
               if (EXIF_TAG_SUBJECT_LOCATION_2_jfieldId == IntPtr.Zero)
                  EXIF_TAG_SUBJECT_LOCATION_2_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_SUBJECT_LOCATION_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
               IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_SUBJECT_LOCATION_2_jfieldId);
               return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
               if (EXIF_TAG_SUBJECT_LOCATION_2_jfieldId == IntPtr.Zero)
                  EXIF_TAG_SUBJECT_LOCATION_2_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_SUBJECT_LOCATION_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
               IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
               JNIEnv.SetStaticField(class_ref, EXIF_TAG_SUBJECT_LOCATION_2_jfieldId, native_value);
               JNIEnv.DeleteLocalRef(native_value);
            }
         }
         #endregion

         #region EXIF_TAG_SUB_IFD

         //field EXIF_TAG_SUB_IFD
         [Register("EXIF_TAG_SUB_IFD")]
         public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSubIfd
         {
            // This getter returns the TagInfo object held by the Java field and reads no image
            // data.
            get
            {
               if (EXIF_TAG_SUB_IFD_jfieldId == IntPtr.Zero)
                  EXIF_TAG_SUB_IFD_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_SUB_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
               IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_SUB_IFD_jfieldId);
               return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
               if (EXIF_TAG_SUB_IFD_jfieldId == IntPtr.Zero)
                  EXIF_TAG_SUB_IFD_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_SUB_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
               IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
               JNIEnv.SetStaticField(class_ref, EXIF_TAG_SUB_IFD_jfieldId, native_value);
               JNIEnv.DeleteLocalRef(native_value);
            }
         }
         #endregion

         #region EXIF_TAG_SUB_SEC_TIME

         //field EXIF_TAG_SUB_SEC_TIME
         [Register("EXIF_TAG_SUB_SEC_TIME")]
         public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSubSecTime
         {
            get
            {
               // The three SUB_SEC_TIME fields in this region each keep their own ID and are
               // resolved on their own first access.
               if (EXIF_TAG_SUB_SEC_TIME_jfieldId == IntPtr.Zero)
                  EXIF_TAG_SUB_SEC_TIME_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_SUB_SEC_TIME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
               IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_SUB_SEC_TIME_jfieldId);
               return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
               if (EXIF_TAG_SUB_SEC_TIME_jfieldId == IntPtr.Zero)
                  EXIF_TAG_SUB_SEC_TIME_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_SUB_SEC_TIME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
               IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
               JNIEnv.SetStaticField(class_ref, EXIF_TAG_SUB_SEC_TIME_jfieldId, native_value);
               JNIEnv.DeleteLocalRef(native_value);
            }
         }
         #endregion

         #region EXIF_TAG_SUB_SEC_TIME_DIGITIZED

         //field EXIF_TAG_SUB_SEC_TIME_DIGITIZED
         [Register("EXIF_TAG_SUB_SEC_TIME_DIGITIZED")]
         public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSubSecTimeDigitized
         {
            get
            {
               // Same lazy resolution as EXIF_TAG_SUB_SEC_TIME above, keyed on the longer field
               // name.
               if (EXIF_TAG_SUB_SEC_TIME_DIGITIZED_jfieldId == IntPtr.Zero)
                  EXIF_TAG_SUB_SEC_TIME_DIGITIZED_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_SUB_SEC_TIME_DIGITIZED", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
               IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_SUB_SEC_TIME_DIGITIZED_jfieldId);
               return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
               if (EXIF_TAG_SUB_SEC_TIME_DIGITIZED_jfieldId == IntPtr.Zero)
                  EXIF_TAG_SUB_SEC_TIME_DIGITIZED_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_SUB_SEC_TIME_DIGITIZED", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
               IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
               JNIEnv.SetStaticField(class_ref, EXIF_TAG_SUB_SEC_TIME_DIGITIZED_jfieldId, native_value);
               JNIEnv.DeleteLocalRef(native_value);
            }
         }
         #endregion

         #region EXIF_TAG_SUB_SEC_TIME_ORIGINAL

         //field EXIF_TAG_SUB_SEC_TIME_ORIGINAL
         [Register("EXIF_TAG_SUB_SEC_TIME_ORIGINAL")]
         public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSubSecTimeOriginal
         {
            // This is the last property of the region and follows the same pattern as all the
            // others, so any change to that pattern should be made to every property in the same
            // way.
            get
            {
               if (EXIF_TAG_SUB_SEC_TIME_ORIGINAL_jfieldId == IntPtr.Zero)
                  EXIF_TAG_SUB_SEC_TIME_ORIGINAL_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_SUB_SEC_TIME_ORIGINAL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
               IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_SUB_SEC_TIME_ORIGINAL_jfieldId);
               return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
               if (EXIF_TAG_SUB_SEC_TIME_ORIGINAL_jfieldId == IntPtr.Zero)
                  EXIF_TAG_SUB_SEC_TIME_ORIGINAL_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_SUB_SEC_TIME_ORIGINAL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
               IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
               JNIEnv.SetStaticField(class_ref, EXIF_TAG_SUB_SEC_TIME_ORIGINAL_jfieldId, native_value);
               // The setter ends with no local references left over from this call.
               JNIEnv.DeleteLocalRef(native_value);
            }
         }
         #endregion
      }
      #endregion
   }
}

/*
 * Exposes a set of static TagInfo fields of a Java class as read/write C# static properties, each
 * reaching the Java side through JNI. Every accessor follows the same order. It first resolves the
 * JNI field ID once and keeps it in that property's own _jfieldId field. It then reads or writes
 * the Java static field through class_ref using that ID. The getter and setter of a property share
 * the cached ID, and no TagInfo value is kept on the managed side, so each read asks Java for the
 * field's current value.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff
{
    public partial class TiffImageParser
    {
        static public partial class InterfaceConsts
        {
            /// <summary>
            /// The Register attribute ties this property to the Java static field named
            /// EXIF_TAG_MDFILE_UNITS. The binding runtime matches the managed member to the Java
            /// one by that exact string, so the string must not be renamed along with the C#
            /// property.
            /// </summary>
            [global::Android.Runtime.Register("EXIF_TAG_MDFILE_UNITS")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMdfileUnits {
                get {
                    // A zero ID means no lookup has happened yet. GetStaticFieldID resolves the
                    // field by its name and by the JNI type descriptor, which has to name the
                    // TagInfo class exactly. The result is stored so later reads skip this step.
                    if (EXIF_TAG_MDFILE_UNITS_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MDFILE_UNITS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MDFILE_UNITS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Reads the reference held by the Java static field through the class
                    // reference, since static fields belong to the class and not to an instance.
                    // The returned handle is a JNI local reference that must be handed off or
                    // released.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MDFILE_UNITS_jfieldId);
                    // TransferLocalRef passes ownership of that local reference to the wrapper
                    // lookup. The handle must not be used or deleted here after this call.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    // The setter repeats the lazy lookup because it may be the first accessor used
                    // for this field. It fills the same cached ID that the getter reads.
                    if (EXIF_TAG_MDFILE_UNITS_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MDFILE_UNITS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MDFILE_UNITS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Makes a new JNI local reference for the managed value so that it can be
                    // passed across to SetStaticField.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    // After this store the Java static field keeps its own reference to the
                    // object, independent of the local handle made above.
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_MDFILE_UNITS_jfieldId, native_value);
                    // The local handle is deleted only after the store, so the object stays
                    // reachable for the whole call. Without this delete, each assignment would
                    // leave one more entry in the current native frame's local reference table.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// Binds to the Java static field EXIF_TAG_MDLAB_NAME. It follows the same
            /// lazy-lookup-then-access pattern as the property above, with its own cached field ID.
            /// </summary>
            [global::Android.Runtime.Register("EXIF_TAG_MDLAB_NAME")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMdlabName {
                get {
                    // The cache check is per property: resolving one field's ID does nothing for
                    // the others, so each property does its own first lookup.
                    if (EXIF_TAG_MDLAB_NAME_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MDLAB_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MDLAB_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MDLAB_NAME_jfieldId);
                    // Nothing is cached here but the field ID. If Java code reassigns the field,
                    // the next read through this getter sees the new object.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_MDLAB_NAME_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MDLAB_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MDLAB_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_MDLAB_NAME_jfieldId, native_value);
                    // Releases the temporary handle made for the assignment. The Java field still
                    // references the object.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// Binds to the Java static field EXIF_TAG_MDPREP_DATE. The C# name is built from the
            /// Java one by joining its words in Pascal case.
            /// </summary>
            [global::Android.Runtime.Register("EXIF_TAG_MDPREP_DATE")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMdprepDate {
                get {
                    // Example of the cache: on the first get, the ID is zero and the lookup runs.
                    // On the second get, the ID is nonzero, so the code goes straight to
                    // GetStaticObjectField.
                    if (EXIF_TAG_MDPREP_DATE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MDPREP_DATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MDPREP_DATE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MDPREP_DATE_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_MDPREP_DATE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MDPREP_DATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MDPREP_DATE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The value is converted to a handle before the store because JNI calls take
                    // raw references, not managed wrapper objects.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_MDPREP_DATE_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// Binds to the Java static field EXIF_TAG_MDPREP_TIME, using the same descriptor
            /// string as its neighbours because every field here is typed TagInfo.
            /// </summary>
            [global::Android.Runtime.Register("EXIF_TAG_MDPREP_TIME")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMdprepTime {
                get {
                    // The name string here and in the Register attribute must agree. If they
                    // differ, the attribute and the lookup point at different Java fields.
                    if (EXIF_TAG_MDPREP_TIME_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MDPREP_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MDPREP_TIME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MDPREP_TIME_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_MDPREP_TIME_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MDPREP_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MDPREP_TIME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Any TagInfo wrapper can be assigned. Only its JNI handle crosses over, and
                    // the field then points to the same Java object the wrapper refers to.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_MDPREP_TIME_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// Binds to the Java static field EXIF_TAG_MDSAMPLE_INFO. The getter and setter below
            /// differ only in the final JNI call and in how they handle the reference.
            /// </summary>
            [global::Android.Runtime.Register("EXIF_TAG_MDSAMPLE_INFO")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMdsampleInfo {
                get {
                    if (EXIF_TAG_MDSAMPLE_INFO_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MDSAMPLE_INFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MDSAMPLE_INFO", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MDSAMPLE_INFO_jfieldId);
                    // The generic argument fixes the managed type of the result. The returned
                    // wrapper is typed as TagInfo to match the field's JNI descriptor.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_MDSAMPLE_INFO_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MDSAMPLE_INFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MDSAMPLE_INFO", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_MDSAMPLE_INFO_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// Binds to the Java static field EXIF_TAG_MDSCALE_PIXEL, with its own cached ID
            /// following the same naming scheme as the other properties.
            /// </summary>
            [global::Android.Runtime.Register("EXIF_TAG_MDSCALE_PIXEL")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMdscalePixel {
                get {
                    if (EXIF_TAG_MDSCALE_PIXEL_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MDSCALE_PIXEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MDSCALE_PIXEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MDSCALE_PIXEL_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_MDSCALE_PIXEL_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MDSCALE_PIXEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MDSCALE_PIXEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Handle lifetime in the setter runs in three steps: create, store, delete.
                    // Changing their order would either pass a dead handle or leak one.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_MDSCALE_PIXEL_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// Binds to the Java static field EXIF_TAG_METERING_MODE.
            /// </summary>
            [global::Android.Runtime.Register("EXIF_TAG_METERING_MODE")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMeteringMode {
                get {
                    // Only the first accessor call for this property reaches GetStaticFieldID.
                    // Every call after that reuses the stored ID for as long as it stays nonzero.
                    if (EXIF_TAG_METERING_MODE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_METERING_MODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_METERING_MODE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_METERING_MODE_jfieldId);
                    // Ownership moves with TransferLocalRef, so this getter does not call
                    // DeleteLocalRef itself, unlike the setter.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_METERING_MODE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_METERING_MODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_METERING_MODE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_METERING_MODE_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// Binds to the Java static field EXIF_TAG_MIN_SAMPLE_VALUE.
            /// </summary>
            [global::Android.Runtime.Register("EXIF_TAG_MIN_SAMPLE_VALUE")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMinSampleValue {
                get {
                    if (EXIF_TAG_MIN_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MIN_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MIN_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MIN_SAMPLE_VALUE_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    // The lookup must run before SetStaticField, because that call needs a valid
                    // field ID and a zero ID does not name any field.
                    if (EXIF_TAG_MIN_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MIN_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MIN_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_MIN_SAMPLE_VALUE_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// Binds to the Java static field EXIF_TAG_MODEL. Its neighbour EXIF_TAG_MODEL_2 is a
            /// separate field with a separate cached ID.
            /// </summary>
            [global::Android.Runtime.Register("EXIF_TAG_MODEL")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagModel {
                get {
                    if (EXIF_TAG_MODEL_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MODEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MODEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The read goes through class_ref, the class reference shared by every
                    // property in this group.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MODEL_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_MODEL_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MODEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MODEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_MODEL_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// Binds to the Java static field EXIF_TAG_MODEL_2. The underscore and digit in the
            /// Java name become the suffix 2 in the C# property name.
            /// </summary>
            [global::Android.Runtime.Register("EXIF_TAG_MODEL_2")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagModel2 {
                get {
                    // This cache belongs to EXIF_TAG_MODEL_2 alone. Resolving EXIF_TAG_MODEL does
                    // not fill it.
                    if (EXIF_TAG_MODEL_2_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MODEL_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MODEL_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MODEL_2_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_MODEL_2_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MODEL_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MODEL_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_MODEL_2_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// Binds to the Java static field EXIF_TAG_MODEL_TIE_POINT.
            /// </summary>
            [global::Android.Runtime.Register("EXIF_TAG_MODEL_TIE_POINT")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagModelTiePoint {
                get {
                    if (EXIF_TAG_MODEL_TIE_POINT_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MODEL_TIE_POINT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MODEL_TIE_POINT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MODEL_TIE_POINT_jfieldId);
                    // Each get creates or finds a wrapper for the object currently in the Java
                    // field, taking over the local reference just read.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_MODEL_TIE_POINT_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MODEL_TIE_POINT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MODEL_TIE_POINT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_MODEL_TIE_POINT_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// Binds to the Java static field EXIF_TAG_MODEL_TRANSFORM.
            /// </summary>
            [global::Android.Runtime.Register("EXIF_TAG_MODEL_TRANSFORM")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagModelTransform {
                get {
                    if (EXIF_TAG_MODEL_TRANSFORM_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MODEL_TRANSFORM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MODEL_TRANSFORM", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MODEL_TRANSFORM_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_MODEL_TRANSFORM_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MODEL_TRANSFORM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MODEL_TRANSFORM", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_MODEL_TRANSFORM_jfieldId, native_value);
                    // Freeing the local handle straight away keeps repeated assignments in one
                    // native frame from building up references.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// Binds to the Java static field EXIF_TAG_MODE_NUMBER. This is a different name from
            /// EXIF_TAG_MODEL and EXIF_TAG_MODIFY_DATE, each with its own field and ID.
            /// </summary>
            [global::Android.Runtime.Register("EXIF_TAG_MODE_NUMBER")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagModeNumber {
                get {
                    if (EXIF_TAG_MODE_NUMBER_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MODE_NUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MODE_NUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MODE_NUMBER_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_MODE_NUMBER_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MODE_NUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MODE_NUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_MODE_NUMBER_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// Binds to the Java static field EXIF_TAG_MODIFY_DATE.
            /// </summary>
            [global::Android.Runtime.Register("EXIF_TAG_MODIFY_DATE")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagModifyDate {
                get {
                    // The same pattern applies here: check the cached ID, look it up by name and
                    // descriptor if it is zero, then read.
                    if (EXIF_TAG_MODIFY_DATE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MODIFY_DATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MODIFY_DATE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MODIFY_DATE_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_MODIFY_DATE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MODIFY_DATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MODIFY_DATE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_MODIFY_DATE_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// Binds to the Java static field EXIF_TAG_MOIRE_FILTER.
            /// </summary>
            [global::Android.Runtime.Register("EXIF_TAG_MOIRE_FILTER")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMoireFilter {
                get {
                    if (EXIF_TAG_MOIRE_FILTER_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MOIRE_FILTER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MOIRE_FILTER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MOIRE_FILTER_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_MOIRE_FILTER_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MOIRE_FILTER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MOIRE_FILTER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    // The store replaces whatever TagInfo the Java field held before, for every
                    // Java or managed reader that looks at the field afterwards.
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_MOIRE_FILTER_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// Binds to the Java static field EXIF_TAG_NOISE_1. The trailing digit becomes part of
            /// the C# name, ExifTagNoise1.
            /// </summary>
            [global::Android.Runtime.Register("EXIF_TAG_NOISE_1")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagNoise1 {
                get {
                    if (EXIF_TAG_NOISE_1_jfieldId == IntPtr.Zero)
                        EXIF_TAG_NOISE_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_NOISE_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_NOISE_1_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_NOISE_1_jfieldId == IntPtr.Zero)
                        EXIF_TAG_NOISE_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_NOISE_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_NOISE_1_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// Binds to the Java static field EXIF_TAG_NOISE_2, separate from EXIF_TAG_NOISE_1 with
            /// its own cached ID.
            /// </summary>
            [global::Android.Runtime.Register("EXIF_TAG_NOISE_2")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagNoise2 {
                get {
                    if (EXIF_TAG_NOISE_2_jfieldId == IntPtr.Zero)
                        EXIF_TAG_NOISE_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_NOISE_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_NOISE_2_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_NOISE_2_jfieldId == IntPtr.Zero)
                        EXIF_TAG_NOISE_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_NOISE_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_NOISE_2_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// Binds to the Java static field EXIF_TAG_NUMBEROF_INKS. The C# name
            /// ExifTagNumberofInks keeps NUMBEROF as a single word, as in the Java name.
            /// </summary>
            [global::Android.Runtime.Register("EXIF_TAG_NUMBEROF_INKS")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagNumberofInks {
                get {
                    if (EXIF_TAG_NUMBEROF_INKS_jfieldId == IntPtr.Zero)
                        EXIF_TAG_NUMBEROF_INKS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_NUMBEROF_INKS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_NUMBEROF_INKS_jfieldId);
                    // Like every getter in this group, it returns a TagInfo wrapper built from the
                    // local reference just read.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_NUMBEROF_INKS_jfieldId == IntPtr.Zero)
                        EXIF_TAG_NUMBEROF_INKS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_NUMBEROF_INKS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_NUMBEROF_INKS_jfieldId, native_value);
                    // Closes the setter the same way as every other property: the Java field owns
                    // the object, and the temporary local handle is released.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
    }
}

/*
 * Exposes eighteen Java static fields, each holding a TagInfo, as static C# properties on the
 * nested InterfaceConsts class, and reads and writes them through JNI. Every property follows one
 * pattern: it resolves the Java field ID against class_ref on first use and caches it in a
 * per-field variable. The getter then fetches the field's current object and wraps it as a managed
 * TagInfo. The setter turns the managed value into a temporary local JNI handle, stores it in the
 * field and releases the handle. Neither accessor relies on the other having run first, because
 * each one resolves the ID itself.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;
using Org.Apache.Sanselan.Formats.Tiff.Constants;

namespace Org.Apache.Sanselan.Formats.Tiff.Write
{
    public abstract partial class TiffOutputItem
            : global::Java.Lang.Object
    {
        public static partial class InterfaceConsts {
            /// <summary>
            /// Binds this property to the Java static field EXIF_TAG_MDFILE_UNITS, so the binding
            /// runtime can match the managed member to its Java counterpart by that exact name.
            /// </summary>
            [global::Android.Runtime.Register ("EXIF_TAG_MDFILE_UNITS")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMdfileUnits {
                get {
                    // IntPtr.Zero means the field ID has not been looked up yet. The lookup runs
                    // once, and later calls reuse the cached ID. The descriptor string must match
                    // the field's declared Java type exactly, or the lookup fails.
                    if (EXIF_TAG_MDFILE_UNITS_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MDFILE_UNITS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MDFILE_UNITS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The value is fetched from Java on every read and not kept on the managed
                    // side, so a change made from Java is visible on the next call.
                    IntPtr native_ExifTagMdfileUnits = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MDFILE_UNITS_jfieldId);
                    // TransferLocalRef hands the local reference over to the wrapper, so the
                    // getter does not delete the reference itself. If the Java field holds null,
                    // the handle is zero and the result is null.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (native_ExifTagMdfileUnits, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    // The setter repeats the lazy lookup so that a write works even when the
                    // getter has never been called.
                    if (EXIF_TAG_MDFILE_UNITS_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MDFILE_UNITS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MDFILE_UNITS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Creates a local JNI reference to the Java object behind value; this handle
                    // is what SetStaticField stores.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_MDFILE_UNITS_jfieldId, native_value);
                    // The field now holds its own reference to the object, so the temporary local
                    // reference is released. Without this, repeated writes on one thread would
                    // pile up local references until the native frame returns.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        
            /// <summary>
            /// Maps to the Java static field EXIF_TAG_MDLAB_NAME; the name in the attribute and the
            /// name in the lookup string must stay identical.
            /// </summary>
            [global::Android.Runtime.Register ("EXIF_TAG_MDLAB_NAME")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMdlabName {
                get {
                    // On the first access the cached ID is zero, so GetStaticFieldID runs and
                    // stores the result. On the second access the check fails and the lookup is
                    // skipped.
                    if (EXIF_TAG_MDLAB_NAME_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MDLAB_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MDLAB_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_ExifTagMdlabName = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MDLAB_NAME_jfieldId);
                    // Wraps the raw handle as a TagInfo. Ownership of the local reference moves to
                    // the wrapper.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (native_ExifTagMdlabName, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_MDLAB_NAME_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MDLAB_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MDLAB_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Converts value into a short-lived local handle for the JNI store below.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_MDLAB_NAME_jfieldId, native_value);
                    // Releases the handle created above once the store is done.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        
            /// <summary>
            /// Registered under the Java static field name EXIF_TAG_MDPREP_DATE.
            /// </summary>
            [global::Android.Runtime.Register ("EXIF_TAG_MDPREP_DATE")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMdprepDate {
                get {
                    // Caches the field ID in EXIF_TAG_MDPREP_DATE_jfieldId so that later reads and
                    // writes avoid a fresh JNI lookup.
                    if (EXIF_TAG_MDPREP_DATE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MDPREP_DATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MDPREP_DATE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Reads the static field through the cached ID; the class handle class_ref is
                    // used for the lookup and for the access.
                    IntPtr native_ExifTagMdprepDate = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MDPREP_DATE_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (native_ExifTagMdprepDate, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_MDPREP_DATE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MDPREP_DATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MDPREP_DATE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Takes a local reference to the Java peer of value before the write.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_MDPREP_DATE_jfieldId, native_value);
                    // Frees the local reference, because the static field keeps its own.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        
            /// <summary>
            /// Registered under the Java static field name EXIF_TAG_MDPREP_TIME.
            /// </summary>
            [global::Android.Runtime.Register ("EXIF_TAG_MDPREP_TIME")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMdprepTime {
                get {
                    // The getter and the setter share this cached ID variable, so whichever
                    // accessor runs first fills it in for both.
                    if (EXIF_TAG_MDPREP_TIME_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MDPREP_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MDPREP_TIME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_ExifTagMdprepTime = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MDPREP_TIME_jfieldId);
                    // The returned wrapper owns the local reference from the line above.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (native_ExifTagMdprepTime, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_MDPREP_TIME_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MDPREP_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MDPREP_TIME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    // Replaces the Java field's current object with the one passed in.
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_MDPREP_TIME_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        
            /// <summary>
            /// Registered under the Java static field name EXIF_TAG_MDSAMPLE_INFO.
            /// </summary>
            [global::Android.Runtime.Register ("EXIF_TAG_MDSAMPLE_INFO")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMdsampleInfo {
                get {
                    // Resolves the field ID only while the cached value is still zero.
                    if (EXIF_TAG_MDSAMPLE_INFO_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MDSAMPLE_INFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MDSAMPLE_INFO", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_ExifTagMdsampleInfo = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MDSAMPLE_INFO_jfieldId);
                    // TransferLocalRef means the getter does not delete native_ExifTagMdsampleInfo
                    // itself.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (native_ExifTagMdsampleInfo, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_MDSAMPLE_INFO_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MDSAMPLE_INFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MDSAMPLE_INFO", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_MDSAMPLE_INFO_jfieldId, native_value);
                    // The temporary local reference is released right after the store.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        
            /// <summary>
            /// Registered under the Java static field name EXIF_TAG_MDSCALE_PIXEL.
            /// </summary>
            [global::Android.Runtime.Register ("EXIF_TAG_MDSCALE_PIXEL")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMdscalePixel {
                get {
                    // The descriptor names the TagInfo class in the constants package, with
                    // slashes between package parts and a trailing semicolon.
                    if (EXIF_TAG_MDSCALE_PIXEL_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MDSCALE_PIXEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MDSCALE_PIXEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_ExifTagMdscalePixel = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MDSCALE_PIXEL_jfieldId);
                    // Each call builds or fetches a managed wrapper for whatever object the field
                    // holds at that moment.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (native_ExifTagMdscalePixel, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_MDSCALE_PIXEL_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MDSCALE_PIXEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MDSCALE_PIXEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_MDSCALE_PIXEL_jfieldId, native_value);
                    // Deleting the local reference here does not touch the object now stored in
                    // the field.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        
            /// <summary>
            /// Registered under the Java static field name EXIF_TAG_METERING_MODE.
            /// </summary>
            [global::Android.Runtime.Register ("EXIF_TAG_METERING_MODE")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMeteringMode {
                get {
                    // Lazily fills EXIF_TAG_METERING_MODE_jfieldId; the ID stays valid for as long
                    // as the class remains loaded.
                    if (EXIF_TAG_METERING_MODE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_METERING_MODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_METERING_MODE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_ExifTagMeteringMode = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_METERING_MODE_jfieldId);
                    // Converts the JNI handle to a TagInfo, taking ownership of the local
                    // reference.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (native_ExifTagMeteringMode, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_METERING_MODE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_METERING_MODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_METERING_MODE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    // Writes the new handle into the static field identified by the cached ID.
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_METERING_MODE_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        
            /// <summary>
            /// Registered under the Java static field name EXIF_TAG_MIN_SAMPLE_VALUE.
            /// </summary>
            [global::Android.Runtime.Register ("EXIF_TAG_MIN_SAMPLE_VALUE")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMinSampleValue {
                get {
                    // Skips the lookup once an ID has been cached from an earlier get or set.
                    if (EXIF_TAG_MIN_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MIN_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MIN_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_ExifTagMinSampleValue = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MIN_SAMPLE_VALUE_jfieldId);
                    // A null Java value comes back as null here rather than as an empty wrapper.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (native_ExifTagMinSampleValue, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_MIN_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MIN_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MIN_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_MIN_SAMPLE_VALUE_jfieldId, native_value);
                    // Balances the local reference created by ToLocalJniHandle.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        
            /// <summary>
            /// Registered under the Java static field name EXIF_TAG_MODEL.
            /// </summary>
            [global::Android.Runtime.Register ("EXIF_TAG_MODEL")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagModel {
                get {
                    // First use resolves the field ID by name and type; later uses read it from
                    // EXIF_TAG_MODEL_jfieldId.
                    if (EXIF_TAG_MODEL_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MODEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MODEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_ExifTagModel = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MODEL_jfieldId);
                    // Wraps the fetched object and lets the wrapper manage the local reference.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (native_ExifTagModel, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_MODEL_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MODEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MODEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_MODEL_jfieldId, native_value);
                    // Releases the temporary handle after the Java field has taken the value.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        
            /// <summary>
            /// Registered under the Java static field name EXIF_TAG_MODEL_2, which is a separate
            /// field from EXIF_TAG_MODEL with its own cached ID.
            /// </summary>
            [global::Android.Runtime.Register ("EXIF_TAG_MODEL_2")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagModel2 {
                get {
                    // Caches the ID for EXIF_TAG_MODEL_2 separately from the one for
                    // EXIF_TAG_MODEL.
                    if (EXIF_TAG_MODEL_2_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MODEL_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MODEL_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_ExifTagModel2 = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MODEL_2_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (native_ExifTagModel2, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_MODEL_2_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MODEL_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MODEL_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_MODEL_2_jfieldId, native_value);
                    // Drops the local handle once SetStaticField has stored the object.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        
            /// <summary>
            /// Registered under the Java static field name EXIF_TAG_MODEL_TIE_POINT.
            /// </summary>
            [global::Android.Runtime.Register ("EXIF_TAG_MODEL_TIE_POINT")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagModelTiePoint {
                get {
                    // Resolves the field ID once, on whichever accessor is called first.
                    if (EXIF_TAG_MODEL_TIE_POINT_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MODEL_TIE_POINT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MODEL_TIE_POINT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_ExifTagModelTiePoint = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MODEL_TIE_POINT_jfieldId);
                    // Returns the current TagInfo, with ownership of the local reference passed to
                    // the wrapper.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (native_ExifTagModelTiePoint, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_MODEL_TIE_POINT_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MODEL_TIE_POINT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MODEL_TIE_POINT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_MODEL_TIE_POINT_jfieldId, native_value);
                    // Releases the local reference created for the write.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        
            /// <summary>
            /// Registered under the Java static field name EXIF_TAG_MODEL_TRANSFORM.
            /// </summary>
            [global::Android.Runtime.Register ("EXIF_TAG_MODEL_TRANSFORM")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagModelTransform {
                get {
                    // A zero ID triggers the lookup; a nonzero ID is reused as is.
                    if (EXIF_TAG_MODEL_TRANSFORM_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MODEL_TRANSFORM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MODEL_TRANSFORM", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_ExifTagModelTransform = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MODEL_TRANSFORM_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (native_ExifTagModelTransform, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_MODEL_TRANSFORM_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MODEL_TRANSFORM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MODEL_TRANSFORM", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    // Stores the handle into EXIF_TAG_MODEL_TRANSFORM on the Java side.
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_MODEL_TRANSFORM_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        
            /// <summary>
            /// Registered under the Java static field name EXIF_TAG_MODE_NUMBER.
            /// </summary>
            [global::Android.Runtime.Register ("EXIF_TAG_MODE_NUMBER")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagModeNumber {
                get {
                    // Lazily caches the ID so that repeated access costs only one check against
                    // zero.
                    if (EXIF_TAG_MODE_NUMBER_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MODE_NUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MODE_NUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_ExifTagModeNumber = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MODE_NUMBER_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (native_ExifTagModeNumber, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_MODE_NUMBER_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MODE_NUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MODE_NUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_MODE_NUMBER_jfieldId, native_value);
                    // Frees the temporary local handle after the write.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        
            /// <summary>
            /// Registered under the Java static field name EXIF_TAG_MODIFY_DATE.
            /// </summary>
            [global::Android.Runtime.Register ("EXIF_TAG_MODIFY_DATE")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagModifyDate {
                get {
                    // Resolves and caches the field ID on first access.
                    if (EXIF_TAG_MODIFY_DATE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MODIFY_DATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MODIFY_DATE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_ExifTagModifyDate = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MODIFY_DATE_jfieldId);
                    // Wraps the object that is in the Java field at the time of this call.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (native_ExifTagModifyDate, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_MODIFY_DATE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MODIFY_DATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MODIFY_DATE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_MODIFY_DATE_jfieldId, native_value);
                    // The local reference is no longer needed once the field holds the object.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        
            /// <summary>
            /// Registered under the Java static field name EXIF_TAG_MOIRE_FILTER.
            /// </summary>
            [global::Android.Runtime.Register ("EXIF_TAG_MOIRE_FILTER")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMoireFilter {
                get {
                    // Looks up the field ID only while the cache variable is still zero.
                    if (EXIF_TAG_MOIRE_FILTER_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MOIRE_FILTER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MOIRE_FILTER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_ExifTagMoireFilter = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MOIRE_FILTER_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (native_ExifTagMoireFilter, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_MOIRE_FILTER_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MOIRE_FILTER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MOIRE_FILTER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_MOIRE_FILTER_jfieldId, native_value);
                    // Releases the handle obtained from ToLocalJniHandle.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        
            /// <summary>
            /// Registered under the Java static field name EXIF_TAG_NOISE_1.
            /// </summary>
            [global::Android.Runtime.Register ("EXIF_TAG_NOISE_1")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagNoise1 {
                get {
                    // Caches this field's ID separately from the one for EXIF_TAG_NOISE_2.
                    if (EXIF_TAG_NOISE_1_jfieldId == IntPtr.Zero)
                        EXIF_TAG_NOISE_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_NOISE_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_ExifTagNoise1 = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_NOISE_1_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (native_ExifTagNoise1, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_NOISE_1_jfieldId == IntPtr.Zero)
                        EXIF_TAG_NOISE_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_NOISE_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_NOISE_1_jfieldId, native_value);
                    // Deletes the temporary local reference after the store.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        
            /// <summary>
            /// Registered under the Java static field name EXIF_TAG_NOISE_2.
            /// </summary>
            [global::Android.Runtime.Register ("EXIF_TAG_NOISE_2")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagNoise2 {
                get {
                    // First access resolves EXIF_TAG_NOISE_2_jfieldId; later accesses reuse it.
                    if (EXIF_TAG_NOISE_2_jfieldId == IntPtr.Zero)
                        EXIF_TAG_NOISE_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_NOISE_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_ExifTagNoise2 = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_NOISE_2_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (native_ExifTagNoise2, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_NOISE_2_jfieldId == IntPtr.Zero)
                        EXIF_TAG_NOISE_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_NOISE_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_NOISE_2_jfieldId, native_value);
                    // Releases the local handle, as in every setter here.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        
            /// <summary>
            /// Registered under the Java static field name EXIF_TAG_NUMBEROF_INKS, spelled exactly
            /// as in Java.
            /// </summary>
            [global::Android.Runtime.Register ("EXIF_TAG_NUMBEROF_INKS")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagNumberofInks {
                get {
                    // Resolves the field ID once and caches it for both accessors.
                    if (EXIF_TAG_NUMBEROF_INKS_jfieldId == IntPtr.Zero)
                        EXIF_TAG_NUMBEROF_INKS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_NUMBEROF_INKS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_ExifTagNumberofInks = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_NUMBEROF_INKS_jfieldId);
                    // Returns the wrapped TagInfo, taking ownership of the local reference.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (native_ExifTagNumberofInks, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_NUMBEROF_INKS_jfieldId == IntPtr.Zero)
                        EXIF_TAG_NUMBEROF_INKS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_NUMBEROF_INKS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_NUMBEROF_INKS_jfieldId, native_value);
                    // Frees the local reference so that it does not outlive the write.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        
        }
    }
}

/*
 * Exposes Java static fields of type TagInfo, read from the bound TiffOutputSet class, as managed
 * static properties grouped in the nested InterfaceConsts class, and reaches each one through JNI.
 * Every property follows one pattern. On first use it looks up the JNI field ID and keeps it in a
 * field of its own. The getter then reads the field's object reference and wraps it as a managed
 * TagInfo. The setter turns the managed value into a local JNI handle, stores it in the Java field
 * and releases the handle. No value is cached on the managed side, so each get returns the Java
 * field as it stands at that moment, including changes made by Java code.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Write {
    [global::Android.Runtime.Register ("org/apache/sanselan/formats/tiff/write/TiffOutputSet", DoNotGenerateAcw=true)]
    public sealed partial class TiffOutputSet : global::Java.Lang.Object {
        public static partial class InterfaceConsts {

            /// <summary>
            /// Binds ExifTagCopyright to the Java static field EXIF_TAG_COPYRIGHT. The string in
            /// the attribute is the Java name, so it must match the name passed to GetStaticFieldID
            /// below.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_COPYRIGHT")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCopyright {
                // Each read crosses into the JVM. The field ID, class_ref and the returned handle
                // are all JNI values, so every get costs native calls. Code that reads this
                // property many times in a row can keep the result instead.
                get {
                    // IntPtr.Zero marks an ID that has not been looked up yet. After the first
                    // lookup the ID stays in EXIF_TAG_COPYRIGHT_jfieldId, and later calls skip
                    // GetStaticFieldID. The descriptor is the JNI signature of a TagInfo object.
                    // Name and descriptor together must match the Java field, or the lookup fails.
                    // If two threads both see zero, each looks up the same field and stores the
                    // same ID.
                    if (EXIF_TAG_COPYRIGHT_jfieldId == IntPtr.Zero)
                        EXIF_TAG_COPYRIGHT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COPYRIGHT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // GetStaticObjectField hands back a new local reference, and that reference
                    // belongs to this call until it is passed on.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_COPYRIGHT_jfieldId);
                    // TransferLocalRef gives ownership of the local reference to GetObject, so the
                    // getter does not delete it. Deleting it here as well would release the same
                    // handle twice.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                // The setter replaces the Java static field itself, so every later read sees the
                // new TagInfo, whether it comes through this property or from Java code.
                set {
                    // This is the same lazy lookup as in the getter. Both accessors share one
                    // cached ID, so whichever runs first pays for the lookup.
                    if (EXIF_TAG_COPYRIGHT_jfieldId == IntPtr.Zero)
                        EXIF_TAG_COPYRIGHT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COPYRIGHT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // ToLocalJniHandle yields a new local reference to the Java object behind
                    // value. This call owns that reference and must release it.
                    IntPtr __value = JNIEnv.ToLocalJniHandle (value);
                    // The JVM keeps its own reference for a stored static field, so the field
                    // stays valid after the local handle is deleted on the next line.
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_COPYRIGHT_jfieldId, __value);
                    // Deleting the local reference after the store keeps local references from
                    // piling up when the setter runs many times within one native frame. Deleting
                    // it before SetStaticField would hand the store a released handle.
                    JNIEnv.DeleteLocalRef (__value);
                }
            }

            /// <summary>
            /// ExifTagCreateDate maps to EXIF_TAG_CREATE_DATE and uses the same lookup, read and
            /// write steps as ExifTagCopyright. Only the cached ID field and the Java name differ.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_CREATE_DATE")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCreateDate {
                get {
                    // EXIF_TAG_CREATE_DATE_jfieldId belongs to this property alone. Pairing a
                    // property with another property's ID field would read or write the wrong Java
                    // field.
                    if (EXIF_TAG_CREATE_DATE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_CREATE_DATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CREATE_DATE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CREATE_DATE_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_CREATE_DATE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_CREATE_DATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CREATE_DATE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_CREATE_DATE_jfieldId, __value);
                    JNIEnv.DeleteLocalRef (__value);
                }
            }

            /// <summary>
            /// ExifTagCurrentIccprofile binds EXIF_TAG_CURRENT_ICCPROFILE. The managed name follows
            /// the Java word split, so ICCPROFILE becomes Iccprofile.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_CURRENT_ICCPROFILE")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCurrentIccprofile {
                get {
                    if (EXIF_TAG_CURRENT_ICCPROFILE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_CURRENT_ICCPROFILE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CURRENT_ICCPROFILE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CURRENT_ICCPROFILE_jfieldId);
                    // A read that follows a write through the setter goes back to the JVM for the
                    // current field value rather than reusing the managed value that was passed
                    // in.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_CURRENT_ICCPROFILE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_CURRENT_ICCPROFILE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CURRENT_ICCPROFILE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_CURRENT_ICCPROFILE_jfieldId, __value);
                    JNIEnv.DeleteLocalRef (__value);
                }
            }

            /// <summary>
            /// ExifTagCurrentPreProfileMatrix reads and writes EXIF_TAG_CURRENT_PRE_PROFILE_MATRIX.
            /// The attribute name, the lookup name and the ID field must all name that same Java
            /// field.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_CURRENT_PRE_PROFILE_MATRIX")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCurrentPreProfileMatrix {
                get {
                    if (EXIF_TAG_CURRENT_PRE_PROFILE_MATRIX_jfieldId == IntPtr.Zero)
                        EXIF_TAG_CURRENT_PRE_PROFILE_MATRIX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CURRENT_PRE_PROFILE_MATRIX", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CURRENT_PRE_PROFILE_MATRIX_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_CURRENT_PRE_PROFILE_MATRIX_jfieldId == IntPtr.Zero)
                        EXIF_TAG_CURRENT_PRE_PROFILE_MATRIX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CURRENT_PRE_PROFILE_MATRIX", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __value = JNIEnv.ToLocalJniHandle (value);
                    // The store goes through class_ref, the same class reference the getter reads
                    // from, so the get and set of this property address one field.
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_CURRENT_PRE_PROFILE_MATRIX_jfieldId, __value);
                    JNIEnv.DeleteLocalRef (__value);
                }
            }

            /// <summary>
            /// ExifTagCustomRendered is bound to EXIF_TAG_CUSTOM_RENDERED, and its first access
            /// from either accessor fills EXIF_TAG_CUSTOM_RENDERED_jfieldId.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_CUSTOM_RENDERED")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCustomRendered {
                get {
                    if (EXIF_TAG_CUSTOM_RENDERED_jfieldId == IntPtr.Zero)
                        EXIF_TAG_CUSTOM_RENDERED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CUSTOM_RENDERED", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CUSTOM_RENDERED_jfieldId);
                    // Ownership of the returned local reference moves to GetObject here, as it
                    // does in every getter of this class.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_CUSTOM_RENDERED_jfieldId == IntPtr.Zero)
                        EXIF_TAG_CUSTOM_RENDERED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CUSTOM_RENDERED", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_CUSTOM_RENDERED_jfieldId, __value);
                    JNIEnv.DeleteLocalRef (__value);
                }
            }

            /// <summary>
            /// ExifTagDataType exposes EXIF_TAG_DATA_TYPE. Like its neighbours, it returns whatever
            /// TagInfo the Java field holds when the read happens.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_DATA_TYPE")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDataType {
                get {
                    if (EXIF_TAG_DATA_TYPE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_DATA_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DATA_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DATA_TYPE_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_DATA_TYPE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_DATA_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DATA_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Converting value to a local handle is needed because SetStaticField takes a
                    // JNI reference, not a managed object.
                    IntPtr __value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_DATA_TYPE_jfieldId, __value);
                    JNIEnv.DeleteLocalRef (__value);
                }
            }

            /// <summary>
            /// ExifTagDateTimeOriginal exposes EXIF_TAG_DATE_TIME_ORIGINAL. A type mismatch between
            /// the Java field and the TagInfo descriptor makes the first lookup fail.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_DATE_TIME_ORIGINAL")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDateTimeOriginal {
                get {
                    if (EXIF_TAG_DATE_TIME_ORIGINAL_jfieldId == IntPtr.Zero)
                        EXIF_TAG_DATE_TIME_ORIGINAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DATE_TIME_ORIGINAL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DATE_TIME_ORIGINAL_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    // The setter can run first, and then it performs the one lookup that the
                    // getter later reuses.
                    if (EXIF_TAG_DATE_TIME_ORIGINAL_jfieldId == IntPtr.Zero)
                        EXIF_TAG_DATE_TIME_ORIGINAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DATE_TIME_ORIGINAL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_DATE_TIME_ORIGINAL_jfieldId, __value);
                    JNIEnv.DeleteLocalRef (__value);
                }
            }

            /// <summary>
            /// ExifTagDecode maps to EXIF_TAG_DECODE. It follows the shared pattern of a cached
            /// field ID plus a fresh JNI read or write on each access.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_DECODE")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDecode {
                get {
                    if (EXIF_TAG_DECODE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_DECODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DECODE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DECODE_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_DECODE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_DECODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DECODE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The local handle made from value lives only until DeleteLocalRef two lines
                    // below.
                    IntPtr __value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_DECODE_jfieldId, __value);
                    JNIEnv.DeleteLocalRef (__value);
                }
            }

            /// <summary>
            /// ExifTagDefaultCropOrigin exposes EXIF_TAG_DEFAULT_CROP_ORIGIN, cached through
            /// EXIF_TAG_DEFAULT_CROP_ORIGIN_jfieldId.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_DEFAULT_CROP_ORIGIN")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDefaultCropOrigin {
                get {
                    if (EXIF_TAG_DEFAULT_CROP_ORIGIN_jfieldId == IntPtr.Zero)
                        EXIF_TAG_DEFAULT_CROP_ORIGIN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DEFAULT_CROP_ORIGIN", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DEFAULT_CROP_ORIGIN_jfieldId);
                    // The wrapped result comes from the handle just read. Nothing is stored in a
                    // managed field, so the next get reads the JVM again.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_DEFAULT_CROP_ORIGIN_jfieldId == IntPtr.Zero)
                        EXIF_TAG_DEFAULT_CROP_ORIGIN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DEFAULT_CROP_ORIGIN", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_DEFAULT_CROP_ORIGIN_jfieldId, __value);
                    JNIEnv.DeleteLocalRef (__value);
                }
            }

            /// <summary>
            /// ExifTagDefaultCropSize binds EXIF_TAG_DEFAULT_CROP_SIZE. Renaming the Java constant
            /// requires changing both GetStaticFieldID calls and the attribute together.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_DEFAULT_CROP_SIZE")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDefaultCropSize {
                get {
                    if (EXIF_TAG_DEFAULT_CROP_SIZE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_DEFAULT_CROP_SIZE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DEFAULT_CROP_SIZE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DEFAULT_CROP_SIZE_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    // Both accessors of this property must pass the identical name and descriptor,
                    // because they share the one cached ID.
                    if (EXIF_TAG_DEFAULT_CROP_SIZE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_DEFAULT_CROP_SIZE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DEFAULT_CROP_SIZE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_DEFAULT_CROP_SIZE_jfieldId, __value);
                    JNIEnv.DeleteLocalRef (__value);
                }
            }

            /// <summary>
            /// ExifTagDefaultImageColor exposes EXIF_TAG_DEFAULT_IMAGE_COLOR through the same lazy
            /// JNI lookup.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_DEFAULT_IMAGE_COLOR")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDefaultImageColor {
                get {
                    if (EXIF_TAG_DEFAULT_IMAGE_COLOR_jfieldId == IntPtr.Zero)
                        EXIF_TAG_DEFAULT_IMAGE_COLOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DEFAULT_IMAGE_COLOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DEFAULT_IMAGE_COLOR_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_DEFAULT_IMAGE_COLOR_jfieldId == IntPtr.Zero)
                        EXIF_TAG_DEFAULT_IMAGE_COLOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DEFAULT_IMAGE_COLOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The setter creates a local reference and releases it right after the store,
                    // so it leaves no JNI references of its own behind.
                    IntPtr __value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_DEFAULT_IMAGE_COLOR_jfieldId, __value);
                    JNIEnv.DeleteLocalRef (__value);
                }
            }

            /// <summary>
            /// ExifTagDefaultScale maps to EXIF_TAG_DEFAULT_SCALE. Its getter and setter mirror
            /// those of ExifTagCopyright step for step.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_DEFAULT_SCALE")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDefaultScale {
                get {
                    if (EXIF_TAG_DEFAULT_SCALE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_DEFAULT_SCALE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DEFAULT_SCALE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DEFAULT_SCALE_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_DEFAULT_SCALE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_DEFAULT_SCALE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DEFAULT_SCALE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The handle created here is released only after SetStaticField has used it.
                    IntPtr __value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_DEFAULT_SCALE_jfieldId, __value);
                    JNIEnv.DeleteLocalRef (__value);
                }
            }

            /// <summary>
            /// ExifTagDeviceSettingDescription exposes EXIF_TAG_DEVICE_SETTING_DESCRIPTION, with
            /// the field ID kept in EXIF_TAG_DEVICE_SETTING_DESCRIPTION_jfieldId.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_DEVICE_SETTING_DESCRIPTION")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDeviceSettingDescription {
                get {
                    if (EXIF_TAG_DEVICE_SETTING_DESCRIPTION_jfieldId == IntPtr.Zero)
                        EXIF_TAG_DEVICE_SETTING_DESCRIPTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DEVICE_SETTING_DESCRIPTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Each get performs this native read, even when the field has not changed
                    // since the last call.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DEVICE_SETTING_DESCRIPTION_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_DEVICE_SETTING_DESCRIPTION_jfieldId == IntPtr.Zero)
                        EXIF_TAG_DEVICE_SETTING_DESCRIPTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DEVICE_SETTING_DESCRIPTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_DEVICE_SETTING_DESCRIPTION_jfieldId, __value);
                    JNIEnv.DeleteLocalRef (__value);
                }
            }

            /// <summary>
            /// ExifTagDigitalZoomRatio binds EXIF_TAG_DIGITAL_ZOOM_RATIO. The descriptor string is
            /// the same for every property here because each field holds a TagInfo.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_DIGITAL_ZOOM_RATIO")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDigitalZoomRatio {
                get {
                    if (EXIF_TAG_DIGITAL_ZOOM_RATIO_jfieldId == IntPtr.Zero)
                        EXIF_TAG_DIGITAL_ZOOM_RATIO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DIGITAL_ZOOM_RATIO", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DIGITAL_ZOOM_RATIO_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_DIGITAL_ZOOM_RATIO_jfieldId == IntPtr.Zero)
                        EXIF_TAG_DIGITAL_ZOOM_RATIO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DIGITAL_ZOOM_RATIO", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Creating the local handle, storing it and deleting it must stay in this
                    // order, as in the other setters.
                    IntPtr __value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_DIGITAL_ZOOM_RATIO_jfieldId, __value);
                    JNIEnv.DeleteLocalRef (__value);
                }
            }

            /// <summary>
            /// ExifTagDngAdobeData exposes EXIF_TAG_DNG_ADOBE_DATA through the shared cached-ID
            /// pattern.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_DNG_ADOBE_DATA")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDngAdobeData {
                get {
                    if (EXIF_TAG_DNG_ADOBE_DATA_jfieldId == IntPtr.Zero)
                        EXIF_TAG_DNG_ADOBE_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DNG_ADOBE_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DNG_ADOBE_DATA_jfieldId);
                    // The local reference read on the line above passes into the managed wrapper
                    // here, so no separate release step follows.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_DNG_ADOBE_DATA_jfieldId == IntPtr.Zero)
                        EXIF_TAG_DNG_ADOBE_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DNG_ADOBE_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_DNG_ADOBE_DATA_jfieldId, __value);
                    JNIEnv.DeleteLocalRef (__value);
                }
            }

            /// <summary>
            /// ExifTagDngBackwardVersion binds EXIF_TAG_DNG_BACKWARD_VERSION. Its ID field starts
            /// at zero and is set once by the first successful lookup.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_DNG_BACKWARD_VERSION")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDngBackwardVersion {
                get {
                    if (EXIF_TAG_DNG_BACKWARD_VERSION_jfieldId == IntPtr.Zero)
                        EXIF_TAG_DNG_BACKWARD_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DNG_BACKWARD_VERSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DNG_BACKWARD_VERSION_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_DNG_BACKWARD_VERSION_jfieldId == IntPtr.Zero)
                        EXIF_TAG_DNG_BACKWARD_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DNG_BACKWARD_VERSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // A write here changes the value that Java code reads from
                    // EXIF_TAG_DNG_BACKWARD_VERSION, not just a managed copy.
                    IntPtr __value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_DNG_BACKWARD_VERSION_jfieldId, __value);
                    JNIEnv.DeleteLocalRef (__value);
                }
            }

            /// <summary>
            /// ExifTagDngLensInfo exposes EXIF_TAG_DNG_LENS_INFO, the last binding in this group,
            /// and follows the same pattern as every property above.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_DNG_LENS_INFO")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDngLensInfo {
                get {
                    if (EXIF_TAG_DNG_LENS_INFO_jfieldId == IntPtr.Zero)
                        EXIF_TAG_DNG_LENS_INFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DNG_LENS_INFO", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DNG_LENS_INFO_jfieldId);
                    // The getter returns the managed wrapper built from the current Java field
                    // value, and ownership of the local reference passes with it.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_DNG_LENS_INFO_jfieldId == IntPtr.Zero)
                        EXIF_TAG_DNG_LENS_INFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DNG_LENS_INFO", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_DNG_LENS_INFO_jfieldId, __value);
                    // Releasing the local handle ends the setter with no JNI reference left open
                    // by this call.
                    JNIEnv.DeleteLocalRef (__value);
                }
            }

        }
    }
}

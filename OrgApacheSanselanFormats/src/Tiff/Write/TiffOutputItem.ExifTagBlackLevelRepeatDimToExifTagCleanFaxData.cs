/*
 * Exposes a run of Java static TagInfo fields, from EXIF_TAG_BLACK_LEVEL_REPEAT_DIM through
 * EXIF_TAG_CLEAN_FAX_DATA, as static C# properties nested in TiffOutputItem.InterfaceConsts. Every
 * property follows one pattern: the first access resolves a JNI field ID against class_ref and
 * caches it. The getter then reads the Java field and wraps the returned local reference as a
 * managed TagInfo. The setter turns the managed value into a local JNI handle, stores it in the
 * Java field and frees that handle. The only shared state is class_ref plus one cached field ID
 * per property; no tag value is kept on the managed side, so every get reads the Java field again.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Write
{
    public abstract partial class TiffOutputItem : global::Java.Lang.Object
    {
        public static partial class InterfaceConsts
        {
            /// <summary>
            /// The Register name is the exact Java field name, matching the string passed to
            /// GetStaticFieldID below, which is how this property finds its field.
            /// </summary>
            [Register ("EXIF_TAG_BLACK_LEVEL_REPEAT_DIM")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagBlackLevelRepeatDim {
                // A cached ID of IntPtr.Zero means the field has not been resolved yet, so only
                // the first access pays for the lookup by name and type.
                get {
                    // The descriptor string must match the Java field's declared type exactly, or
                    // the lookup fails instead of returning an ID. Nothing locks this step, so two
                    // threads on a first access may both do the lookup; each stores an ID for the
                    // same field.
                    if (EXIF_TAG_BLACK_LEVEL_REPEAT_DIM_jfieldId == IntPtr.Zero)
                        EXIF_TAG_BLACK_LEVEL_REPEAT_DIM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BLACK_LEVEL_REPEAT_DIM", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Per JNI, this returns a new local reference to the object the field holds
                    // right now, or a zero handle if the field is null. Because it is read on
                    // every call, a value stored from Java or through the setter shows up on the
                    // next get.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_BLACK_LEVEL_REPEAT_DIM_jfieldId);
                    // TransferLocalRef gives the local reference to the wrapper, which then owns
                    // it and releases it. The getter must not call DeleteLocalRef on __ret, or the
                    // wrapper would hold a freed handle.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                // The setter does its own lazy lookup on the same cached ID, so a set that happens
                // before any get still finds the field.
                set {
                    if (EXIF_TAG_BLACK_LEVEL_REPEAT_DIM_jfieldId == IntPtr.Zero)
                        EXIF_TAG_BLACK_LEVEL_REPEAT_DIM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BLACK_LEVEL_REPEAT_DIM", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The managed wrapper's handle is turned into a fresh local reference, so
                    // SetStaticField receives a handle that is valid in the current native frame.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    // Once stored, the Java static field keeps its own reference to the object and
                    // keeps it reachable, independent of the local handle.
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_BLACK_LEVEL_REPEAT_DIM_jfieldId, native_value);
                    // Releasing the local handle right away is correct because the field now holds
                    // the object. Without this call, repeated sets would pile up entries in the
                    // thread's local reference table until the native frame returns, and that
                    // table can overflow.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// Same get/set pattern as ExifTagBlackLevelRepeatDim, but with its own cached ID;
            /// reusing another property's ID would read or write a different Java field.
            /// </summary>
            [Register ("EXIF_TAG_BRIGHTNESS")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagBrightness {
                get {
                    // For example, on the first get the ID is zero, so the lookup runs and stores
                    // a nonzero ID. On the second get the check fails and the code goes straight
                    // to reading the field.
                    if (EXIF_TAG_BRIGHTNESS_jfieldId == IntPtr.Zero)
                        EXIF_TAG_BRIGHTNESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BRIGHTNESS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_BRIGHTNESS_jfieldId);
                    // Ownership of __ret passes to the wrapper here, the same as in every getter
                    // of this class.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_BRIGHTNESS_jfieldId == IntPtr.Zero)
                        EXIF_TAG_BRIGHTNESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BRIGHTNESS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    // The write goes to the Java field itself, so Java code that reads
                    // EXIF_TAG_BRIGHTNESS afterwards sees the new object.
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_BRIGHTNESS_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// EXIF_TAG_BRIGHTNESS_VALUE is a separate Java field from EXIF_TAG_BRIGHTNESS, despite
            /// the shared prefix, and has its own cached ID.
            /// </summary>
            [Register ("EXIF_TAG_BRIGHTNESS_VALUE")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagBrightnessValue {
                get {
                    if (EXIF_TAG_BRIGHTNESS_VALUE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_BRIGHTNESS_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BRIGHTNESS_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_BRIGHTNESS_VALUE_jfieldId);
                    // A fresh wrapper call is made each time, so callers should not assume two
                    // gets return the same managed instance unless the wrapper layer reuses it.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_BRIGHTNESS_VALUE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_BRIGHTNESS_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BRIGHTNESS_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_BRIGHTNESS_VALUE_jfieldId, native_value);
                    // The local handle is freed only after SetStaticField has used it; swapping
                    // these two lines would pass a deleted reference to JNI.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// The _1 suffix in the Java name becomes a plain 1 in the property name. The binding
            /// still relies on the Register string, not on the property name.
            /// </summary>
            [Register ("EXIF_TAG_CALIBRATION_ILLUMINANT_1")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCalibrationIlluminant1 {
                get {
                    if (EXIF_TAG_CALIBRATION_ILLUMINANT_1_jfieldId == IntPtr.Zero)
                        EXIF_TAG_CALIBRATION_ILLUMINANT_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CALIBRATION_ILLUMINANT_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CALIBRATION_ILLUMINANT_1_jfieldId);
                    // The returned handle comes from GetStaticObjectField and is used only once,
                    // in this transfer.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_CALIBRATION_ILLUMINANT_1_jfieldId == IntPtr.Zero)
                        EXIF_TAG_CALIBRATION_ILLUMINANT_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CALIBRATION_ILLUMINANT_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_CALIBRATION_ILLUMINANT_1_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// The partner of ExifTagCalibrationIlluminant1, bound to its own field
            /// EXIF_TAG_CALIBRATION_ILLUMINANT_2 with a separately cached ID.
            /// </summary>
            [Register ("EXIF_TAG_CALIBRATION_ILLUMINANT_2")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCalibrationIlluminant2 {
                get {
                    if (EXIF_TAG_CALIBRATION_ILLUMINANT_2_jfieldId == IntPtr.Zero)
                        EXIF_TAG_CALIBRATION_ILLUMINANT_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CALIBRATION_ILLUMINANT_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CALIBRATION_ILLUMINANT_2_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    // Get and set share this one cached ID, so whichever runs first resolves it
                    // for both.
                    if (EXIF_TAG_CALIBRATION_ILLUMINANT_2_jfieldId == IntPtr.Zero)
                        EXIF_TAG_CALIBRATION_ILLUMINANT_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CALIBRATION_ILLUMINANT_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_CALIBRATION_ILLUMINANT_2_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// The suffix is handled the same way as in the calibration illuminant properties; the
            /// Java field name in the lookup keeps the underscore.
            /// </summary>
            [Register ("EXIF_TAG_CAMERA_CALIBRATION_1")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCameraCalibration1 {
                get {
                    if (EXIF_TAG_CAMERA_CALIBRATION_1_jfieldId == IntPtr.Zero)
                        EXIF_TAG_CAMERA_CALIBRATION_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CAMERA_CALIBRATION_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CAMERA_CALIBRATION_1_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_CAMERA_CALIBRATION_1_jfieldId == IntPtr.Zero)
                        EXIF_TAG_CAMERA_CALIBRATION_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CAMERA_CALIBRATION_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // If value is a Java-backed wrapper, this produces a new local reference to
                    // the same Java object rather than a copy of the tag data.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_CAMERA_CALIBRATION_1_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// Same pattern, bound to EXIF_TAG_CAMERA_CALIBRATION_2.
            /// </summary>
            [Register ("EXIF_TAG_CAMERA_CALIBRATION_2")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCameraCalibration2 {
                get {
                    if (EXIF_TAG_CAMERA_CALIBRATION_2_jfieldId == IntPtr.Zero)
                        EXIF_TAG_CAMERA_CALIBRATION_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CAMERA_CALIBRATION_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CAMERA_CALIBRATION_2_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_CAMERA_CALIBRATION_2_jfieldId == IntPtr.Zero)
                        EXIF_TAG_CAMERA_CALIBRATION_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CAMERA_CALIBRATION_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_CAMERA_CALIBRATION_2_jfieldId, native_value);
                    // Paired release of the local handle created two lines above.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// Same pattern, bound to EXIF_TAG_CAMERA_SERIAL_NUMBER.
            /// </summary>
            [Register ("EXIF_TAG_CAMERA_SERIAL_NUMBER")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCameraSerialNumber {
                get {
                    if (EXIF_TAG_CAMERA_SERIAL_NUMBER_jfieldId == IntPtr.Zero)
                        EXIF_TAG_CAMERA_SERIAL_NUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CAMERA_SERIAL_NUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The read is not cached on the managed side, so a later change to the Java
                    // static field is reflected here.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CAMERA_SERIAL_NUMBER_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_CAMERA_SERIAL_NUMBER_jfieldId == IntPtr.Zero)
                        EXIF_TAG_CAMERA_SERIAL_NUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CAMERA_SERIAL_NUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_CAMERA_SERIAL_NUMBER_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// Same pattern, bound to EXIF_TAG_CELL_LENGTH.
            /// </summary>
            [Register ("EXIF_TAG_CELL_LENGTH")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCellLength {
                get {
                    if (EXIF_TAG_CELL_LENGTH_jfieldId == IntPtr.Zero)
                        EXIF_TAG_CELL_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CELL_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CELL_LENGTH_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_CELL_LENGTH_jfieldId == IntPtr.Zero)
                        EXIF_TAG_CELL_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CELL_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    // This replaces the object the Java static field refers to, for all code in
                    // the process that reads it.
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_CELL_LENGTH_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// Same pattern, bound to EXIF_TAG_CELL_WIDTH.
            /// </summary>
            [Register ("EXIF_TAG_CELL_WIDTH")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCellWidth {
                get {
                    if (EXIF_TAG_CELL_WIDTH_jfieldId == IntPtr.Zero)
                        EXIF_TAG_CELL_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CELL_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CELL_WIDTH_jfieldId);
                    // Ownership of the local reference moves to the wrapper, as in the other
                    // getters.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_CELL_WIDTH_jfieldId == IntPtr.Zero)
                        EXIF_TAG_CELL_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CELL_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_CELL_WIDTH_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// The property name ExifTagCfalayout follows the Java name EXIF_TAG_CFALAYOUT word for
            /// word, with no split between letters.
            /// </summary>
            [Register ("EXIF_TAG_CFALAYOUT")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCfalayout {
                get {
                    if (EXIF_TAG_CFALAYOUT_jfieldId == IntPtr.Zero)
                        EXIF_TAG_CFALAYOUT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CFALAYOUT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Resolution and the read use class_ref, so the class reference must still be
                    // valid whenever this property is accessed.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CFALAYOUT_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_CFALAYOUT_jfieldId == IntPtr.Zero)
                        EXIF_TAG_CFALAYOUT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CFALAYOUT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_CFALAYOUT_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// Same pattern, bound to EXIF_TAG_CFAPATTERN.
            /// </summary>
            [Register ("EXIF_TAG_CFAPATTERN")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCfapattern {
                get {
                    if (EXIF_TAG_CFAPATTERN_jfieldId == IntPtr.Zero)
                        EXIF_TAG_CFAPATTERN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CFAPATTERN", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CFAPATTERN_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_CFAPATTERN_jfieldId == IntPtr.Zero)
                        EXIF_TAG_CFAPATTERN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CFAPATTERN", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The conversion runs after the ID check, so a failed lookup throws before any
                    // local reference is created that would need releasing.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_CFAPATTERN_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// EXIF_TAG_CFAPATTERN_2 is a separate Java field from EXIF_TAG_CFAPATTERN, and each
            /// keeps its own cached ID.
            /// </summary>
            [Register ("EXIF_TAG_CFAPATTERN_2")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCfapattern2 {
                get {
                    if (EXIF_TAG_CFAPATTERN_2_jfieldId == IntPtr.Zero)
                        EXIF_TAG_CFAPATTERN_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CFAPATTERN_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CFAPATTERN_2_jfieldId);
                    // The same ownership transfer as the other getters; there is no matching
                    // DeleteLocalRef in any getter.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_CFAPATTERN_2_jfieldId == IntPtr.Zero)
                        EXIF_TAG_CFAPATTERN_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CFAPATTERN_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_CFAPATTERN_2_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// Same pattern, bound to EXIF_TAG_CFAPLANE_COLOR.
            /// </summary>
            [Register ("EXIF_TAG_CFAPLANE_COLOR")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCfaplaneColor {
                get {
                    if (EXIF_TAG_CFAPLANE_COLOR_jfieldId == IntPtr.Zero)
                        EXIF_TAG_CFAPLANE_COLOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CFAPLANE_COLOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CFAPLANE_COLOR_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_CFAPLANE_COLOR_jfieldId == IntPtr.Zero)
                        EXIF_TAG_CFAPLANE_COLOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CFAPLANE_COLOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The local handle created here lives only for the next two statements.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_CFAPLANE_COLOR_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// Same pattern, bound to EXIF_TAG_CFAREPEAT_PATTERN_DIM.
            /// </summary>
            [Register ("EXIF_TAG_CFAREPEAT_PATTERN_DIM")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCfarepeatPatternDim {
                get {
                    if (EXIF_TAG_CFAREPEAT_PATTERN_DIM_jfieldId == IntPtr.Zero)
                        EXIF_TAG_CFAREPEAT_PATTERN_DIM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CFAREPEAT_PATTERN_DIM", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Each read gets a fresh local reference, which is why each get creates a new
                    // wrapper call.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CFAREPEAT_PATTERN_DIM_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_CFAREPEAT_PATTERN_DIM_jfieldId == IntPtr.Zero)
                        EXIF_TAG_CFAREPEAT_PATTERN_DIM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CFAREPEAT_PATTERN_DIM", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_CFAREPEAT_PATTERN_DIM_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// Same pattern, bound to EXIF_TAG_CHROMA_BLUR_RADIUS.
            /// </summary>
            [Register ("EXIF_TAG_CHROMA_BLUR_RADIUS")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagChromaBlurRadius {
                get {
                    if (EXIF_TAG_CHROMA_BLUR_RADIUS_jfieldId == IntPtr.Zero)
                        EXIF_TAG_CHROMA_BLUR_RADIUS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CHROMA_BLUR_RADIUS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CHROMA_BLUR_RADIUS_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_CHROMA_BLUR_RADIUS_jfieldId == IntPtr.Zero)
                        EXIF_TAG_CHROMA_BLUR_RADIUS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CHROMA_BLUR_RADIUS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_CHROMA_BLUR_RADIUS_jfieldId, native_value);
                    // Freeing the handle here keeps each set to a net of zero local references on
                    // the calling thread.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// The last property in this part of InterfaceConsts, bound to EXIF_TAG_CLEAN_FAX_DATA
            /// with the same lazy-ID get and set.
            /// </summary>
            [Register ("EXIF_TAG_CLEAN_FAX_DATA")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCleanFaxData {
                get {
                    if (EXIF_TAG_CLEAN_FAX_DATA_jfieldId == IntPtr.Zero)
                        EXIF_TAG_CLEAN_FAX_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CLEAN_FAX_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CLEAN_FAX_DATA_jfieldId);
                    // As in the other getters, the wrapper takes ownership of __ret.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_CLEAN_FAX_DATA_jfieldId == IntPtr.Zero)
                        EXIF_TAG_CLEAN_FAX_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CLEAN_FAX_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_CLEAN_FAX_DATA_jfieldId, native_value);
                    // Releases the temporary handle after the static field has taken its own
                    // reference.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
    }
}

/*
 * Exposes a run of static TagInfo fields of a Java class to managed code as static C# properties,
 * and each property reads and writes its Java field through JNI. Every property follows the same
 * path. It resolves the field ID once and keeps it in its own jfieldId field, then calls
 * GetStaticObjectField or SetStaticField on class_ref with that ID. The getter and setter of a
 * property share one cached ID, so whichever runs first does the lookup. class_ref must hold a
 * usable class reference before any accessor runs, because every lookup and access passes it to
 * JNI.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff {
    [global::Android.Runtime.Register ("org/apache/sanselan/formats/tiff/TiffReader", DoNotGenerateAcw=true)]
    public partial class TiffReader : global::Org.Apache.Sanselan.Common.BinaryFileParser {
        public static partial class InterfaceConsts {
            /// <summary>
            /// Binds to the Java static field named in the attribute. The same name is repeated as
            /// a string in both lookups below, so a rename must change all three together.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_BRIGHTNESS")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagBrightness {
                // Reads go to the Java field on every call and no value is kept on the managed
                // side, so a change made by Java code shows up on the next read.
                get {
                    // IntPtr.Zero marks an ID not yet looked up. The check is not locked, so two
                    // threads arriving first may both do the lookup, and each stores the ID of the
                    // same field.
                    if (EXIF_TAG_BRIGHTNESS_jfieldId == IntPtr.Zero) {
                        // The lookup needs the exact field name and the JNI type descriptor of
                        // TagInfo. If either does not match the Java declaration, no ID is found
                        // and the lookup fails instead of returning a usable ID.
                        EXIF_TAG_BRIGHTNESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BRIGHTNESS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    // GetStaticObjectField yields a JNI local reference. TransferLocalRef hands
                    // that reference to GetObject, which takes over its release, so this getter
                    // does not call DeleteLocalRef as the setter does.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_BRIGHTNESS_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                
                // Writing replaces the object held by the Java static field itself, so the new
                // value is what any Java code reading this field sees afterwards.
                set {
                    // Shares the cached ID with the getter, so once either accessor has resolved
                    // it, this branch is skipped.
                    if (EXIF_TAG_BRIGHTNESS_jfieldId == IntPtr.Zero) {
                        EXIF_TAG_BRIGHTNESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BRIGHTNESS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    // Creates a local reference to the Java object behind value so it can be
                    // passed to JNI. The setter owns this handle and must release it.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    // The Java field keeps its own reference to the object, so the local handle is
                    // no longer needed after this call.
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_BRIGHTNESS_jfieldId, native_value);
                    // The delete comes only after SetStaticField, so the handle stays valid while
                    // it is passed in. Without the delete, each write would leave one local
                    // reference behind, and repeated writes in one native frame could fill the
                    // local reference table.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// Same pattern as the property above, bound to EXIF_TAG_BRIGHTNESS_VALUE. It has its
            /// own cached ID, separate from the one for EXIF_TAG_BRIGHTNESS, because each Java
            /// field gets its own ID even when the names share a prefix.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_BRIGHTNESS_VALUE")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagBrightnessValue {
                get {
                    if (EXIF_TAG_BRIGHTNESS_VALUE_jfieldId == IntPtr.Zero) {
                        EXIF_TAG_BRIGHTNESS_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BRIGHTNESS_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    // Each call crosses into the JVM, so a caller that reads this tag repeatedly
                    // can keep the returned TagInfo in a local variable.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_BRIGHTNESS_VALUE_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                
                set {
                    if (EXIF_TAG_BRIGHTNESS_VALUE_jfieldId == IntPtr.Zero) {
                        EXIF_TAG_BRIGHTNESS_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BRIGHTNESS_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_BRIGHTNESS_VALUE_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// The managed name ends in 1 where the Java name ends in _1, and the sibling field
            /// ending in _2 is bound right after this one.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_CALIBRATION_ILLUMINANT_1")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCalibrationIlluminant1 {
                get {
                    if (EXIF_TAG_CALIBRATION_ILLUMINANT_1_jfieldId == IntPtr.Zero) {
                        EXIF_TAG_CALIBRATION_ILLUMINANT_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CALIBRATION_ILLUMINANT_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CALIBRATION_ILLUMINANT_1_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                
                set {
                    if (EXIF_TAG_CALIBRATION_ILLUMINANT_1_jfieldId == IntPtr.Zero) {
                        EXIF_TAG_CALIBRATION_ILLUMINANT_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CALIBRATION_ILLUMINANT_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    // The handle from ToLocalJniHandle is the only JNI reference this setter
                    // creates, and the DeleteLocalRef below balances it.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_CALIBRATION_ILLUMINANT_1_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// Counterpart of ExifTagCalibrationIlluminant1, bound to the _2 field. The two
            /// properties cache separate IDs and read separate Java fields.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_CALIBRATION_ILLUMINANT_2")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCalibrationIlluminant2 {
                get {
                    if (EXIF_TAG_CALIBRATION_ILLUMINANT_2_jfieldId == IntPtr.Zero) {
                        EXIF_TAG_CALIBRATION_ILLUMINANT_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CALIBRATION_ILLUMINANT_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    // The property type fixes the wrapper type: GetObject is asked for a TagInfo,
                    // which matches the TagInfo descriptor used in the lookup.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CALIBRATION_ILLUMINANT_2_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                
                set {
                    if (EXIF_TAG_CALIBRATION_ILLUMINANT_2_jfieldId == IntPtr.Zero) {
                        EXIF_TAG_CALIBRATION_ILLUMINANT_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CALIBRATION_ILLUMINANT_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_CALIBRATION_ILLUMINANT_2_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// Binds EXIF_TAG_CAMERA_CALIBRATION_1. Its ID field stays at IntPtr.Zero until the
            /// first get or set of this property, so no JNI lookup is made for tags that are never
            /// used.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_CAMERA_CALIBRATION_1")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCameraCalibration1 {
                get {
                    if (EXIF_TAG_CAMERA_CALIBRATION_1_jfieldId == IntPtr.Zero) {
                        EXIF_TAG_CAMERA_CALIBRATION_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CAMERA_CALIBRATION_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CAMERA_CALIBRATION_1_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                
                set {
                    if (EXIF_TAG_CAMERA_CALIBRATION_1_jfieldId == IntPtr.Zero) {
                        // Reached only when the setter is the first accessor used for this field.
                        EXIF_TAG_CAMERA_CALIBRATION_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CAMERA_CALIBRATION_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_CAMERA_CALIBRATION_1_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// Binds EXIF_TAG_CAMERA_CALIBRATION_2, the second of the pair begun by the property
            /// above.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_CAMERA_CALIBRATION_2")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCameraCalibration2 {
                get {
                    if (EXIF_TAG_CAMERA_CALIBRATION_2_jfieldId == IntPtr.Zero) {
                        EXIF_TAG_CAMERA_CALIBRATION_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CAMERA_CALIBRATION_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CAMERA_CALIBRATION_2_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                
                set {
                    if (EXIF_TAG_CAMERA_CALIBRATION_2_jfieldId == IntPtr.Zero) {
                        EXIF_TAG_CAMERA_CALIBRATION_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CAMERA_CALIBRATION_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    // The value is converted to a local handle only after the ID is resolved, so a
                    // failed lookup leaves no local reference to clean up.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_CAMERA_CALIBRATION_2_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// Binds EXIF_TAG_CAMERA_SERIAL_NUMBER and, like every property here, returns whatever
            /// TagInfo object the static field holds at the moment of the call.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_CAMERA_SERIAL_NUMBER")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCameraSerialNumber {
                get {
                    if (EXIF_TAG_CAMERA_SERIAL_NUMBER_jfieldId == IntPtr.Zero) {
                        EXIF_TAG_CAMERA_SERIAL_NUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CAMERA_SERIAL_NUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    // Ownership of the local reference passes to the wrapper in the same statement
                    // that obtains it, so reading the property in a loop leaves no handle
                    // unmanaged.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CAMERA_SERIAL_NUMBER_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                
                set {
                    if (EXIF_TAG_CAMERA_SERIAL_NUMBER_jfieldId == IntPtr.Zero) {
                        EXIF_TAG_CAMERA_SERIAL_NUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CAMERA_SERIAL_NUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_CAMERA_SERIAL_NUMBER_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// Binds EXIF_TAG_CELL_LENGTH. Its getter and setter resolve the ID with the same name
            /// and descriptor strings, so both must be edited together if the Java field changes.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_CELL_LENGTH")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCellLength {
                get {
                    if (EXIF_TAG_CELL_LENGTH_jfieldId == IntPtr.Zero) {
                        EXIF_TAG_CELL_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CELL_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CELL_LENGTH_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                
                set {
                    if (EXIF_TAG_CELL_LENGTH_jfieldId == IntPtr.Zero) {
                        EXIF_TAG_CELL_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CELL_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    // Setting this from managed code changes state shared across the whole
                    // process, because the Java field is static rather than per instance.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_CELL_LENGTH_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// Binds EXIF_TAG_CELL_WIDTH, which is paired by name with ExifTagCellLength above but
            /// is fully independent of it at run time.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_CELL_WIDTH")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCellWidth {
                get {
                    if (EXIF_TAG_CELL_WIDTH_jfieldId == IntPtr.Zero) {
                        EXIF_TAG_CELL_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CELL_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    // A read made before the Java class has set this field returns whatever the
                    // field holds at that moment, because the getter adds no default of its own.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CELL_WIDTH_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                
                set {
                    if (EXIF_TAG_CELL_WIDTH_jfieldId == IntPtr.Zero) {
                        EXIF_TAG_CELL_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CELL_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_CELL_WIDTH_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// Binds EXIF_TAG_CFALAYOUT. The managed name keeps the Java word split at underscores,
            /// so CFALAYOUT becomes Cfalayout as one word.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_CFALAYOUT")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCfalayout {
                get {
                    if (EXIF_TAG_CFALAYOUT_jfieldId == IntPtr.Zero) {
                        EXIF_TAG_CFALAYOUT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CFALAYOUT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CFALAYOUT_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                
                // The setter resolves the ID first because SetStaticField cannot be called without
                // one.
                set {
                    if (EXIF_TAG_CFALAYOUT_jfieldId == IntPtr.Zero) {
                        EXIF_TAG_CFALAYOUT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CFALAYOUT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_CFALAYOUT_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// Binds EXIF_TAG_CFAPATTERN. It and ExifTagCfapattern2 below are different Java fields
            /// despite the shared stem.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_CFAPATTERN")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCfapattern {
                get {
                    if (EXIF_TAG_CFAPATTERN_jfieldId == IntPtr.Zero) {
                        EXIF_TAG_CFAPATTERN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CFAPATTERN", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    // The ID cached above is passed unchanged on every later read, and only the
                    // field value is fetched fresh.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CFAPATTERN_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                
                set {
                    if (EXIF_TAG_CFAPATTERN_jfieldId == IntPtr.Zero) {
                        EXIF_TAG_CFAPATTERN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CFAPATTERN", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_CFAPATTERN_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// Binds EXIF_TAG_CFAPATTERN_2, whose _2 suffix becomes the trailing 2 in the managed
            /// name.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_CFAPATTERN_2")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCfapattern2 {
                get {
                    if (EXIF_TAG_CFAPATTERN_2_jfieldId == IntPtr.Zero) {
                        EXIF_TAG_CFAPATTERN_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CFAPATTERN_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CFAPATTERN_2_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                
                set {
                    if (EXIF_TAG_CFAPATTERN_2_jfieldId == IntPtr.Zero) {
                        EXIF_TAG_CFAPATTERN_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CFAPATTERN_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    // ToLocalJniHandle ties the handle to the current JNI frame, which is why it
                    // is released here and not kept for later writes.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_CFAPATTERN_2_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// Binds EXIF_TAG_CFAPLANE_COLOR with the same steps as the rest: a lazy ID lookup, a
            /// fresh read on each get, and a local handle freed after each set.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_CFAPLANE_COLOR")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCfaplaneColor {
                get {
                    if (EXIF_TAG_CFAPLANE_COLOR_jfieldId == IntPtr.Zero) {
                        EXIF_TAG_CFAPLANE_COLOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CFAPLANE_COLOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CFAPLANE_COLOR_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                
                set {
                    if (EXIF_TAG_CFAPLANE_COLOR_jfieldId == IntPtr.Zero) {
                        EXIF_TAG_CFAPLANE_COLOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CFAPLANE_COLOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_CFAPLANE_COLOR_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// Binds EXIF_TAG_CFAREPEAT_PATTERN_DIM. Its ID field is named after the Java field
            /// with a _jfieldId suffix, as for every property here.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_CFAREPEAT_PATTERN_DIM")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCfarepeatPatternDim {
                get {
                    if (EXIF_TAG_CFAREPEAT_PATTERN_DIM_jfieldId == IntPtr.Zero) {
                        EXIF_TAG_CFAREPEAT_PATTERN_DIM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CFAREPEAT_PATTERN_DIM", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CFAREPEAT_PATTERN_DIM_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                
                set {
                    if (EXIF_TAG_CFAREPEAT_PATTERN_DIM_jfieldId == IntPtr.Zero) {
                        EXIF_TAG_CFAREPEAT_PATTERN_DIM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CFAREPEAT_PATTERN_DIM", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    // The ID must belong to a static field of the class in class_ref, because
                    // these accessors only use static field calls.
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_CFAREPEAT_PATTERN_DIM_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// Binds EXIF_TAG_CHROMA_BLUR_RADIUS. After assigning it from C#, a read returns a
            /// wrapper for the object just stored, unless Java code changed the field in between.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_CHROMA_BLUR_RADIUS")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagChromaBlurRadius {
                get {
                    if (EXIF_TAG_CHROMA_BLUR_RADIUS_jfieldId == IntPtr.Zero) {
                        EXIF_TAG_CHROMA_BLUR_RADIUS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CHROMA_BLUR_RADIUS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CHROMA_BLUR_RADIUS_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                
                set {
                    if (EXIF_TAG_CHROMA_BLUR_RADIUS_jfieldId == IntPtr.Zero) {
                        EXIF_TAG_CHROMA_BLUR_RADIUS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CHROMA_BLUR_RADIUS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_CHROMA_BLUR_RADIUS_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// Binds EXIF_TAG_CLEAN_FAX_DATA, following the same cache, read and write steps as the
            /// properties above.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_CLEAN_FAX_DATA")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCleanFaxData {
                get {
                    if (EXIF_TAG_CLEAN_FAX_DATA_jfieldId == IntPtr.Zero) {
                        EXIF_TAG_CLEAN_FAX_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CLEAN_FAX_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CLEAN_FAX_DATA_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                
                set {
                    if (EXIF_TAG_CLEAN_FAX_DATA_jfieldId == IntPtr.Zero) {
                        EXIF_TAG_CLEAN_FAX_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CLEAN_FAX_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    // The local handle is freed right after the write, so each set leaves the
                    // local references of this frame as they were before.
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_CLEAN_FAX_DATA_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// Binds EXIF_TAG_CLIP_PATH, the last property in this run of TagInfo fields.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_CLIP_PATH")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagClipPath {
                get {
                    if (EXIF_TAG_CLIP_PATH_jfieldId == IntPtr.Zero) {
                        EXIF_TAG_CLIP_PATH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CLIP_PATH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    // As in every getter here, the result is a managed view of the Java field's
                    // current value, built from a local reference it now owns.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CLIP_PATH_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                
                set {
                    if (EXIF_TAG_CLIP_PATH_jfieldId == IntPtr.Zero) {
                        EXIF_TAG_CLIP_PATH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CLIP_PATH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_CLIP_PATH_jfieldId, native_value);
                    // Releasing the handle ends the write, and the Java field keeps the object
                    // alive on its own.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
    }
}

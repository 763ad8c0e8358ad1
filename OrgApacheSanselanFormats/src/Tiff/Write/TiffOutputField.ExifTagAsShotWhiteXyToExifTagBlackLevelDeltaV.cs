/*
 * Exposes Java static fields holding TagInfo objects as managed static properties of
 * TiffOutputField.InterfaceConsts, reading and writing them through JNI. Each property resolves
 * its field ID on first use, from class_ref plus the Java field name and the TagInfo type
 * descriptor. It stores that ID in a jfieldId field of its own and reuses it afterwards. Getters
 * read the object reference and wrap it as a managed TagInfo, handing the local reference over to
 * the wrapper. Setters turn the managed value into a local JNI handle, store it into the Java
 * field, and then delete that handle. A property's getter and setter share one cached ID, so
 * whichever runs first performs the lookup.
 */
using System;
using Android.Runtime;
using Org.Apache.Sanselan.Formats.Tiff.Constants;

namespace Org.Apache.Sanselan.Formats.Tiff.Write
{
    public partial class TiffOutputField
    {
        public static partial class InterfaceConsts
        {
            /// <summary>
            /// The name in Register and the string passed to GetStaticFieldID below refer to the
            /// same Java field, so keep the two identical when editing. The descriptor must match
            /// the field's declared Java type, or the lookup fails.
            /// </summary>
            [Register("EXIF_TAG_AS_SHOT_WHITE_XY")]
            public static TagInfo ExifTagAsShotWhiteXy
            {
                // The getter works in three steps: make sure the field ID is known, read the raw
                // reference, then wrap it.
                get
                {
                    // IntPtr.Zero means the ID has not been looked up yet. For example, the first
                    // get calls GetStaticFieldID and then GetStaticObjectField. Every later get
                    // skips straight to GetStaticObjectField.
                    if (EXIF_TAG_AS_SHOT_WHITE_XY_jfieldId == IntPtr.Zero)
                        EXIF_TAG_AS_SHOT_WHITE_XY_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_AS_SHOT_WHITE_XY", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // __ret is a local JNI reference to the object the field holds right now.
                    // Under JNI, a null Java field yields a zero handle here.
                    IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_AS_SHOT_WHITE_XY_jfieldId);
                    // TransferLocalRef gives ownership of __ret to GetObject, which releases the
                    // local reference after wrapping it. That is why no DeleteLocalRef follows;
                    // adding one would release the same reference twice.
                    return GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }

                // The setter replaces the Java static field's object with the Java peer of the
                // assigned TagInfo.
                set
                {
                    // This check uses the same cache as the getter, so a set that runs before any
                    // get does the lookup itself.
                    if (EXIF_TAG_AS_SHOT_WHITE_XY_jfieldId == IntPtr.Zero)
                        EXIF_TAG_AS_SHOT_WHITE_XY_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_AS_SHOT_WHITE_XY", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // ToLocalJniHandle produces a local reference owned by this setter, which is
                    // why the setter must delete it.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                    {
                        // Under JNI, storing into a static object field makes the field keep its
                        // own reference to the object. The local handle is therefore no longer
                        // needed once this call returns.
                        JNIEnv.SetStaticField(class_ref, EXIF_TAG_AS_SHOT_WHITE_XY_jfieldId, native_value);
                        // Deleting the handle straight after the store frees its local-reference
                        // slot. Without this, each set would leave one local reference alive until
                        // the native frame returns. Many sets within a single native call could
                        // then fill the local reference table.
                        JNIEnv.DeleteLocalRef(native_value);
                    }
                }
            }




            /// <summary>
            /// Bound to EXIF_TAG_BACKGROUND_COLOR_INDICATOR. Its ID cache is separate from every
            /// other property's, so resolving one field never fills in another.
            /// </summary>
            [Register("EXIF_TAG_BACKGROUND_COLOR_INDICATOR")]
            public static TagInfo ExifTagBackgroundColorIndicator
            {
                get
                {
                    if (EXIF_TAG_BACKGROUND_COLOR_INDICATOR_jfieldId == IntPtr.Zero)
                        EXIF_TAG_BACKGROUND_COLOR_INDICATOR_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_BACKGROUND_COLOR_INDICATOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_BACKGROUND_COLOR_INDICATOR_jfieldId);
                    // The wrapper refers to whatever object the field held at this read. A later
                    // set changes the Java field, but wrappers already returned still point at the
                    // old object.
                    return GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }

                set
                {
                    if (EXIF_TAG_BACKGROUND_COLOR_INDICATOR_jfieldId == IntPtr.Zero)
                        EXIF_TAG_BACKGROUND_COLOR_INDICATOR_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_BACKGROUND_COLOR_INDICATOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                    {
                        JNIEnv.SetStaticField(class_ref, EXIF_TAG_BACKGROUND_COLOR_INDICATOR_jfieldId, native_value);
                        JNIEnv.DeleteLocalRef(native_value);
                    }
                }
            }




            /// <summary>
            /// Bound to EXIF_TAG_BACKGROUND_COLOR_VALUE with the same lazy lookup. An edit to one
            /// property's strings affects only that property.
            /// </summary>
            [Register("EXIF_TAG_BACKGROUND_COLOR_VALUE")]
            public static TagInfo ExifTagBackgroundColorValue
            {
                get
                {
                    // Under JNI, a field ID stays valid while its class is loaded, so one cached
                    // lookup in a static is enough.
                    if (EXIF_TAG_BACKGROUND_COLOR_VALUE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_BACKGROUND_COLOR_VALUE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_BACKGROUND_COLOR_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_BACKGROUND_COLOR_VALUE_jfieldId);
                    return GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }

                set
                {
                    if (EXIF_TAG_BACKGROUND_COLOR_VALUE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_BACKGROUND_COLOR_VALUE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_BACKGROUND_COLOR_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The handle made here lives only until the DeleteLocalRef two lines below.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                    {
                        JNIEnv.SetStaticField(class_ref, EXIF_TAG_BACKGROUND_COLOR_VALUE_jfieldId, native_value);
                        JNIEnv.DeleteLocalRef(native_value);
                    }
                }
            }




            /// <summary>
            /// Bound to EXIF_TAG_BAD_FAX_LINES. The accessor bodies differ from their neighbours
            /// only in the Java field name and the jfieldId field used.
            /// </summary>
            [Register("EXIF_TAG_BAD_FAX_LINES")]
            public static TagInfo ExifTagBadFaxLines
            {
                get
                {
                    if (EXIF_TAG_BAD_FAX_LINES_jfieldId == IntPtr.Zero)
                        EXIF_TAG_BAD_FAX_LINES_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_BAD_FAX_LINES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Reading twice makes two JNI calls and produces two wrappers. Callers that
                    // need the value repeatedly can keep the returned TagInfo.
                    IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_BAD_FAX_LINES_jfieldId);
                    return GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }

                set
                {
                    if (EXIF_TAG_BAD_FAX_LINES_jfieldId == IntPtr.Zero)
                        EXIF_TAG_BAD_FAX_LINES_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_BAD_FAX_LINES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The value is converted before the store so that SetStaticField receives a
                    // raw JNI handle rather than a managed object.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                    {
                        JNIEnv.SetStaticField(class_ref, EXIF_TAG_BAD_FAX_LINES_jfieldId, native_value);
                        JNIEnv.DeleteLocalRef(native_value);
                    }
                }
            }




            /// <summary>
            /// Bound to EXIF_TAG_BASELINE_EXPOSURE. The static type TagInfo matches the descriptor
            /// passed to the lookup.
            /// </summary>
            [Register("EXIF_TAG_BASELINE_EXPOSURE")]
            public static TagInfo ExifTagBaselineExposure
            {
                get
                {
                    if (EXIF_TAG_BASELINE_EXPOSURE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_BASELINE_EXPOSURE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_BASELINE_EXPOSURE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_BASELINE_EXPOSURE_jfieldId);
                    // The local reference is handed over rather than copied, so this getter leaves
                    // no JNI reference behind.
                    return GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }

                set
                {
                    if (EXIF_TAG_BASELINE_EXPOSURE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_BASELINE_EXPOSURE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_BASELINE_EXPOSURE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                    {
                        JNIEnv.SetStaticField(class_ref, EXIF_TAG_BASELINE_EXPOSURE_jfieldId, native_value);
                        // This delete releases only the setter's handle, not the object itself,
                        // because the Java field still refers to it.
                        JNIEnv.DeleteLocalRef(native_value);
                    }
                }
            }




            /// <summary>
            /// Bound to EXIF_TAG_BASELINE_NOISE, with the same get and set steps as the properties
            /// above.
            /// </summary>
            [Register("EXIF_TAG_BASELINE_NOISE")]
            public static TagInfo ExifTagBaselineNoise
            {
                get
                {
                    // The ID is fetched only when this property is first touched, so unused
                    // properties never trigger a lookup.
                    if (EXIF_TAG_BASELINE_NOISE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_BASELINE_NOISE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_BASELINE_NOISE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_BASELINE_NOISE_jfieldId);
                    return GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }

                set
                {
                    if (EXIF_TAG_BASELINE_NOISE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_BASELINE_NOISE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_BASELINE_NOISE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                    {
                        JNIEnv.SetStaticField(class_ref, EXIF_TAG_BASELINE_NOISE_jfieldId, native_value);
                        JNIEnv.DeleteLocalRef(native_value);
                    }
                }
            }




            /// <summary>
            /// Bound to EXIF_TAG_BASELINE_SHARPNESS. Its getter and setter read and write the same
            /// cached ID.
            /// </summary>
            [Register("EXIF_TAG_BASELINE_SHARPNESS")]
            public static TagInfo ExifTagBaselineSharpness
            {
                get
                {
                    if (EXIF_TAG_BASELINE_SHARPNESS_jfieldId == IntPtr.Zero)
                        EXIF_TAG_BASELINE_SHARPNESS_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_BASELINE_SHARPNESS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_BASELINE_SHARPNESS_jfieldId);
                    return GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }

                set
                {
                    // If a get has already run, this condition is false and the setter goes
                    // straight to the handle conversion.
                    if (EXIF_TAG_BASELINE_SHARPNESS_jfieldId == IntPtr.Zero)
                        EXIF_TAG_BASELINE_SHARPNESS_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_BASELINE_SHARPNESS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                    {
                        JNIEnv.SetStaticField(class_ref, EXIF_TAG_BASELINE_SHARPNESS_jfieldId, native_value);
                        JNIEnv.DeleteLocalRef(native_value);
                    }
                }
            }




            /// <summary>
            /// Bound to EXIF_TAG_BATTERY_LEVEL, with the same lazy lookup and ownership handling.
            /// </summary>
            [Register("EXIF_TAG_BATTERY_LEVEL")]
            public static TagInfo ExifTagBatteryLevel
            {
                get
                {
                    if (EXIF_TAG_BATTERY_LEVEL_jfieldId == IntPtr.Zero)
                        EXIF_TAG_BATTERY_LEVEL_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_BATTERY_LEVEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_BATTERY_LEVEL_jfieldId);
                    // The generic argument fixes the managed wrapper type returned for the raw
                    // handle.
                    return GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }

                set
                {
                    if (EXIF_TAG_BATTERY_LEVEL_jfieldId == IntPtr.Zero)
                        EXIF_TAG_BATTERY_LEVEL_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_BATTERY_LEVEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                    {
                        JNIEnv.SetStaticField(class_ref, EXIF_TAG_BATTERY_LEVEL_jfieldId, native_value);
                        JNIEnv.DeleteLocalRef(native_value);
                    }
                }
            }




            /// <summary>
            /// Bound to EXIF_TAG_BAYER_GREEN_SPLIT. A misspelt field name here would only surface
            /// when the property is first used.
            /// </summary>
            [Register("EXIF_TAG_BAYER_GREEN_SPLIT")]
            public static TagInfo ExifTagBayerGreenSplit
            {
                get
                {
                    if (EXIF_TAG_BAYER_GREEN_SPLIT_jfieldId == IntPtr.Zero)
                        EXIF_TAG_BAYER_GREEN_SPLIT_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_BAYER_GREEN_SPLIT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_BAYER_GREEN_SPLIT_jfieldId);
                    return GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }

                set
                {
                    if (EXIF_TAG_BAYER_GREEN_SPLIT_jfieldId == IntPtr.Zero)
                        EXIF_TAG_BAYER_GREEN_SPLIT_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_BAYER_GREEN_SPLIT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                    {
                        JNIEnv.SetStaticField(class_ref, EXIF_TAG_BAYER_GREEN_SPLIT_jfieldId, native_value);
                        // The store comes before the delete so that the Java field already holds
                        // its own reference when the local one goes away.
                        JNIEnv.DeleteLocalRef(native_value);
                    }
                }
            }




            /// <summary>
            /// Bound to EXIF_TAG_BEST_QUALITY_SCALE, with a cache, get and set like the
            /// neighbouring properties.
            /// </summary>
            [Register("EXIF_TAG_BEST_QUALITY_SCALE")]
            public static TagInfo ExifTagBestQualityScale
            {
                get
                {
                    if (EXIF_TAG_BEST_QUALITY_SCALE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_BEST_QUALITY_SCALE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_BEST_QUALITY_SCALE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_BEST_QUALITY_SCALE_jfieldId);
                    return GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }

                set
                {
                    if (EXIF_TAG_BEST_QUALITY_SCALE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_BEST_QUALITY_SCALE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_BEST_QUALITY_SCALE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                    {
                        JNIEnv.SetStaticField(class_ref, EXIF_TAG_BEST_QUALITY_SCALE_jfieldId, native_value);
                        JNIEnv.DeleteLocalRef(native_value);
                    }
                }
            }




            /// <summary>
            /// Bound to EXIF_TAG_BITS_PER_EXTENDED_RUN_LENGTH. The Register name, the lookup string
            /// and the cache field's prefix all use this same field name.
            /// </summary>
            [Register("EXIF_TAG_BITS_PER_EXTENDED_RUN_LENGTH")]
            public static TagInfo ExifTagBitsPerExtendedRunLength
            {
                get
                {
                    if (EXIF_TAG_BITS_PER_EXTENDED_RUN_LENGTH_jfieldId == IntPtr.Zero)
                        EXIF_TAG_BITS_PER_EXTENDED_RUN_LENGTH_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_BITS_PER_EXTENDED_RUN_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_BITS_PER_EXTENDED_RUN_LENGTH_jfieldId);
                    return GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }

                set
                {
                    if (EXIF_TAG_BITS_PER_EXTENDED_RUN_LENGTH_jfieldId == IntPtr.Zero)
                        EXIF_TAG_BITS_PER_EXTENDED_RUN_LENGTH_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_BITS_PER_EXTENDED_RUN_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // As in every setter here, the local handle is created, stored and deleted
                    // within this one call.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                    {
                        JNIEnv.SetStaticField(class_ref, EXIF_TAG_BITS_PER_EXTENDED_RUN_LENGTH_jfieldId, native_value);
                        JNIEnv.DeleteLocalRef(native_value);
                    }
                }
            }




            /// <summary>
            /// Bound to EXIF_TAG_BITS_PER_RUN_LENGTH, which is a different Java field from the
            /// extended variant just above.
            /// </summary>
            [Register("EXIF_TAG_BITS_PER_RUN_LENGTH")]
            public static TagInfo ExifTagBitsPerRunLength
            {
                get
                {
                    if (EXIF_TAG_BITS_PER_RUN_LENGTH_jfieldId == IntPtr.Zero)
                        EXIF_TAG_BITS_PER_RUN_LENGTH_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_BITS_PER_RUN_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_BITS_PER_RUN_LENGTH_jfieldId);
                    return GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }

                set
                {
                    if (EXIF_TAG_BITS_PER_RUN_LENGTH_jfieldId == IntPtr.Zero)
                        EXIF_TAG_BITS_PER_RUN_LENGTH_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_BITS_PER_RUN_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                    {
                        JNIEnv.SetStaticField(class_ref, EXIF_TAG_BITS_PER_RUN_LENGTH_jfieldId, native_value);
                        JNIEnv.DeleteLocalRef(native_value);
                    }
                }
            }




            /// <summary>
            /// Bound to EXIF_TAG_BITS_PER_SAMPLE, with a lazy ID lookup shared by its get and set.
            /// </summary>
            [Register("EXIF_TAG_BITS_PER_SAMPLE")]
            public static TagInfo ExifTagBitsPerSample
            {
                get
                {
                    if (EXIF_TAG_BITS_PER_SAMPLE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_BITS_PER_SAMPLE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_BITS_PER_SAMPLE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_BITS_PER_SAMPLE_jfieldId);
                    // The getter returns a fresh wrapper handed the local reference, as in the
                    // other getters.
                    return GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }

                set
                {
                    if (EXIF_TAG_BITS_PER_SAMPLE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_BITS_PER_SAMPLE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_BITS_PER_SAMPLE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                    {
                        JNIEnv.SetStaticField(class_ref, EXIF_TAG_BITS_PER_SAMPLE_jfieldId, native_value);
                        JNIEnv.DeleteLocalRef(native_value);
                    }
                }
            }




            /// <summary>
            /// Bound to EXIF_TAG_BLACK_LEVEL, kept distinct from the two DELTA fields that follow.
            /// </summary>
            [Register("EXIF_TAG_BLACK_LEVEL")]
            public static TagInfo ExifTagBlackLevel
            {
                get
                {
                    if (EXIF_TAG_BLACK_LEVEL_jfieldId == IntPtr.Zero)
                        EXIF_TAG_BLACK_LEVEL_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_BLACK_LEVEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_BLACK_LEVEL_jfieldId);
                    return GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }

                set
                {
                    if (EXIF_TAG_BLACK_LEVEL_jfieldId == IntPtr.Zero)
                        EXIF_TAG_BLACK_LEVEL_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_BLACK_LEVEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                    {
                        JNIEnv.SetStaticField(class_ref, EXIF_TAG_BLACK_LEVEL_jfieldId, native_value);
                        JNIEnv.DeleteLocalRef(native_value);
                    }
                }
            }




            /// <summary>
            /// Bound to EXIF_TAG_BLACK_LEVEL_DELTA_H. The H and V properties differ only in their
            /// field names and cache fields.
            /// </summary>
            [Register("EXIF_TAG_BLACK_LEVEL_DELTA_H")]
            public static TagInfo ExifTagBlackLevelDeltaH
            {
                get
                {
                    if (EXIF_TAG_BLACK_LEVEL_DELTA_H_jfieldId == IntPtr.Zero)
                        EXIF_TAG_BLACK_LEVEL_DELTA_H_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_BLACK_LEVEL_DELTA_H", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_BLACK_LEVEL_DELTA_H_jfieldId);
                    return GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }

                set
                {
                    if (EXIF_TAG_BLACK_LEVEL_DELTA_H_jfieldId == IntPtr.Zero)
                        EXIF_TAG_BLACK_LEVEL_DELTA_H_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_BLACK_LEVEL_DELTA_H", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                    {
                        JNIEnv.SetStaticField(class_ref, EXIF_TAG_BLACK_LEVEL_DELTA_H_jfieldId, native_value);
                        // Releasing the handle here keeps repeated assignments from accumulating
                        // local references.
                        JNIEnv.DeleteLocalRef(native_value);
                    }
                }
            }




            /// <summary>
            /// Bound to EXIF_TAG_BLACK_LEVEL_DELTA_V, the last property in this part of
            /// InterfaceConsts.
            /// </summary>
            [Register("EXIF_TAG_BLACK_LEVEL_DELTA_V")]
            public static TagInfo ExifTagBlackLevelDeltaV
            {
                get
                {
                    if (EXIF_TAG_BLACK_LEVEL_DELTA_V_jfieldId == IntPtr.Zero)
                        EXIF_TAG_BLACK_LEVEL_DELTA_V_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_BLACK_LEVEL_DELTA_V", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_BLACK_LEVEL_DELTA_V_jfieldId);
                    // Ownership of the local reference moves into the wrapper, just as in the
                    // getters above.
                    return GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }

                set
                {
                    if (EXIF_TAG_BLACK_LEVEL_DELTA_V_jfieldId == IntPtr.Zero)
                        EXIF_TAG_BLACK_LEVEL_DELTA_V_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_BLACK_LEVEL_DELTA_V", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                    {
                        JNIEnv.SetStaticField(class_ref, EXIF_TAG_BLACK_LEVEL_DELTA_V_jfieldId, native_value);
                        // This delete is the final step of every setter in this part, after which
                        // no local reference remains.
                        JNIEnv.DeleteLocalRef(native_value);
                    }
                }
            }

        }
    }
}

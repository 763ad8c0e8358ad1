/*
 * Adds more members to the same static nested InterfaceConsts class, each one forwarding a Java
 * static TagInfo field to a C# static property through JNI. Every accessor first makes sure its
 * cached field ID is set, resolving it through class_ref by name and type descriptor while the
 * cache is still IntPtr.Zero. It then either reads the Java field into a managed TagInfo or writes
 * a handle for a managed TagInfo into it. The properties share only class_ref and the TagInfo
 * descriptor and keep separate IDs, so they can be used independently and in any order. The Java
 * class is the only store for the values.
 */
using Android.Runtime;
using System;
using Org.Apache.Sanselan.Formats.Tiff.Constants;

namespace Org.Apache.Sanselan.Formats.Tiff {
    public partial class TiffDirectory : Org.Apache.Sanselan.Formats.Tiff.TiffElement {
        public static partial class InterfaceConsts {
            /// <summary>
            /// Register ties this property to the Java field EXIF_TAG_T4OPTIONS. The same text
            /// appears twice more as a lookup name, and all three must agree.
            /// </summary>
            [Register ("EXIF_TAG_T4OPTIONS")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagT4options {
                // The getter works in three steps: it ensures the ID, reads the field into the
                // local handle __ret, and then wraps that handle. The first step is skipped on
                // every call after a successful lookup.
                get {
                    if (EXIF_TAG_T4OPTIONS_jfieldId == System.IntPtr.Zero) {
                        // The name and type signature must match the Java static field exactly. A
                        // different spelling or type descriptor makes the lookup fail at run time,
                        // not at compile time.
                        EXIF_TAG_T4OPTIONS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_T4OPTIONS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    // GetStaticObjectField returns a new JNI local reference, or zero when the
                    // Java field holds null.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_T4OPTIONS_jfieldId);
                    // TransferLocalRef hands the local reference to the wrapper, which releases
                    // it, so the getter must not call DeleteLocalRef itself. A zero handle yields
                    // a null TagInfo.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                // Assigning null leaves ExifTagT4options, and any Java code that reads the field,
                // with no TagInfo until another value is assigned.
                set {
                    // The setter repeats the lazy lookup because it may run before any get has
                    // populated the cached ID.
                    if (EXIF_TAG_T4OPTIONS_jfieldId == System.IntPtr.Zero) {
                        // If this lookup throws, EXIF_TAG_T4OPTIONS_jfieldId stays IntPtr.Zero.
                        // The next get or set then tries the lookup again rather than relying on a
                        // cached result.
                        EXIF_TAG_T4OPTIONS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_T4OPTIONS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    // Creates a local reference for the value. A null value gives a zero handle,
                    // which stores Java null into the shared static field.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    // The local reference is deleted only after SetStaticField has copied it into
                    // the field. Deleting it earlier would pass a dangling handle. Skipping the
                    // delete would leak local references when the setter is called repeatedly in a
                    // loop on one thread.
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_T4OPTIONS_jfieldId, native_value); JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// This property repeats the T4OPTIONS pattern with its own cache field and name. The
            /// two share nothing beyond class_ref and the descriptor string.
            /// </summary>
            [Register ("EXIF_TAG_T6OPTIONS")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagT6options {
                // JNI initializes a class on the first GetStaticFieldID made against it. So the
                // first ID resolved by any property here may run the static initializer of the
                // class behind class_ref, and later lookups find it already initialized.
                get {
                    if (EXIF_TAG_T6OPTIONS_jfieldId == System.IntPtr.Zero) {
                        EXIF_TAG_T6OPTIONS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_T6OPTIONS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    // The returned local reference is owned by the wrapper created on the next
                    // line.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_T6OPTIONS_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                // Between creating and deleting native_value, the setter makes exactly one JNI
                // call, the store, so the handle is live for only that call.
                set {
                    if (EXIF_TAG_T6OPTIONS_jfieldId == System.IntPtr.Zero) {
                        EXIF_TAG_T6OPTIONS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_T6OPTIONS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    // The write changes the Java static itself, so every Java and .NET reader sees
                    // the new TagInfo; the local handle is released immediately after.
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_T6OPTIONS_jfieldId, native_value); JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// The name EXIF_TAG_TARGET_PRINTER becomes ExifTagTargetPrinter by splitting at
            /// underscores, capitalizing the first letter of each word and lower-casing the rest.
            /// </summary>
            [Register ("EXIF_TAG_TARGET_PRINTER")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTargetPrinter {
                // A field ID stays valid while its owning class is loaded, so the ID cached here
                // serves every later call on any thread.
                get {
                    if (EXIF_TAG_TARGET_PRINTER_jfieldId == System.IntPtr.Zero) {
                        EXIF_TAG_TARGET_PRINTER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TARGET_PRINTER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_TARGET_PRINTER_jfieldId);
                    // Each get asks the runtime for a wrapper around the current Java value, so a
                    // later set is reflected on the next read.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_TARGET_PRINTER_jfieldId == System.IntPtr.Zero) {
                        EXIF_TAG_TARGET_PRINTER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TARGET_PRINTER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    // Sets first, then frees the temporary local reference; the order matters.
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_TARGET_PRINTER_jfieldId, native_value); JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// These accessors act on static fields only, and no TiffDirectory instance is created
            /// or needed. TiffDirectory.InterfaceConsts.ExifTagThresholding can therefore be read
            /// before any directory exists.
            /// </summary>
            [Register ("EXIF_TAG_THRESHOLDING")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagThresholding {
                get {
                    if (EXIF_TAG_THRESHOLDING_jfieldId == System.IntPtr.Zero) {
                        EXIF_TAG_THRESHOLDING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_THRESHOLDING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_THRESHOLDING_jfieldId);
                    // A null Java field comes back as null here rather than as an exception.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                // The Java field keeps its own reference after the store, so the caller may
                // discard value after setting it. A later get returns a wrapper for that same Java
                // object.
                set {
                    if (EXIF_TAG_THRESHOLDING_jfieldId == System.IntPtr.Zero) {
                        EXIF_TAG_THRESHOLDING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_THRESHOLDING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    // The property type restricts value to a TagInfo or null, which matches the
                    // class named in the descriptor used for the lookup.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_THRESHOLDING_jfieldId, native_value); JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// The two TIFF_EPSTANDARD properties resolve different Java fields. The trailing digit
            /// is part of the Java name, and the naming rule turns ID_1 into Id1 by dropping the
            /// separating underscore.
            /// </summary>
            [Register ("EXIF_TAG_TIFF_EPSTANDARD_ID_1")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTiffEpstandardId1 {
                // A get racing with a set on another thread returns either the old or the new
                // object, never a mix. The Java field holds a single reference, and Java reference
                // writes are atomic.
                get {
                    if (EXIF_TAG_TIFF_EPSTANDARD_ID_1_jfieldId == System.IntPtr.Zero) {
                        EXIF_TAG_TIFF_EPSTANDARD_ID_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TIFF_EPSTANDARD_ID_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_TIFF_EPSTANDARD_ID_1_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_TIFF_EPSTANDARD_ID_1_jfieldId == System.IntPtr.Zero) {
                        EXIF_TAG_TIFF_EPSTANDARD_ID_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TIFF_EPSTANDARD_ID_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_TIFF_EPSTANDARD_ID_1_jfieldId, native_value); JNIEnv.DeleteLocalRef (native_value);
                }
            }

            [Register ("EXIF_TAG_TIFF_EPSTANDARD_ID_2")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTiffEpstandardId2 {
                // After the first call, a get is a field read plus a wrapper lookup. Keeping the
                // result in a local avoids repeating both steps inside a loop.
                get {
                    if (EXIF_TAG_TIFF_EPSTANDARD_ID_2_jfieldId == System.IntPtr.Zero) {
                        EXIF_TAG_TIFF_EPSTANDARD_ID_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TIFF_EPSTANDARD_ID_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_TIFF_EPSTANDARD_ID_2_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                // Whichever of get or set runs first fills the cache for both, so a set followed
                // by a get on this property performs only one lookup.
                set {
                    if (EXIF_TAG_TIFF_EPSTANDARD_ID_2_jfieldId == System.IntPtr.Zero) {
                        EXIF_TAG_TIFF_EPSTANDARD_ID_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TIFF_EPSTANDARD_ID_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_TIFF_EPSTANDARD_ID_2_jfieldId, native_value); JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// The five TILE properties differ only in their field names, and each keeps a separate
            /// cache, so reading ExifTagTileWidth does not resolve ExifTagTileLength.
            /// </summary>
            [Register ("EXIF_TAG_TILE_BYTE_COUNTS")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTileByteCounts {
                // JNI returns a null field ID only when a lookup fails. A resolved ID therefore
                // never looks like the IntPtr.Zero that marks the unresolved state.
                get {
                    if (EXIF_TAG_TILE_BYTE_COUNTS_jfieldId == System.IntPtr.Zero) {
                        EXIF_TAG_TILE_BYTE_COUNTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TILE_BYTE_COUNTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    // From this point __ret is owned by the GetObject call on the next line.
                    // Handing it to a second owner as well would release one reference twice.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_TILE_BYTE_COUNTS_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_TILE_BYTE_COUNTS_jfieldId == System.IntPtr.Zero) {
                        EXIF_TAG_TILE_BYTE_COUNTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TILE_BYTE_COUNTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_TILE_BYTE_COUNTS_jfieldId, native_value); JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// The descriptor is an L, then the slash-separated TagInfo class name, then a
            /// semicolon. It is repeated in the getter and setter of every property in both groups,
            /// so a package change for TagInfo has to update all of them.
            /// </summary>
            [Register ("EXIF_TAG_TILE_DEPTH")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTileDepth {
                get {
                    if (EXIF_TAG_TILE_DEPTH_jfieldId == System.IntPtr.Zero) {
                        EXIF_TAG_TILE_DEPTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TILE_DEPTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_TILE_DEPTH_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_TILE_DEPTH_jfieldId == System.IntPtr.Zero) {
                        EXIF_TAG_TILE_DEPTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TILE_DEPTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_TILE_DEPTH_jfieldId, native_value); JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// Making a new property by copying this one means changing, together, one Register
            /// string, two lookup names and six uses of the cache field. Any one left over would
            /// read or write the wrong Java field.
            /// </summary>
            [Register ("EXIF_TAG_TILE_LENGTH")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTileLength {
                get {
                    if (EXIF_TAG_TILE_LENGTH_jfieldId == System.IntPtr.Zero) {
                        EXIF_TAG_TILE_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TILE_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_TILE_LENGTH_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_TILE_LENGTH_jfieldId == System.IntPtr.Zero) {
                        EXIF_TAG_TILE_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TILE_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_TILE_LENGTH_jfieldId, native_value); JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// The ID comes from GetStaticFieldID, so it is used only with the static accessors
            /// GetStaticObjectField and SetStaticField. JNI keeps static and instance field IDs
            /// apart.
            /// </summary>
            [Register ("EXIF_TAG_TILE_OFFSETS")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTileOffsets {
                get {
                    if (EXIF_TAG_TILE_OFFSETS_jfieldId == System.IntPtr.Zero) {
                        EXIF_TAG_TILE_OFFSETS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TILE_OFFSETS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_TILE_OFFSETS_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_TILE_OFFSETS_jfieldId == System.IntPtr.Zero) {
                        EXIF_TAG_TILE_OFFSETS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TILE_OFFSETS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_TILE_OFFSETS_jfieldId, native_value); JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// The properties follow the alphabetical order of their Java field names: TILE_OFFSETS
            /// comes before TILE_WIDTH, and TIME_ZONE_OFFSET comes after both.
            /// </summary>
            [Register ("EXIF_TAG_TILE_WIDTH")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTileWidth {
                get {
                    if (EXIF_TAG_TILE_WIDTH_jfieldId == System.IntPtr.Zero) {
                        EXIF_TAG_TILE_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TILE_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_TILE_WIDTH_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_TILE_WIDTH_jfieldId == System.IntPtr.Zero) {
                        EXIF_TAG_TILE_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TILE_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_TILE_WIDTH_jfieldId, native_value); JNIEnv.DeleteLocalRef (native_value);
                }
            }

            [Register ("EXIF_TAG_TIME_ZONE_OFFSET")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTimeZoneOffset {
                get {
                    if (EXIF_TAG_TIME_ZONE_OFFSET_jfieldId == System.IntPtr.Zero) {
                        EXIF_TAG_TIME_ZONE_OFFSET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TIME_ZONE_OFFSET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_TIME_ZONE_OFFSET_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_TIME_ZONE_OFFSET_jfieldId == System.IntPtr.Zero) {
                        EXIF_TAG_TIME_ZONE_OFFSET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TIME_ZONE_OFFSET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_TIME_ZONE_OFFSET_jfieldId, native_value); JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// TRANSFER_FUNCTION and TRANSFER_RANGE share a prefix but map to separate Java fields,
            /// so setting one leaves the other unchanged.
            /// </summary>
            [Register ("EXIF_TAG_TRANSFER_FUNCTION")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTransferFunction {
                get {
                    if (EXIF_TAG_TRANSFER_FUNCTION_jfieldId == System.IntPtr.Zero) {
                        EXIF_TAG_TRANSFER_FUNCTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TRANSFER_FUNCTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_TRANSFER_FUNCTION_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_TRANSFER_FUNCTION_jfieldId == System.IntPtr.Zero) {
                        EXIF_TAG_TRANSFER_FUNCTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TRANSFER_FUNCTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_TRANSFER_FUNCTION_jfieldId, native_value); JNIEnv.DeleteLocalRef (native_value);
                }
            }

            [Register ("EXIF_TAG_TRANSFER_RANGE")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTransferRange {
                get {
                    if (EXIF_TAG_TRANSFER_RANGE_jfieldId == System.IntPtr.Zero) {
                        EXIF_TAG_TRANSFER_RANGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TRANSFER_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_TRANSFER_RANGE_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_TRANSFER_RANGE_jfieldId == System.IntPtr.Zero) {
                        EXIF_TAG_TRANSFER_RANGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TRANSFER_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_TRANSFER_RANGE_jfieldId, native_value); JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// The property name keeps the Java spelling as ExifTagTransfomation. The Register
            /// string, both lookup names and the cache field name all use that same spelling.
            /// </summary>
            [Register ("EXIF_TAG_TRANSFOMATION")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTransfomation {
                get {
                    if (EXIF_TAG_TRANSFOMATION_jfieldId == System.IntPtr.Zero) {
                        // The lookup uses the name exactly as written; altering the spelling here
                        // alone would break resolution.
                        EXIF_TAG_TRANSFOMATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TRANSFOMATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_TRANSFOMATION_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_TRANSFOMATION_jfieldId == System.IntPtr.Zero) {
                        EXIF_TAG_TRANSFOMATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TRANSFOMATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_TRANSFOMATION_jfieldId, native_value); JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// The getter returns a wrapper bound to the object the field held when it was read. A
            /// later set does not change a TagInfo that was already returned.
            /// </summary>
            [Register ("EXIF_TAG_TRANSPARENCY_INDICATOR")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTransparencyIndicator {
                get {
                    if (EXIF_TAG_TRANSPARENCY_INDICATOR_jfieldId == System.IntPtr.Zero) {
                        EXIF_TAG_TRANSPARENCY_INDICATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TRANSPARENCY_INDICATOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_TRANSPARENCY_INDICATOR_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_TRANSPARENCY_INDICATOR_jfieldId == System.IntPtr.Zero) {
                        EXIF_TAG_TRANSPARENCY_INDICATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TRANSPARENCY_INDICATOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_TRANSPARENCY_INDICATOR_jfieldId, native_value); JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// Like the others, this property has no managed fallback value. An exception raised by
            /// a failed lookup reaches the caller of get or set directly, because nothing here
            /// catches it.
            /// </summary>
            [Register ("EXIF_TAG_UNCOMPRESSED")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagUncompressed {
                get {
                    if (EXIF_TAG_UNCOMPRESSED_jfieldId == System.IntPtr.Zero) {
                        EXIF_TAG_UNCOMPRESSED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_UNCOMPRESSED", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_UNCOMPRESSED_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                // After the first lookup, the setter is three JNI calls: handle creation, store
                // and delete. None of them creates a managed wrapper.
                set {
                    if (EXIF_TAG_UNCOMPRESSED_jfieldId == System.IntPtr.Zero) {
                        EXIF_TAG_UNCOMPRESSED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_UNCOMPRESSED", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    }
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    // As in every setter here, the temporary handle is deleted only after the
                    // store has completed.
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_UNCOMPRESSED_jfieldId, native_value); JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
    }
}

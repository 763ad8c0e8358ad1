/*
 * Exposes a run of static TagInfo fields of the Java FieldType class to managed code as static
 * properties, each read and written through JNI calls against class_ref. Every getter and setter
 * first makes sure the property's own cached field ID is filled, looking it up by Java name and
 * type signature only while that cache still holds IntPtr.Zero, so the lookup runs once per field
 * rather than once per access. Getters read the Java field as a local reference and hand its
 * ownership to the managed wrapper. Setters turn the managed value into a temporary local
 * reference, store it in the Java field and release it. The properties share only class_ref, and
 * each field ID cache belongs to exactly one property.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Fieldtypes {
    public abstract partial class FieldType : global::Org.Apache.Sanselan.Common.BinaryFileFunctions {
        public static partial class InterfaceConsts {
        
            // The following are fields from: Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType
        
            [global::Android.Runtime.Register ("EXIF_TAG_TILE_BYTE_COUNTS")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTileByteCounts {
                // Reads the Java static field EXIF_TAG_TILE_BYTE_COUNTS on every call instead of
                // keeping a managed copy, so a value stored from either the managed or the Java
                // side is seen by the next read.
                get {
                    // IntPtr.Zero marks a field ID not yet resolved. The first access runs the
                    // lookup below and stores the ID, and later calls skip it, whether they come
                    // from this getter or the setter, because both share this cache field. The
                    // name and the JNI signature, where L...; names an object type by its
                    // slash-separated class path, must match the Java declaration exactly or the
                    // lookup fails.
                    if (EXIF_TAG_TILE_BYTE_COUNTS_jfieldId == IntPtr.Zero)
                        EXIF_TAG_TILE_BYTE_COUNTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TILE_BYTE_COUNTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The result is a JNI local reference, valid only until the current native
                    // frame ends, so it must be wrapped or released before the getter returns.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_TILE_BYTE_COUNTS_jfieldId);
                    // TransferLocalRef hands the local reference to the wrapper layer, which then
                    // takes over releasing it, so the getter does not delete __ret itself.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                // Overwrites the Java static field itself, so every later read, through this
                // property or from Java code, sees the new TagInfo.
                set {
                    // Uses the same lazy resolution as the getter, so whichever accessor runs
                    // first fills the shared field ID.
                    if (EXIF_TAG_TILE_BYTE_COUNTS_jfieldId == IntPtr.Zero)
                        EXIF_TAG_TILE_BYTE_COUNTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TILE_BYTE_COUNTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The local handle exists only to pass the object across JNI. SetStaticField
                    // makes the Java field hold its own reference to the object, independent of
                    // this handle.
                    IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, EXIF_TAG_TILE_BYTE_COUNTS_jfieldId, __ptr);
                    // The delete comes after the store so the handle is still valid for
                    // SetStaticField. Without it, each assignment would leave one local reference
                    // behind, and many sets within one native frame could fill the local reference
                    // table.
                    JNIEnv.DeleteLocalRef (__ptr);
                }
            }
        
            /// <summary>
            /// Follows the same get and set pattern as ExifTagTileByteCounts, bound to the Java
            /// field EXIF_TAG_TILE_DEPTH through its own field ID cache.
            /// </summary>
            [global::Android.Runtime.Register ("EXIF_TAG_TILE_DEPTH")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTileDepth {
                get {
                    // For example, the first read finds EXIF_TAG_TILE_DEPTH_jfieldId equal to
                    // IntPtr.Zero and performs the lookup. A second read finds a non-zero ID and
                    // goes straight to the field read.
                    if (EXIF_TAG_TILE_DEPTH_jfieldId == IntPtr.Zero)
                        EXIF_TAG_TILE_DEPTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TILE_DEPTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_TILE_DEPTH_jfieldId);
                    // Ownership of the local reference passes to the wrapper here, exactly as in
                    // the other getters.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_TILE_DEPTH_jfieldId == IntPtr.Zero)
                        EXIF_TAG_TILE_DEPTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TILE_DEPTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // ToLocalJniHandle and DeleteLocalRef form a pair, and the handle lives only
                    // across the SetStaticField call on this line.
                    IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, EXIF_TAG_TILE_DEPTH_jfieldId, __ptr);
                    JNIEnv.DeleteLocalRef (__ptr);
                }
            }
        
            /// <summary>
            /// The Register string names the Java member this property stands for. It and the
            /// string passed to GetStaticFieldID below must both read EXIF_TAG_TILE_LENGTH.
            /// </summary>
            [global::Android.Runtime.Register ("EXIF_TAG_TILE_LENGTH")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTileLength {
                get {
                    if (EXIF_TAG_TILE_LENGTH_jfieldId == IntPtr.Zero)
                        EXIF_TAG_TILE_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TILE_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Each read makes one JNI field access and yields a fresh local reference,
                    // which the next line hands over.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_TILE_LENGTH_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_TILE_LENGTH_jfieldId == IntPtr.Zero)
                        EXIF_TAG_TILE_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TILE_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The setter resolves the field ID before converting the value, so the
                    // conversion only happens once the target field has been found.
                    IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, EXIF_TAG_TILE_LENGTH_jfieldId, __ptr);
                    JNIEnv.DeleteLocalRef (__ptr);
                }
            }
        
            /// <summary>
            /// ExifTagTileOffsets follows the shared pattern against EXIF_TAG_TILE_OFFSETS and
            /// keeps its own cached field ID.
            /// </summary>
            [global::Android.Runtime.Register ("EXIF_TAG_TILE_OFFSETS")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTileOffsets {
                get {
                    // The cache check takes no lock. A field ID stays fixed while its class is
                    // loaded, so concurrent first callers store the same value.
                    if (EXIF_TAG_TILE_OFFSETS_jfieldId == IntPtr.Zero)
                        EXIF_TAG_TILE_OFFSETS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TILE_OFFSETS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_TILE_OFFSETS_jfieldId);
                    // The generic argument sets the managed wrapper type to TagInfo, matching the
                    // object type in the JNI signature used for the lookup.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_TILE_OFFSETS_jfieldId == IntPtr.Zero)
                        EXIF_TAG_TILE_OFFSETS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TILE_OFFSETS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, EXIF_TAG_TILE_OFFSETS_jfieldId, __ptr);
                    // Releasing the temporary handle here keeps repeated assignments from
                    // accumulating local references.
                    JNIEnv.DeleteLocalRef (__ptr);
                }
            }
        
            /// <summary>
            /// ExifTagTileWidth maps to EXIF_TAG_TILE_WIDTH in the same way, with a separate cache
            /// so its lookup never depends on the other properties.
            /// </summary>
            [global::Android.Runtime.Register ("EXIF_TAG_TILE_WIDTH")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTileWidth {
                get {
                    if (EXIF_TAG_TILE_WIDTH_jfieldId == IntPtr.Zero)
                        EXIF_TAG_TILE_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TILE_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // class_ref identifies the Java class that owns every field in this file, so
                    // all of these reads go to the same class.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_TILE_WIDTH_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_TILE_WIDTH_jfieldId == IntPtr.Zero)
                        EXIF_TAG_TILE_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TILE_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Reassigning this property replaces the shared Java static, and the change is
                    // visible to all code that reads EXIF_TAG_TILE_WIDTH.
                    IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, EXIF_TAG_TILE_WIDTH_jfieldId, __ptr);
                    JNIEnv.DeleteLocalRef (__ptr);
                }
            }
        
            /// <summary>
            /// ExifTagTimeZoneOffset maps to EXIF_TAG_TIME_ZONE_OFFSET. Like every property here it
            /// is typed TagInfo, so the getter returns a TagInfo object, not a numeric offset.
            /// </summary>
            [global::Android.Runtime.Register ("EXIF_TAG_TIME_ZONE_OFFSET")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTimeZoneOffset {
                get {
                    if (EXIF_TAG_TIME_ZONE_OFFSET_jfieldId == IntPtr.Zero)
                        EXIF_TAG_TIME_ZONE_OFFSET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TIME_ZONE_OFFSET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Reads through the cached ID resolved on the line above or during an earlier
                    // call.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_TIME_ZONE_OFFSET_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_TIME_ZONE_OFFSET_jfieldId == IntPtr.Zero)
                        EXIF_TAG_TIME_ZONE_OFFSET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TIME_ZONE_OFFSET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The same convert, store and release sequence as the other setters, applied
                    // to EXIF_TAG_TIME_ZONE_OFFSET.
                    IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, EXIF_TAG_TIME_ZONE_OFFSET_jfieldId, __ptr);
                    JNIEnv.DeleteLocalRef (__ptr);
                }
            }
        
            /// <summary>
            /// ExifTagTransferFunction binds EXIF_TAG_TRANSFER_FUNCTION and keeps its own cached
            /// field ID.
            /// </summary>
            [global::Android.Runtime.Register ("EXIF_TAG_TRANSFER_FUNCTION")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTransferFunction {
                get {
                    // Resolves the field ID at most once in the normal case. After that, the
                    // getter's only JNI work is the field read.
                    if (EXIF_TAG_TRANSFER_FUNCTION_jfieldId == IntPtr.Zero)
                        EXIF_TAG_TRANSFER_FUNCTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TRANSFER_FUNCTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_TRANSFER_FUNCTION_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_TRANSFER_FUNCTION_jfieldId == IntPtr.Zero)
                        EXIF_TAG_TRANSFER_FUNCTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TRANSFER_FUNCTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The value passes as a local handle that is deleted on the next line once the
                    // Java field holds it.
                    IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, EXIF_TAG_TRANSFER_FUNCTION_jfieldId, __ptr);
                    JNIEnv.DeleteLocalRef (__ptr);
                }
            }
        
            /// <summary>
            /// ExifTagTransferRange binds EXIF_TAG_TRANSFER_RANGE using the same lazy lookup and
            /// ownership handling.
            /// </summary>
            [global::Android.Runtime.Register ("EXIF_TAG_TRANSFER_RANGE")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTransferRange {
                get {
                    if (EXIF_TAG_TRANSFER_RANGE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_TRANSFER_RANGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TRANSFER_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_TRANSFER_RANGE_jfieldId);
                    // Returns the TagInfo wrapper built from the local reference. The wrapper now
                    // owns that reference.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_TRANSFER_RANGE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_TRANSFER_RANGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TRANSFER_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, EXIF_TAG_TRANSFER_RANGE_jfieldId, __ptr);
                    JNIEnv.DeleteLocalRef (__ptr);
                }
            }
        
            /// <summary>
            /// ExifTagTransfomation binds EXIF_TAG_TRANSFOMATION. The managed name, the attribute
            /// string and the lookup string all use this spelling, and the lookup string must match
            /// the Java field name exactly.
            /// </summary>
            [global::Android.Runtime.Register ("EXIF_TAG_TRANSFOMATION")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTransfomation {
                get {
                    // A renamed managed property would still work only if this lookup string keeps
                    // the Java field's exact name.
                    if (EXIF_TAG_TRANSFOMATION_jfieldId == IntPtr.Zero)
                        EXIF_TAG_TRANSFOMATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TRANSFOMATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_TRANSFOMATION_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_TRANSFOMATION_jfieldId == IntPtr.Zero)
                        EXIF_TAG_TRANSFOMATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TRANSFOMATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, EXIF_TAG_TRANSFOMATION_jfieldId, __ptr);
                    // The delete follows the store for the same reason as in every setter: the
                    // handle must stay valid until SetStaticField has used it.
                    JNIEnv.DeleteLocalRef (__ptr);
                }
            }
        
            /// <summary>
            /// ExifTagTransparencyIndicator binds EXIF_TAG_TRANSPARENCY_INDICATOR with the shared
            /// get and set pattern.
            /// </summary>
            [global::Android.Runtime.Register ("EXIF_TAG_TRANSPARENCY_INDICATOR")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTransparencyIndicator {
                get {
                    if (EXIF_TAG_TRANSPARENCY_INDICATOR_jfieldId == IntPtr.Zero)
                        EXIF_TAG_TRANSPARENCY_INDICATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TRANSPARENCY_INDICATOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Reads the current value of the Java static, including any value stored
                    // earlier through the setter below.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_TRANSPARENCY_INDICATOR_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_TRANSPARENCY_INDICATOR_jfieldId == IntPtr.Zero)
                        EXIF_TAG_TRANSPARENCY_INDICATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TRANSPARENCY_INDICATOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, EXIF_TAG_TRANSPARENCY_INDICATOR_jfieldId, __ptr);
                    JNIEnv.DeleteLocalRef (__ptr);
                }
            }
        
            /// <summary>
            /// ExifTagUncompressed binds EXIF_TAG_UNCOMPRESSED and keeps a separate field ID cache.
            /// </summary>
            [global::Android.Runtime.Register ("EXIF_TAG_UNCOMPRESSED")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagUncompressed {
                get {
                    if (EXIF_TAG_UNCOMPRESSED_jfieldId == IntPtr.Zero)
                        EXIF_TAG_UNCOMPRESSED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_UNCOMPRESSED", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_UNCOMPRESSED_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_UNCOMPRESSED_jfieldId == IntPtr.Zero)
                        EXIF_TAG_UNCOMPRESSED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_UNCOMPRESSED", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Converting, storing and then deleting keeps the setter from leaving local
                    // references behind between calls.
                    IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, EXIF_TAG_UNCOMPRESSED_jfieldId, __ptr);
                    JNIEnv.DeleteLocalRef (__ptr);
                }
            }
        
            /// <summary>
            /// ExifTagUniqueCameraModel binds EXIF_TAG_UNIQUE_CAMERA_MODEL, resolved lazily like
            /// the rest.
            /// </summary>
            [global::Android.Runtime.Register ("EXIF_TAG_UNIQUE_CAMERA_MODEL")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagUniqueCameraModel {
                get {
                    if (EXIF_TAG_UNIQUE_CAMERA_MODEL_jfieldId == IntPtr.Zero)
                        EXIF_TAG_UNIQUE_CAMERA_MODEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_UNIQUE_CAMERA_MODEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_UNIQUE_CAMERA_MODEL_jfieldId);
                    // Ownership of __ret passes to the wrapper, so the getter does not release it
                    // here.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_UNIQUE_CAMERA_MODEL_jfieldId == IntPtr.Zero)
                        EXIF_TAG_UNIQUE_CAMERA_MODEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_UNIQUE_CAMERA_MODEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, EXIF_TAG_UNIQUE_CAMERA_MODEL_jfieldId, __ptr);
                    JNIEnv.DeleteLocalRef (__ptr);
                }
            }
        
            /// <summary>
            /// ExifTagUserComment binds EXIF_TAG_USER_COMMENT. Its value is a TagInfo object, the
            /// same type as every other property in this class.
            /// </summary>
            [global::Android.Runtime.Register ("EXIF_TAG_USER_COMMENT")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagUserComment {
                get {
                    if (EXIF_TAG_USER_COMMENT_jfieldId == IntPtr.Zero)
                        EXIF_TAG_USER_COMMENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_USER_COMMENT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_USER_COMMENT_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_USER_COMMENT_jfieldId == IntPtr.Zero)
                        EXIF_TAG_USER_COMMENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_USER_COMMENT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Stores the new TagInfo into EXIF_TAG_USER_COMMENT through the shared cached
                    // ID.
                    IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, EXIF_TAG_USER_COMMENT_jfieldId, __ptr);
                    JNIEnv.DeleteLocalRef (__ptr);
                }
            }
        
            /// <summary>
            /// ExifTagVersionYear binds EXIF_TAG_VERSION_YEAR and is also typed TagInfo rather than
            /// a numeric year.
            /// </summary>
            [global::Android.Runtime.Register ("EXIF_TAG_VERSION_YEAR")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagVersionYear {
                get {
                    // The first access from either accessor fills EXIF_TAG_VERSION_YEAR_jfieldId,
                    // and later accesses reuse it.
                    if (EXIF_TAG_VERSION_YEAR_jfieldId == IntPtr.Zero)
                        EXIF_TAG_VERSION_YEAR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_VERSION_YEAR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_VERSION_YEAR_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_VERSION_YEAR_jfieldId == IntPtr.Zero)
                        EXIF_TAG_VERSION_YEAR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_VERSION_YEAR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, EXIF_TAG_VERSION_YEAR_jfieldId, __ptr);
                    JNIEnv.DeleteLocalRef (__ptr);
                }
            }
        
            /// <summary>
            /// ExifTagWangAnnotation binds EXIF_TAG_WANG_ANNOTATION, with the same lookup, read and
            /// release steps.
            /// </summary>
            [global::Android.Runtime.Register ("EXIF_TAG_WANG_ANNOTATION")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagWangAnnotation {
                get {
                    if (EXIF_TAG_WANG_ANNOTATION_jfieldId == IntPtr.Zero)
                        EXIF_TAG_WANG_ANNOTATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_WANG_ANNOTATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_WANG_ANNOTATION_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_WANG_ANNOTATION_jfieldId == IntPtr.Zero)
                        EXIF_TAG_WANG_ANNOTATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_WANG_ANNOTATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Writes through the cached field ID, and the next line releases the temporary
                    // handle.
                    IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, EXIF_TAG_WANG_ANNOTATION_jfieldId, __ptr);
                    JNIEnv.DeleteLocalRef (__ptr);
                }
            }
        
            /// <summary>
            /// ExifTagWhiteBalance1 binds EXIF_TAG_WHITE_BALANCE_1. Its cache is separate from the
            /// one for EXIF_TAG_WHITE_BALANCE_2, so resolving one leaves the other unresolved.
            /// </summary>
            [global::Android.Runtime.Register ("EXIF_TAG_WHITE_BALANCE_1")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagWhiteBalance1 {
                get {
                    if (EXIF_TAG_WHITE_BALANCE_1_jfieldId == IntPtr.Zero)
                        EXIF_TAG_WHITE_BALANCE_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_WHITE_BALANCE_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_WHITE_BALANCE_1_jfieldId);
                    // Wraps the local reference as TagInfo and transfers its release to the
                    // wrapper.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_WHITE_BALANCE_1_jfieldId == IntPtr.Zero)
                        EXIF_TAG_WHITE_BALANCE_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_WHITE_BALANCE_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, EXIF_TAG_WHITE_BALANCE_1_jfieldId, __ptr);
                    JNIEnv.DeleteLocalRef (__ptr);
                }
            }
        
            /// <summary>
            /// ExifTagWhiteBalance2 binds EXIF_TAG_WHITE_BALANCE_2 and closes the run of properties
            /// with the same get and set pattern.
            /// </summary>
            [global::Android.Runtime.Register ("EXIF_TAG_WHITE_BALANCE_2")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagWhiteBalance2 {
                get {
                    if (EXIF_TAG_WHITE_BALANCE_2_jfieldId == IntPtr.Zero)
                        EXIF_TAG_WHITE_BALANCE_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_WHITE_BALANCE_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Reads the Java static through the field ID resolved on first use.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_WHITE_BALANCE_2_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_WHITE_BALANCE_2_jfieldId == IntPtr.Zero)
                        EXIF_TAG_WHITE_BALANCE_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_WHITE_BALANCE_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Converts the value to a local handle and stores it, so the Java field keeps
                    // its own reference after the next line deletes the handle.
                    IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, EXIF_TAG_WHITE_BALANCE_2_jfieldId, __ptr);
                    // Releases the handle last, after the Java field holds the value.
                    JNIEnv.DeleteLocalRef (__ptr);
                }
            }
        }
    }
}

/*
 * Exposes the Java static fields `ALL_TAGS`, `ALL_EXIF_TAGS` and a run of `EXIF_TAG_*` constants
 * to C# as static properties of the nested `InterfaceConsts` class. Every property works the same
 * way. On first use, the getter or setter looks up the JNI field ID through `class_ref` and caches
 * it in its own `*_jfieldId` field. Getters then read the Java static field and wrap the returned
 * local reference. Setters turn the managed value into a local reference, store it in the Java
 * field and release that reference.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff {
    public partial class TiffReader {
        public static partial class InterfaceConsts {
    
            /// <summary>
            /// The `Register` name links this property to the Java field `ALL_TAGS`. The signature
            /// string beginning with `[` means the field is a Java array of `TagInfo`, not a single
            /// object.
            /// </summary>
            [Register ("ALL_TAGS")]
            public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> AllTags {
                // Each read goes back to the Java field, so it sees any change made by Java code
                // or by the setter below.
                get {
                    // `IntPtr.Zero` means "not yet looked up". The first access from either the
                    // getter or the setter fills the shared cache, and later accesses skip the JNI
                    // lookup.
                    if (ALL_TAGS_jfieldId == IntPtr.Zero)
                        ALL_TAGS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ALL_TAGS", "[Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // `TransferLocalRef` gives the wrapper ownership of the local reference that
                    // `GetStaticObjectField` returned. That is why this getter makes no
                    // `DeleteLocalRef` call of its own.
                    return JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, ALL_TAGS_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                // Assigning here replaces the Java static field itself, not just a managed copy.
                // Java code that reads `ALL_TAGS` afterwards sees the new array.
                set {
                    if (ALL_TAGS_jfieldId == IntPtr.Zero)
                        ALL_TAGS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ALL_TAGS", "[Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // `JavaArray<TagInfo>.ToLocalJniHandle` converts the managed list into a Java
                    // `TagInfo[]` array and returns a local reference to it.
                    IntPtr native_value = JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>.ToLocalJniHandle (value);
                    // Once stored, the Java static field keeps its own reference to the array.
                    // This is what lets the local reference be dropped on the next line without
                    // losing the value.
                    JNIEnv.SetStaticField (class_ref, ALL_TAGS_jfieldId, native_value);
                    // Local references stay alive until the surrounding native frame returns.
                    // Deleting it at once stops repeated assignments, for example in a loop, from
                    // filling the local reference table.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
    
            /// <summary>
            /// Follows the same pattern as `AllTags` but has a separate cache field. Looking up one
            /// field ID never fills the other, so each property pays for its own first lookup.
            /// </summary>
            [Register ("ALL_EXIF_TAGS")]
            public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> AllExifTags {
                get {
                    // The cached ID is valid only for this class and field name. It must not be
                    // shared with another property even when the signature string is identical.
                    if (ALL_EXIF_TAGS_jfieldId == IntPtr.Zero)
                        ALL_EXIF_TAGS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ALL_EXIF_TAGS", "[Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The signature must match the Java field's declared type, here an array of
                    // `TagInfo`. Otherwise the ID lookup fails before the field is read.
                    return JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, ALL_EXIF_TAGS_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (ALL_EXIF_TAGS_jfieldId == IntPtr.Zero)
                        ALL_EXIF_TAGS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ALL_EXIF_TAGS", "[Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // A new Java array is built from whatever list is passed in, so the Java side
                    // receives the list's contents at the moment of assignment.
                    IntPtr native_value = JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, ALL_EXIF_TAGS_jfieldId, native_value);
                    // This frees only the temporary local reference; the array stays reachable
                    // through the Java static field written just above.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
    
            /// <summary>
            /// Unlike the two list properties, this one maps a single `TagInfo` object. The
            /// signature therefore has no leading `[`, and values are wrapped with `GetObject`
            /// instead of `JavaArray`.
            /// </summary>
            [Register ("EXIF_TAG_ACTIVE_AREA")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagActiveArea {
                get {
                    // Example: the first read of `ExifTagActiveArea` finds the cache at
                    // `IntPtr.Zero`, performs the lookup and stores the ID. A second read, or a
                    // later write, goes straight to the field access.
                    if (EXIF_TAG_ACTIVE_AREA_jfieldId == IntPtr.Zero)
                        EXIF_TAG_ACTIVE_AREA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ACTIVE_AREA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // `__ret` is a local reference to the object currently held by the Java field.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_ACTIVE_AREA_jfieldId);
                    // `GetObject` maps the JNI handle to a managed `TagInfo` and takes over the
                    // local reference because of `TransferLocalRef`.
                    return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_ACTIVE_AREA_jfieldId == IntPtr.Zero)
                        EXIF_TAG_ACTIVE_AREA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ACTIVE_AREA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // `JNIEnv.ToLocalJniHandle` yields a local reference for the managed
                    // `TagInfo`, which is the form `SetStaticField` needs.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_ACTIVE_AREA_jfieldId, native_value);
                    // The Java field now holds the object, so the temporary local reference can
                    // go; leaving it would use up a local reference slot until the native frame
                    // ends.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
    
            /// <summary>
            /// Same single-object accessor pattern as `ExifTagActiveArea`, bound to the Java field
            /// `EXIF_TAG_AFCP_IPTC` with its own cached field ID.
            /// </summary>
            [Register ("EXIF_TAG_AFCP_IPTC")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagAfcpIptc {
                get {
                    // The string passed to `GetStaticFieldID` must spell the Java field name
                    // exactly as in the `Register` attribute above, or the lookup fails.
                    if (EXIF_TAG_AFCP_IPTC_jfieldId == IntPtr.Zero)
                        EXIF_TAG_AFCP_IPTC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_AFCP_IPTC", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_AFCP_IPTC_jfieldId);
                    // Ownership of `__ret` passes to the returned wrapper, so no explicit release
                    // follows.
                    return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_AFCP_IPTC_jfieldId == IntPtr.Zero)
                        EXIF_TAG_AFCP_IPTC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_AFCP_IPTC", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_AFCP_IPTC_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
    
            /// <summary>
            /// Binds `EXIF_TAG_ALIAS_LAYER_METADATA`. The getter and setter below share one cache
            /// field, and whichever runs first performs the lookup.
            /// </summary>
            [Register ("EXIF_TAG_ALIAS_LAYER_METADATA")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagAliasLayerMetadata {
                get {
                    if (EXIF_TAG_ALIAS_LAYER_METADATA_jfieldId == IntPtr.Zero)
                        EXIF_TAG_ALIAS_LAYER_METADATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ALIAS_LAYER_METADATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Reading through JNI on every call means the result always reflects the
                    // current Java value rather than a value captured at startup.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_ALIAS_LAYER_METADATA_jfieldId);
                    return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_ALIAS_LAYER_METADATA_jfieldId == IntPtr.Zero)
                        EXIF_TAG_ALIAS_LAYER_METADATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ALIAS_LAYER_METADATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    // The field ID used here is the same one the getter uses, so a write followed
                    // by a read touches the same Java field.
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_ALIAS_LAYER_METADATA_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
    
            /// <summary>
            /// Binds `EXIF_TAG_ALPHA_BYTE_COUNT` using the same lazy-lookup, read-and-wrap,
            /// write-and-release sequence.
            /// </summary>
            [Register ("EXIF_TAG_ALPHA_BYTE_COUNT")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagAlphaByteCount {
                get {
                    // If two threads reach this check together, both may do the lookup and store
                    // an ID for the same field. The cached value does not depend on which store
                    // lands last.
                    if (EXIF_TAG_ALPHA_BYTE_COUNT_jfieldId == IntPtr.Zero)
                        EXIF_TAG_ALPHA_BYTE_COUNT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ALPHA_BYTE_COUNT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_ALPHA_BYTE_COUNT_jfieldId);
                    return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_ALPHA_BYTE_COUNT_jfieldId == IntPtr.Zero)
                        EXIF_TAG_ALPHA_BYTE_COUNT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ALPHA_BYTE_COUNT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_ALPHA_BYTE_COUNT_jfieldId, native_value);
                    // The release must come after `SetStaticField`; deleting the reference first
                    // would hand JNI an invalid handle.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
    
            /// <summary>
            /// Binds `EXIF_TAG_ALPHA_DATA_DISCARD`; structure identical to the neighbouring tag
            /// properties.
            /// </summary>
            [Register ("EXIF_TAG_ALPHA_DATA_DISCARD")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagAlphaDataDiscard {
                get {
                    if (EXIF_TAG_ALPHA_DATA_DISCARD_jfieldId == IntPtr.Zero)
                        EXIF_TAG_ALPHA_DATA_DISCARD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ALPHA_DATA_DISCARD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // `class_ref` identifies the Java class that owns these static fields, and
                    // every property in this class reads and writes through it.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_ALPHA_DATA_DISCARD_jfieldId);
                    return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_ALPHA_DATA_DISCARD_jfieldId == IntPtr.Zero)
                        EXIF_TAG_ALPHA_DATA_DISCARD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ALPHA_DATA_DISCARD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_ALPHA_DATA_DISCARD_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
    
            /// <summary>
            /// Binds `EXIF_TAG_ALPHA_OFFSET`, with its own cache field
            /// `EXIF_TAG_ALPHA_OFFSET_jfieldId`.
            /// </summary>
            [Register ("EXIF_TAG_ALPHA_OFFSET")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagAlphaOffset {
                get {
                    if (EXIF_TAG_ALPHA_OFFSET_jfieldId == IntPtr.Zero)
                        EXIF_TAG_ALPHA_OFFSET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ALPHA_OFFSET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_ALPHA_OFFSET_jfieldId);
                    return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_ALPHA_OFFSET_jfieldId == IntPtr.Zero)
                        EXIF_TAG_ALPHA_OFFSET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ALPHA_OFFSET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The local handle created here exists only for the duration of this setter
                    // call.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_ALPHA_OFFSET_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
    
            /// <summary>
            /// Binds `EXIF_TAG_ANALOG_BALANCE`. As with every `TagInfo` property here, the type in
            /// the signature string must match the Java declaration.
            /// </summary>
            [Register ("EXIF_TAG_ANALOG_BALANCE")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagAnalogBalance {
                get {
                    if (EXIF_TAG_ANALOG_BALANCE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_ANALOG_BALANCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ANALOG_BALANCE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_ANALOG_BALANCE_jfieldId);
                    // The managed wrapper type is fixed to `TagInfo`, matching the
                    // `Lorg/apache/sanselan/formats/tiff/constants/TagInfo;` signature used for
                    // the lookup.
                    return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_ANALOG_BALANCE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_ANALOG_BALANCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ANALOG_BALANCE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_ANALOG_BALANCE_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
    
            /// <summary>
            /// Binds `EXIF_TAG_ANNOTATIONS`; same accessor shape as the tags above.
            /// </summary>
            [Register ("EXIF_TAG_ANNOTATIONS")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagAnnotations {
                get {
                    if (EXIF_TAG_ANNOTATIONS_jfieldId == IntPtr.Zero)
                        EXIF_TAG_ANNOTATIONS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ANNOTATIONS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_ANNOTATIONS_jfieldId);
                    return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_ANNOTATIONS_jfieldId == IntPtr.Zero)
                        EXIF_TAG_ANNOTATIONS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ANNOTATIONS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    // The write goes to the static field of the class, so it affects every Java
                    // caller, not just this managed code.
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_ANNOTATIONS_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
    
            /// <summary>
            /// Binds `EXIF_TAG_ANTI_ALIAS_STRENGTH`, caching its field ID on first access.
            /// </summary>
            [Register ("EXIF_TAG_ANTI_ALIAS_STRENGTH")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagAntiAliasStrength {
                get {
                    if (EXIF_TAG_ANTI_ALIAS_STRENGTH_jfieldId == IntPtr.Zero)
                        EXIF_TAG_ANTI_ALIAS_STRENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ANTI_ALIAS_STRENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_ANTI_ALIAS_STRENGTH_jfieldId);
                    return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_ANTI_ALIAS_STRENGTH_jfieldId == IntPtr.Zero)
                        EXIF_TAG_ANTI_ALIAS_STRENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ANTI_ALIAS_STRENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_ANTI_ALIAS_STRENGTH_jfieldId, native_value);
                    // The local reference is released as soon as the field holds the value,
                    // keeping the local reference table from growing across calls.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
    
            /// <summary>
            /// Binds `EXIF_TAG_APERTURE_VALUE`; the getter reads and the setter replaces the Java
            /// constant object.
            /// </summary>
            [Register ("EXIF_TAG_APERTURE_VALUE")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagApertureValue {
                get {
                    if (EXIF_TAG_APERTURE_VALUE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_APERTURE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_APERTURE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_APERTURE_VALUE_jfieldId);
                    // The local reference is handed to the wrapper here, so the getter does not
                    // delete it.
                    return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_APERTURE_VALUE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_APERTURE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_APERTURE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_APERTURE_VALUE_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
    
            /// <summary>
            /// Binds `EXIF_TAG_APPLICATION_NOTES` with the standard lazy field-ID cache.
            /// </summary>
            [Register ("EXIF_TAG_APPLICATION_NOTES")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagApplicationNotes {
                get {
                    if (EXIF_TAG_APPLICATION_NOTES_jfieldId == IntPtr.Zero)
                        EXIF_TAG_APPLICATION_NOTES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_APPLICATION_NOTES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_APPLICATION_NOTES_jfieldId);
                    return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_APPLICATION_NOTES_jfieldId == IntPtr.Zero)
                        EXIF_TAG_APPLICATION_NOTES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_APPLICATION_NOTES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    // Uses the cached ID that either this setter or the getter above filled in on
                    // first access.
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_APPLICATION_NOTES_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
    
            /// <summary>
            /// Binds `EXIF_TAG_ARTIST`; the three names in this block (the `Register` name, the
            /// lookup string and the cache field) refer to the same Java field.
            /// </summary>
            [Register ("EXIF_TAG_ARTIST")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagArtist {
                get {
                    if (EXIF_TAG_ARTIST_jfieldId == IntPtr.Zero)
                        EXIF_TAG_ARTIST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ARTIST", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_ARTIST_jfieldId);
                    return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_ARTIST_jfieldId == IntPtr.Zero)
                        EXIF_TAG_ARTIST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ARTIST", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_ARTIST_jfieldId, native_value);
                    // This only releases the temporary handle; the value assigned remains in the
                    // Java field.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
    
            /// <summary>
            /// Binds `EXIF_TAG_AS_SHOT_ICCPROFILE`. The managed property name differs in casing
            /// from the Java name, and only the string in the lookup decides which field is
            /// accessed.
            /// </summary>
            [Register ("EXIF_TAG_AS_SHOT_ICCPROFILE")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagAsShotIccprofile {
                get {
                    if (EXIF_TAG_AS_SHOT_ICCPROFILE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_AS_SHOT_ICCPROFILE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_AS_SHOT_ICCPROFILE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_AS_SHOT_ICCPROFILE_jfieldId);
                    // The returned `TagInfo` wraps whatever object the Java field holds at the
                    // moment of the read.
                    return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_AS_SHOT_ICCPROFILE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_AS_SHOT_ICCPROFILE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_AS_SHOT_ICCPROFILE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_AS_SHOT_ICCPROFILE_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
    
            /// <summary>
            /// Binds `EXIF_TAG_AS_SHOT_NEUTRAL`, following the same get and set sequence as the
            /// other tag accessors.
            /// </summary>
            [Register ("EXIF_TAG_AS_SHOT_NEUTRAL")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagAsShotNeutral {
                get {
                    if (EXIF_TAG_AS_SHOT_NEUTRAL_jfieldId == IntPtr.Zero)
                        EXIF_TAG_AS_SHOT_NEUTRAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_AS_SHOT_NEUTRAL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_AS_SHOT_NEUTRAL_jfieldId);
                    return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_AS_SHOT_NEUTRAL_jfieldId == IntPtr.Zero)
                        EXIF_TAG_AS_SHOT_NEUTRAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_AS_SHOT_NEUTRAL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_AS_SHOT_NEUTRAL_jfieldId, native_value);
                    // Deleting the handle here keeps every setter in this class free of lingering
                    // local references.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
    
            /// <summary>
            /// Binds `EXIF_TAG_AS_SHOT_PRE_PROFILE_MATRIX`, the last property in this class, with
            /// its own cached field ID.
            /// </summary>
            [Register ("EXIF_TAG_AS_SHOT_PRE_PROFILE_MATRIX")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagAsShotPreProfileMatrix {
                get {
                    if (EXIF_TAG_AS_SHOT_PRE_PROFILE_MATRIX_jfieldId == IntPtr.Zero)
                        EXIF_TAG_AS_SHOT_PRE_PROFILE_MATRIX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_AS_SHOT_PRE_PROFILE_MATRIX", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_AS_SHOT_PRE_PROFILE_MATRIX_jfieldId);
                    // As elsewhere in this class, `TransferLocalRef` makes the wrapper responsible
                    // for the reference returned by the read above.
                    return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_AS_SHOT_PRE_PROFILE_MATRIX_jfieldId == IntPtr.Zero)
                        EXIF_TAG_AS_SHOT_PRE_PROFILE_MATRIX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_AS_SHOT_PRE_PROFILE_MATRIX", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_AS_SHOT_PRE_PROFILE_MATRIX_jfieldId, native_value);
                    // The release comes after the store, so the Java field already has the object
                    // when the temporary reference is dropped.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
    }
}

/*
 * Exposes static fields of a Java class to C# as static properties, reading and writing them
 * through JNI on each access. Every property follows one pattern. It looks up the JNI field ID on
 * first use and caches it in a per-field IntPtr. The getter fetches the field's value as a local
 * reference and wraps it as a managed list or object. The setter turns the managed value into a
 * local reference, stores it in the field and then frees that reference. Both accessors of a
 * property share its cached ID, so either one may be called first, and every access goes through
 * `class_ref`.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Jpeg
{
    public partial class JpegImageParser
    {
        public static partial class InterfaceConsts
        {
            /// <summary>
            /// Exposes a Java `int[]` static field. The JNI signature "[I" must match the Java
            /// declaration exactly, or the field ID lookup fails.
            /// </summary>
            [Register("MARKERS")]
            public static global::System.Collections.Generic.IList<int> Markers 
            {
                get
                {
                    // A zero ID means no lookup has happened yet. The first access of either
                    // accessor resolves the ID and stores it, and later calls skip the lookup.
                    // Only the ID is cached, never the field's value.
                    if (MARKERS_jfieldId == IntPtr.Zero)
                        MARKERS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MARKERS", "[I");
                    // `GetStaticObjectField` yields a local reference. Passing `TransferLocalRef`
                    // hands that reference to the wrapper, so this getter does not delete it
                    // itself.
                    return JavaArray<int>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, MARKERS_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    // Uses the same cache check as the getter, because a set may come before any
                    // get.
                    if (MARKERS_jfieldId == IntPtr.Zero)
                        MARKERS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MARKERS", "[I");
                    // Turns the managed list into a new JNI local reference to a Java int array
                    // that the setter can hand to the field.
                    IntPtr local_value = JavaArray<int>.ToLocalJniHandle (value);
                    // After this call the static field holds its own reference to the array, so
                    // the local one is no longer needed.
                    JNIEnv.SetStaticField (class_ref, MARKERS_jfieldId, local_value);
                    // Frees the local reference made above. Skipping this would leave one local
                    // reference per set until the native frame returns.
                    JNIEnv.DeleteLocalRef (local_value);
                }
            }

            /// <summary>
            /// Exposes a Java `byte[]` static field with the JNI signature "[B". It works the same
            /// way as Markers, and only the element type differs.
            /// </summary>
            [Register("PHOTOSHOP_IDENTIFICATION_STRING")]
            public static global::System.Collections.Generic.IList<byte> PhotoshopIdentificationString 
            {
                get
                {
                    if (PHOTOSHOP_IDENTIFICATION_STRING_jfieldId == IntPtr.Zero)
                        PHOTOSHOP_IDENTIFICATION_STRING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PHOTOSHOP_IDENTIFICATION_STRING", "[B");
                    // Each read asks the JVM for the field again, so a value written by any setter
                    // or by Java code shows up on the next get.
                    return JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, PHOTOSHOP_IDENTIFICATION_STRING_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    // Resolves the ID here too, so a write with no earlier read still finds the
                    // field.
                    if (PHOTOSHOP_IDENTIFICATION_STRING_jfieldId == IntPtr.Zero)
                        PHOTOSHOP_IDENTIFICATION_STRING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PHOTOSHOP_IDENTIFICATION_STRING", "[B");
                    IntPtr local_value = JavaArray<byte>.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, PHOTOSHOP_IDENTIFICATION_STRING_jfieldId, local_value);
                    // Frees the temporary local reference once the field holds the array.
                    JNIEnv.DeleteLocalRef (local_value);
                }
            }

            /// <summary>
            /// Another `byte[]` field with the "[B" signature. The field name passed to the lookup
            /// must match the name in `Register`, or the lookup finds no such field.
            /// </summary>
            [Register("SOI")]
            public static global::System.Collections.Generic.IList<byte> Soi 
            {
                get
                {
                    if (SOI_jfieldId == IntPtr.Zero)
                        SOI_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SOI", "[B");
                    // Returns a list backed by the JNI handle this getter received, with ownership
                    // passed through `TransferLocalRef`.
                    return JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, SOI_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    if (SOI_jfieldId == IntPtr.Zero)
                        SOI_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SOI", "[B");
                    // Makes a local reference for the byte list before storing it.
                    IntPtr local_value = JavaArray<byte>.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, SOI_jfieldId, local_value);
                    // Frees the local reference once the field holds the value.
                    JNIEnv.DeleteLocalRef (local_value);
                }
            }

            /// <summary>
            /// Exposes a `byte[]` static field. It uses the same lookup, get and set sequence as
            /// the byte fields above.
            /// </summary>
            [Register("XMP_IDENTIFIER")]
            public static global::System.Collections.Generic.IList<byte> XmpIdentifier 
            {
                get
                {
                    if (XMP_IDENTIFIER_jfieldId == IntPtr.Zero)
                        XMP_IDENTIFIER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "XMP_IDENTIFIER", "[B");
                    // Fetches and wraps the current field value in one step. The local reference
                    // is owned by the wrapper from this point on.
                    return JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, XMP_IDENTIFIER_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    if (XMP_IDENTIFIER_jfieldId == IntPtr.Zero)
                        XMP_IDENTIFIER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "XMP_IDENTIFIER", "[B");
                    IntPtr local_value = JavaArray<byte>.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, XMP_IDENTIFIER_jfieldId, local_value);
                    // Frees the local reference created for the set, which the field no longer
                    // needs.
                    JNIEnv.DeleteLocalRef (local_value);
                }
            }

            /// <summary>
            /// The registered Java name is lowercase, unlike the other fields. The `Register` value
            /// and both lookup strings must keep that exact spelling, because JNI field names are
            /// case-sensitive.
            /// </summary>
            [Register("icc_profile_label")]
            public static global::System.Collections.Generic.IList<byte> IccProfileLabel 
            {
                get
                {
                    if (icc_profile_label_jfieldId == IntPtr.Zero)
                        icc_profile_label_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "icc_profile_label", "[B");
                    // Reads the lowercase-named field. If the string differs from the Java name in
                    // any way, the lookup fails on first access.
                    return JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, icc_profile_label_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    if (icc_profile_label_jfieldId == IntPtr.Zero)
                        icc_profile_label_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "icc_profile_label", "[B");
                    // Converts the byte list to a local reference before it is stored.
                    IntPtr local_value = JavaArray<byte>.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, icc_profile_label_jfieldId, local_value);
                    JNIEnv.DeleteLocalRef (local_value);
                }
            }

            /// <summary>
            /// Exposes an object array. Its JNI signature is "[" plus "L", the class name with
            /// slashes, and a closing ";". That signature must name the same element class as the
            /// managed `TagInfo` type used below.
            /// </summary>
            [Register("ALL_TIFF_TAGS")]
            public static global::System.Collections.Generic.IList<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> AllTiffTags 
            {
                get
                {
                    if (ALL_TIFF_TAGS_jfieldId == IntPtr.Zero)
                        ALL_TIFF_TAGS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ALL_TIFF_TAGS", "[Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Wraps the array as a list of `TagInfo` wrappers. The element type parameter
                    // has to agree with the class in the signature string.
                    return JavaArray<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, ALL_TIFF_TAGS_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    if (ALL_TIFF_TAGS_jfieldId == IntPtr.Zero)
                        ALL_TIFF_TAGS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ALL_TIFF_TAGS", "[Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Builds a local reference to a Java `TagInfo` array from the managed list.
                    IntPtr local_value = JavaArray<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, ALL_TIFF_TAGS_jfieldId, local_value);
                    // Frees that local reference once `SetStaticField` has stored the array.
                    JNIEnv.DeleteLocalRef (local_value);
                }
            }

            /// <summary>
            /// Exposes a single object field instead of an array. Its signature is "L", the class
            /// name with slashes, and ";", with no leading bracket.
            /// </summary>
            [Register("TIFF_TAG_ARTIST")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagArtist 
            {
                get
                {
                    if (TIFF_TAG_ARTIST_jfieldId == IntPtr.Zero)
                        TIFF_TAG_ARTIST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_ARTIST", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Gets a local reference to the object stored in the static field.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_ARTIST_jfieldId);
                    // Single objects are wrapped with `GetObject` instead of `JavaArray`, and
                    // ownership of the local reference again passes to the wrapper.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    if (TIFF_TAG_ARTIST_jfieldId == IntPtr.Zero)
                        TIFF_TAG_ARTIST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_ARTIST", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // For a single object, `JNIEnv.ToLocalJniHandle` creates the local reference
                    // that is handed to the field.
                    IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, TIFF_TAG_ARTIST_jfieldId, local_value);
                    // Frees the local reference once the field holds the object.
                    JNIEnv.DeleteLocalRef (local_value);
                }
            }

            /// <summary>
            /// Follows the TiffTagArtist pattern: a single `TagInfo` field, a lazily cached ID, a
            /// get that transfers the local reference, and a set that frees it.
            /// </summary>
            [Register("TIFF_TAG_BITS_PER_SAMPLE")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagBitsPerSample 
            {
                get
                {
                    if (TIFF_TAG_BITS_PER_SAMPLE_jfieldId == IntPtr.Zero)
                        TIFF_TAG_BITS_PER_SAMPLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_BITS_PER_SAMPLE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_BITS_PER_SAMPLE_jfieldId);
                    // Wraps the returned handle as a `TagInfo`, which then owns the local
                    // reference.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    if (TIFF_TAG_BITS_PER_SAMPLE_jfieldId == IntPtr.Zero)
                        TIFF_TAG_BITS_PER_SAMPLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_BITS_PER_SAMPLE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, TIFF_TAG_BITS_PER_SAMPLE_jfieldId, local_value);
                    // Frees the local reference made for the set.
                    JNIEnv.DeleteLocalRef (local_value);
                }
            }

            /// <summary>
            /// Single `TagInfo` field. To add another field like this, copy one property and change
            /// the `Register` name, both lookup strings and the ID variable together.
            /// </summary>
            [Register("TIFF_TAG_CELL_LENGTH")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagCellLength 
            {
                get
                {
                    if (TIFF_TAG_CELL_LENGTH_jfieldId == IntPtr.Zero)
                        TIFF_TAG_CELL_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_CELL_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_CELL_LENGTH_jfieldId);
                    // Returns the wrapped object for the handle read above.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    if (TIFF_TAG_CELL_LENGTH_jfieldId == IntPtr.Zero)
                        TIFF_TAG_CELL_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_CELL_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, TIFF_TAG_CELL_LENGTH_jfieldId, local_value);
                    // Frees the local reference once the field holds its own.
                    JNIEnv.DeleteLocalRef (local_value);
                }
            }

            /// <summary>
            /// Single `TagInfo` field accessed by the same lookup, get and set steps as the other
            /// tag properties.
            /// </summary>
            [Register("TIFF_TAG_CELL_WIDTH")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagCellWidth 
            {
                get
                {
                    // The first get or set resolves and caches the ID, and every call after that
                    // reuses it.
                    if (TIFF_TAG_CELL_WIDTH_jfieldId == IntPtr.Zero)
                        TIFF_TAG_CELL_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_CELL_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_CELL_WIDTH_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    if (TIFF_TAG_CELL_WIDTH_jfieldId == IntPtr.Zero)
                        TIFF_TAG_CELL_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_CELL_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, TIFF_TAG_CELL_WIDTH_jfieldId, local_value);
                    // Frees the temporary local reference made for the set.
                    JNIEnv.DeleteLocalRef (local_value);
                }
            }

            /// <summary>
            /// Single `TagInfo` field. Its ID variable is separate from all others, so each field
            /// is looked up at most once per cache slot.
            /// </summary>
            [Register("TIFF_TAG_COLOR_MAP")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagColorMap 
            {
                get
                {
                    if (TIFF_TAG_COLOR_MAP_jfieldId == IntPtr.Zero)
                        TIFF_TAG_COLOR_MAP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_COLOR_MAP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_COLOR_MAP_jfieldId);
                    // Wraps the handle from `GetStaticObjectField` and passes ownership of the
                    // local reference on.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    if (TIFF_TAG_COLOR_MAP_jfieldId == IntPtr.Zero)
                        TIFF_TAG_COLOR_MAP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_COLOR_MAP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, TIFF_TAG_COLOR_MAP_jfieldId, local_value);
                    // Frees the local reference created for the store.
                    JNIEnv.DeleteLocalRef (local_value);
                }
            }

            /// <summary>
            /// Single `TagInfo` field with the same object signature as the other tag properties.
            /// </summary>
            [Register("TIFF_TAG_COMPRESSION")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagCompression 
            {
                get
                {
                    if (TIFF_TAG_COMPRESSION_jfieldId == IntPtr.Zero)
                        TIFF_TAG_COMPRESSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_COMPRESSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_COMPRESSION_jfieldId);
                    // Returns the wrapper for the field's current value, read fresh on each call.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    if (TIFF_TAG_COMPRESSION_jfieldId == IntPtr.Zero)
                        TIFF_TAG_COMPRESSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_COMPRESSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, TIFF_TAG_COMPRESSION_jfieldId, local_value);
                    // Frees the local reference, since the field now holds its own reference.
                    JNIEnv.DeleteLocalRef (local_value);
                }
            }

            /// <summary>
            /// Single `TagInfo` field. The signature string must name the same class as the managed
            /// return type.
            /// </summary>
            [Register("TIFF_TAG_COPYRIGHT")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagCopyright 
            {
                get
                {
                    if (TIFF_TAG_COPYRIGHT_jfieldId == IntPtr.Zero)
                        TIFF_TAG_COPYRIGHT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_COPYRIGHT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_COPYRIGHT_jfieldId);
                    // Wraps the returned local reference as a `TagInfo`.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    if (TIFF_TAG_COPYRIGHT_jfieldId == IntPtr.Zero)
                        TIFF_TAG_COPYRIGHT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_COPYRIGHT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, TIFF_TAG_COPYRIGHT_jfieldId, local_value);
                    // Frees the local reference made above.
                    JNIEnv.DeleteLocalRef (local_value);
                }
            }

            /// <summary>
            /// Single `TagInfo` field accessed the same way as the other tag properties.
            /// </summary>
            [Register("TIFF_TAG_DATE_TIME")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagDateTime 
            {
                get
                {
                    if (TIFF_TAG_DATE_TIME_jfieldId == IntPtr.Zero)
                        TIFF_TAG_DATE_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_DATE_TIME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_DATE_TIME_jfieldId);
                    // The getter does not delete `__ret` itself, because `TransferLocalRef` gives
                    // that reference to the wrapper.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    if (TIFF_TAG_DATE_TIME_jfieldId == IntPtr.Zero)
                        TIFF_TAG_DATE_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_DATE_TIME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, TIFF_TAG_DATE_TIME_jfieldId, local_value);
                    // Frees the setter's local reference once the field holds the object.
                    JNIEnv.DeleteLocalRef (local_value);
                }
            }

            /// <summary>
            /// Single `TagInfo` field. Its getter and setter both check the same cached ID before
            /// the first JNI lookup.
            /// </summary>
            [Register("TIFF_TAG_DOCUMENT_NAME")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagDocumentName 
            {
                get
                {
                    if (TIFF_TAG_DOCUMENT_NAME_jfieldId == IntPtr.Zero)
                        TIFF_TAG_DOCUMENT_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_DOCUMENT_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_DOCUMENT_NAME_jfieldId);
                    // Returns the wrapped object for the current field value.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    if (TIFF_TAG_DOCUMENT_NAME_jfieldId == IntPtr.Zero)
                        TIFF_TAG_DOCUMENT_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_DOCUMENT_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, TIFF_TAG_DOCUMENT_NAME_jfieldId, local_value);
                    // Frees the local reference after the store.
                    JNIEnv.DeleteLocalRef (local_value);
                }
            }

            /// <summary>
            /// Single `TagInfo` field that follows the shared object pattern.
            /// </summary>
            [Register("TIFF_TAG_DOT_RANGE")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagDotRange 
            {
                get
                {
                    if (TIFF_TAG_DOT_RANGE_jfieldId == IntPtr.Zero)
                        TIFF_TAG_DOT_RANGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_DOT_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_DOT_RANGE_jfieldId);
                    // Hands the local reference to the `TagInfo` wrapper.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    if (TIFF_TAG_DOT_RANGE_jfieldId == IntPtr.Zero)
                        TIFF_TAG_DOT_RANGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_DOT_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, TIFF_TAG_DOT_RANGE_jfieldId, local_value);
                    // Frees the temporary local reference.
                    JNIEnv.DeleteLocalRef (local_value);
                }
            }

            /// <summary>
            /// Single `TagInfo` field. The Java field name appears three times here, in `Register`
            /// and in both lookups, and all three must match.
            /// </summary>
            [Register("TIFF_TAG_EXTRA_SAMPLES")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagExtraSamples 
            {
                get
                {
                    if (TIFF_TAG_EXTRA_SAMPLES_jfieldId == IntPtr.Zero)
                        TIFF_TAG_EXTRA_SAMPLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_EXTRA_SAMPLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_EXTRA_SAMPLES_jfieldId);
                    // Wraps and returns the field value read by the line above.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    if (TIFF_TAG_EXTRA_SAMPLES_jfieldId == IntPtr.Zero)
                        TIFF_TAG_EXTRA_SAMPLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_EXTRA_SAMPLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, TIFF_TAG_EXTRA_SAMPLES_jfieldId, local_value);
                    // Frees the local reference made for the set.
                    JNIEnv.DeleteLocalRef (local_value);
                }
            }

            /// <summary>
            /// Single `TagInfo` field accessed with the same lookup, get and set steps.
            /// </summary>
            [Register("TIFF_TAG_FILL_ORDER")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagFillOrder 
            {
                get
                {
                    if (TIFF_TAG_FILL_ORDER_jfieldId == IntPtr.Zero)
                        TIFF_TAG_FILL_ORDER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_FILL_ORDER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_FILL_ORDER_jfieldId);
                    // Passes ownership of the returned local reference to the wrapper.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    if (TIFF_TAG_FILL_ORDER_jfieldId == IntPtr.Zero)
                        TIFF_TAG_FILL_ORDER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_FILL_ORDER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, TIFF_TAG_FILL_ORDER_jfieldId, local_value);
                    // Frees the local reference once the field holds the value.
                    JNIEnv.DeleteLocalRef (local_value);
                }
            }

            /// <summary>
            /// The last single `TagInfo` field. Its lookup, wrapping and reference release match
            /// every tag property above.
            /// </summary>
            [Register("TIFF_TAG_FREE_BYTE_COUNTS")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagFreeByteCounts 
            {
                get
                {
                    if (TIFF_TAG_FREE_BYTE_COUNTS_jfieldId == IntPtr.Zero)
                        TIFF_TAG_FREE_BYTE_COUNTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_FREE_BYTE_COUNTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_FREE_BYTE_COUNTS_jfieldId);
                    // Returns the wrapped `TagInfo`, which was read from the JVM on this call.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    if (TIFF_TAG_FREE_BYTE_COUNTS_jfieldId == IntPtr.Zero)
                        TIFF_TAG_FREE_BYTE_COUNTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_FREE_BYTE_COUNTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, TIFF_TAG_FREE_BYTE_COUNTS_jfieldId, local_value);
                    // Frees the local reference created for the store, which ends the set.
                    JNIEnv.DeleteLocalRef (local_value);
                }
            }
        }
    }
}

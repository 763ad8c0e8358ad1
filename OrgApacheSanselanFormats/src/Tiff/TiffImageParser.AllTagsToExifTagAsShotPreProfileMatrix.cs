/*
 * Exposes Java static fields through JNI as static C# properties, reading and writing them against
 * the class referenced by class_ref. Two of the fields are TagInfo arrays and the rest each hold
 * one TagInfo. Every accessor first resolves the JNI field ID for its Java field and caches it in
 * a matching _jfieldId field, then uses that ID for the actual get or set. Getters hand the
 * returned local reference to a managed wrapper. Setters create a temporary local reference for
 * the value, store it in the Java field and release it. The only state the accessors share is
 * class_ref and the per-field cached IDs.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff
{
    public partial class TiffImageParser : ImageParser
    {
        public static partial class InterfaceConsts
        {
            /// <summary>
            /// Register ties this property to the Java static field ALL_TAGS. That field is an
            /// array of TagInfo, so the property exposes it as an IList rather than as a single
            /// tag.
            /// </summary>
            [Register("ALL_TAGS")]
            public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> AllTags
            {
                // Each read fetches the field from Java again and keeps no managed copy, so a
                // value stored on the Java side or through the setter shows up on the next read.
                get
                {
                    // A zero IntPtr means the field ID has not been resolved yet, so the lookup by
                    // name and signature runs only until it succeeds once; later accesses reuse
                    // the cached ID. In the signature, the leading [ marks an array and L...;
                    // names the element class, and both must match the Java declaration or the
                    // lookup fails.
                    if (ALL_TAGS_jfieldId == System.IntPtr.Zero)
                        ALL_TAGS_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "ALL_TAGS", "[Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // GetStaticObjectField returns a JNI local reference. TransferLocalRef gives
                    // that reference to the JavaArray wrapper, which becomes responsible for
                    // releasing it, so no DeleteLocalRef call follows here.
                    return global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>.FromJniHandle(JNIEnv.GetStaticObjectField(class_ref, ALL_TAGS_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                // The setter repeats the lazy lookup because it may run before any getter has
                // cached the ID.
                set
                {
                    if (ALL_TAGS_jfieldId == System.IntPtr.Zero)
                        ALL_TAGS_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "ALL_TAGS", "[Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The managed list becomes a Java array handle that is a local reference owned
                    // by this method, unlike the getter's handle, which is handed to the wrapper.
                    IntPtr native_value = JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>.ToLocalJniHandle(value);
                    // The Java field now references the new array and replaces whatever it held
                    // before. Once stored, the local handle is no longer needed to keep the array
                    // reachable.
                    JNIEnv.SetStaticField(class_ref, ALL_TAGS_jfieldId, native_value);
                    // Releasing the local reference right after the store stops it from living
                    // until the JNI frame unwinds. Without this, repeated assignments would pile
                    // up local references.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }

            /// <summary>
            /// ALL_EXIF_TAGS is read and written the same way as ALL_TAGS. It has its own cached
            /// field ID, so the two array properties never share an ID.
            /// </summary>
            [Register("ALL_EXIF_TAGS")]
            public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> AllExifTags
            {
                get
                {
                    // The signature names the same TagInfo element class as AllTags. Only the
                    // field name differs, and that name must match the Register value above.
                    if (ALL_EXIF_TAGS_jfieldId == System.IntPtr.Zero)
                        ALL_EXIF_TAGS_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "ALL_EXIF_TAGS", "[Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Returns an IList backed by the Java array handle. Ownership of the local
                    // reference passes to the wrapper.
                    return global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>.FromJniHandle(JNIEnv.GetStaticObjectField(class_ref, ALL_EXIF_TAGS_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    if (ALL_EXIF_TAGS_jfieldId == System.IntPtr.Zero)
                        ALL_EXIF_TAGS_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "ALL_EXIF_TAGS", "[Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // For example, assigning a two-element list builds a two-element Java TagInfo
                    // array here. That array then replaces the whole Java field rather than being
                    // merged into the existing array.
                    IntPtr native_value = JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>.ToLocalJniHandle(value);
                    JNIEnv.SetStaticField(class_ref, ALL_EXIF_TAGS_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }

            /// <summary>
            /// From here on, each property wraps a single TagInfo field rather than an array. So
            /// the signature drops the leading [, and the getter uses Object.GetObject instead of
            /// JavaArray.
            /// </summary>
            [Register("EXIF_TAG_ACTIVE_AREA")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagActiveArea
            {
                get
                {
                    // Resolved only while the cached ID is still zero. Getter and setter share
                    // this one ID field.
                    if (EXIF_TAG_ACTIVE_AREA_jfieldId == System.IntPtr.Zero)
                        EXIF_TAG_ACTIVE_AREA_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_ACTIVE_AREA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // GetObject maps the local reference to a managed TagInfo wrapper.
                    // TransferLocalRef makes that wrapper responsible for the reference, so the
                    // getter does not release it itself.
                    var __ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_ACTIVE_AREA_jfieldId), JniHandleOwnership.TransferLocalRef);
                    return __ret;
                }
                set
                {
                    if (EXIF_TAG_ACTIVE_AREA_jfieldId == System.IntPtr.Zero)
                        EXIF_TAG_ACTIVE_AREA_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_ACTIVE_AREA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // ToLocalJniHandle produces a local reference to the Java object behind value,
                    // used only for the duration of this setter.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                    JNIEnv.SetStaticField(class_ref, EXIF_TAG_ACTIVE_AREA_jfieldId, native_value);
                    // Released right after the store, because the static field itself keeps the
                    // object reachable on the Java side.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }

            /// <summary>
            /// Binds ExifTagAfcpIptc to the Java field EXIF_TAG_AFCP_IPTC. The C# property name can
            /// change freely, but the name string here and in the lookups below must stay equal to
            /// the Java field name.
            /// </summary>
            [Register("EXIF_TAG_AFCP_IPTC")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagAfcpIptc
            {
                get
                {
                    // The lookup happens only on first access, so a wrong field name or signature
                    // surfaces when the property is first used, not earlier.
                    if (EXIF_TAG_AFCP_IPTC_jfieldId == System.IntPtr.Zero)
                        EXIF_TAG_AFCP_IPTC_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_AFCP_IPTC", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    var __ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_AFCP_IPTC_jfieldId), JniHandleOwnership.TransferLocalRef);
                    return __ret;
                }
                set
                {
                    if (EXIF_TAG_AFCP_IPTC_jfieldId == System.IntPtr.Zero)
                        EXIF_TAG_AFCP_IPTC_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_AFCP_IPTC", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                    JNIEnv.SetStaticField(class_ref, EXIF_TAG_AFCP_IPTC_jfieldId, native_value);
                    // Pairs one-to-one with the ToLocalJniHandle call two lines up; every setter
                    // in this class keeps that pairing.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }

            /// <summary>
            /// Reads and writes EXIF_TAG_ALIAS_LAYER_METADATA. Like the other single-tag
            /// properties, each read yields one TagInfo wrapper.
            /// </summary>
            [Register("EXIF_TAG_ALIAS_LAYER_METADATA")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagAliasLayerMetadata
            {
                get
                {
                    if (EXIF_TAG_ALIAS_LAYER_METADATA_jfieldId == System.IntPtr.Zero)
                        EXIF_TAG_ALIAS_LAYER_METADATA_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_ALIAS_LAYER_METADATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // This property keeps no managed cache of the wrapper, so each read goes back
                    // to the Java field through a new local reference.
                    var __ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_ALIAS_LAYER_METADATA_jfieldId), JniHandleOwnership.TransferLocalRef);
                    return __ret;
                }
                set
                {
                    if (EXIF_TAG_ALIAS_LAYER_METADATA_jfieldId == System.IntPtr.Zero)
                        EXIF_TAG_ALIAS_LAYER_METADATA_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_ALIAS_LAYER_METADATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Builds the temporary handle that the next line stores into
                    // EXIF_TAG_ALIAS_LAYER_METADATA.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                    JNIEnv.SetStaticField(class_ref, EXIF_TAG_ALIAS_LAYER_METADATA_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }

            /// <summary>
            /// Maps to EXIF_TAG_ALPHA_BYTE_COUNT and follows the same lazy-ID, get-wrap and
            /// set-release steps as the properties above.
            /// </summary>
            [Register("EXIF_TAG_ALPHA_BYTE_COUNT")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagAlphaByteCount
            {
                get
                {
                    // The cached ID is specific to this field; reusing another property's ID here
                    // would read or write the wrong Java field.
                    if (EXIF_TAG_ALPHA_BYTE_COUNT_jfieldId == System.IntPtr.Zero)
                        EXIF_TAG_ALPHA_BYTE_COUNT_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_ALPHA_BYTE_COUNT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    var __ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_ALPHA_BYTE_COUNT_jfieldId), JniHandleOwnership.TransferLocalRef);
                    return __ret;
                }
                set
                {
                    if (EXIF_TAG_ALPHA_BYTE_COUNT_jfieldId == System.IntPtr.Zero)
                        EXIF_TAG_ALPHA_BYTE_COUNT_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_ALPHA_BYTE_COUNT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                    JNIEnv.SetStaticField(class_ref, EXIF_TAG_ALPHA_BYTE_COUNT_jfieldId, native_value);
                    // Without this release, each assignment to ExifTagAlphaByteCount would leave
                    // one more local reference open in the current JNI frame.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }

            /// <summary>
            /// Maps to EXIF_TAG_ALPHA_DATA_DISCARD, a static TagInfo field read and written through
            /// its own cached field ID.
            /// </summary>
            [Register("EXIF_TAG_ALPHA_DATA_DISCARD")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagAlphaDataDiscard
            {
                get
                {
                    if (EXIF_TAG_ALPHA_DATA_DISCARD_jfieldId == System.IntPtr.Zero)
                        EXIF_TAG_ALPHA_DATA_DISCARD_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_ALPHA_DATA_DISCARD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Ownership of the returned local reference moves to the wrapper, the same as
                    // in the other getters.
                    var __ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_ALPHA_DATA_DISCARD_jfieldId), JniHandleOwnership.TransferLocalRef);
                    return __ret;
                }
                set
                {
                    if (EXIF_TAG_ALPHA_DATA_DISCARD_jfieldId == System.IntPtr.Zero)
                        EXIF_TAG_ALPHA_DATA_DISCARD_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_ALPHA_DATA_DISCARD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The handle is local and short-lived; it exists only so SetStaticField has a
                    // JNI reference to store.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                    JNIEnv.SetStaticField(class_ref, EXIF_TAG_ALPHA_DATA_DISCARD_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }

            /// <summary>
            /// Maps to EXIF_TAG_ALPHA_OFFSET. Getter and setter each check the cached ID, so either
            /// may be the first call.
            /// </summary>
            [Register("EXIF_TAG_ALPHA_OFFSET")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagAlphaOffset
            {
                get
                {
                    if (EXIF_TAG_ALPHA_OFFSET_jfieldId == System.IntPtr.Zero)
                        EXIF_TAG_ALPHA_OFFSET_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_ALPHA_OFFSET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Reads the current Java value each time, so assignments made through the
                    // setter are visible on the next get.
                    var __ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_ALPHA_OFFSET_jfieldId), JniHandleOwnership.TransferLocalRef);
                    return __ret;
                }
                set
                {
                    if (EXIF_TAG_ALPHA_OFFSET_jfieldId == System.IntPtr.Zero)
                        EXIF_TAG_ALPHA_OFFSET_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_ALPHA_OFFSET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                    JNIEnv.SetStaticField(class_ref, EXIF_TAG_ALPHA_OFFSET_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }

            /// <summary>
            /// Maps to EXIF_TAG_ANALOG_BALANCE, exposed as a single TagInfo rather than as part of
            /// the array properties at the top.
            /// </summary>
            [Register("EXIF_TAG_ANALOG_BALANCE")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagAnalogBalance
            {
                get
                {
                    // The signature L...; without a leading [ tells JNI the field holds one object
                    // reference, not an array.
                    if (EXIF_TAG_ANALOG_BALANCE_jfieldId == System.IntPtr.Zero)
                        EXIF_TAG_ANALOG_BALANCE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_ANALOG_BALANCE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    var __ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_ANALOG_BALANCE_jfieldId), JniHandleOwnership.TransferLocalRef);
                    return __ret;
                }
                set
                {
                    if (EXIF_TAG_ANALOG_BALANCE_jfieldId == System.IntPtr.Zero)
                        EXIF_TAG_ANALOG_BALANCE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_ANALOG_BALANCE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                    JNIEnv.SetStaticField(class_ref, EXIF_TAG_ANALOG_BALANCE_jfieldId, native_value);
                    // Frees the temporary handle once the Java field holds the value.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }

            /// <summary>
            /// Maps to EXIF_TAG_ANNOTATIONS and is accessed through the same cached-ID pattern.
            /// </summary>
            [Register("EXIF_TAG_ANNOTATIONS")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagAnnotations
            {
                get
                {
                    if (EXIF_TAG_ANNOTATIONS_jfieldId == System.IntPtr.Zero)
                        EXIF_TAG_ANNOTATIONS_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_ANNOTATIONS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The wrapper returned here owns the local reference it was created from.
                    var __ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_ANNOTATIONS_jfieldId), JniHandleOwnership.TransferLocalRef);
                    return __ret;
                }
                set
                {
                    if (EXIF_TAG_ANNOTATIONS_jfieldId == System.IntPtr.Zero)
                        EXIF_TAG_ANNOTATIONS_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_ANNOTATIONS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                    JNIEnv.SetStaticField(class_ref, EXIF_TAG_ANNOTATIONS_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }

            /// <summary>
            /// Maps to EXIF_TAG_ANTI_ALIAS_STRENGTH. The Register string, the two GetStaticFieldID
            /// names and the Java field must all agree.
            /// </summary>
            [Register("EXIF_TAG_ANTI_ALIAS_STRENGTH")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagAntiAliasStrength
            {
                get
                {
                    if (EXIF_TAG_ANTI_ALIAS_STRENGTH_jfieldId == System.IntPtr.Zero)
                        EXIF_TAG_ANTI_ALIAS_STRENGTH_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_ANTI_ALIAS_STRENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    var __ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_ANTI_ALIAS_STRENGTH_jfieldId), JniHandleOwnership.TransferLocalRef);
                    return __ret;
                }
                set
                {
                    if (EXIF_TAG_ANTI_ALIAS_STRENGTH_jfieldId == System.IntPtr.Zero)
                        EXIF_TAG_ANTI_ALIAS_STRENGTH_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_ANTI_ALIAS_STRENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The local handle is created here and deleted two lines later, never kept
                    // beyond this call.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                    JNIEnv.SetStaticField(class_ref, EXIF_TAG_ANTI_ALIAS_STRENGTH_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }

            /// <summary>
            /// Maps to EXIF_TAG_APERTURE_VALUE, read and written as one TagInfo object.
            /// </summary>
            [Register("EXIF_TAG_APERTURE_VALUE")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagApertureValue
            {
                get
                {
                    // The lookup runs only while the cached ID is still zero; after that, this
                    // check is the only per-access cost before the field read.
                    if (EXIF_TAG_APERTURE_VALUE_jfieldId == System.IntPtr.Zero)
                        EXIF_TAG_APERTURE_VALUE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_APERTURE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    var __ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_APERTURE_VALUE_jfieldId), JniHandleOwnership.TransferLocalRef);
                    return __ret;
                }
                set
                {
                    if (EXIF_TAG_APERTURE_VALUE_jfieldId == System.IntPtr.Zero)
                        EXIF_TAG_APERTURE_VALUE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_APERTURE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                    JNIEnv.SetStaticField(class_ref, EXIF_TAG_APERTURE_VALUE_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }

            /// <summary>
            /// Maps to EXIF_TAG_APPLICATION_NOTES through its own _jfieldId cache.
            /// </summary>
            [Register("EXIF_TAG_APPLICATION_NOTES")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagApplicationNotes
            {
                get
                {
                    if (EXIF_TAG_APPLICATION_NOTES_jfieldId == System.IntPtr.Zero)
                        EXIF_TAG_APPLICATION_NOTES_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_APPLICATION_NOTES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    var __ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_APPLICATION_NOTES_jfieldId), JniHandleOwnership.TransferLocalRef);
                    return __ret;
                }
                set
                {
                    if (EXIF_TAG_APPLICATION_NOTES_jfieldId == System.IntPtr.Zero)
                        EXIF_TAG_APPLICATION_NOTES_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_APPLICATION_NOTES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                    JNIEnv.SetStaticField(class_ref, EXIF_TAG_APPLICATION_NOTES_jfieldId, native_value);
                    // Keeps the set path free of leftover local references, as in every other
                    // setter here.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }

            /// <summary>
            /// Maps to EXIF_TAG_ARTIST. The getter hands back a TagInfo wrapper and the setter
            /// stores the object behind the given TagInfo.
            /// </summary>
            [Register("EXIF_TAG_ARTIST")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagArtist
            {
                get
                {
                    if (EXIF_TAG_ARTIST_jfieldId == System.IntPtr.Zero)
                        EXIF_TAG_ARTIST_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_ARTIST", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // TransferLocalRef passes responsibility for the local reference to the
                    // returned wrapper.
                    var __ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_ARTIST_jfieldId), JniHandleOwnership.TransferLocalRef);
                    return __ret;
                }
                set
                {
                    if (EXIF_TAG_ARTIST_jfieldId == System.IntPtr.Zero)
                        EXIF_TAG_ARTIST_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_ARTIST", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                    JNIEnv.SetStaticField(class_ref, EXIF_TAG_ARTIST_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }

            /// <summary>
            /// Maps to EXIF_TAG_AS_SHOT_ICCPROFILE. The C# name spells ICC profile as Iccprofile,
            /// while the Java field name is used exactly as written.
            /// </summary>
            [Register("EXIF_TAG_AS_SHOT_ICCPROFILE")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagAsShotIccprofile
            {
                get
                {
                    if (EXIF_TAG_AS_SHOT_ICCPROFILE_jfieldId == System.IntPtr.Zero)
                        EXIF_TAG_AS_SHOT_ICCPROFILE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_AS_SHOT_ICCPROFILE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    var __ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_AS_SHOT_ICCPROFILE_jfieldId), JniHandleOwnership.TransferLocalRef);
                    return __ret;
                }
                set
                {
                    if (EXIF_TAG_AS_SHOT_ICCPROFILE_jfieldId == System.IntPtr.Zero)
                        EXIF_TAG_AS_SHOT_ICCPROFILE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_AS_SHOT_ICCPROFILE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Converts the managed wrapper back to a JNI local reference so it can be
                    // written into the static field.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                    JNIEnv.SetStaticField(class_ref, EXIF_TAG_AS_SHOT_ICCPROFILE_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }

            /// <summary>
            /// Maps to EXIF_TAG_AS_SHOT_NEUTRAL and follows the same lazy field-ID resolution as
            /// the others.
            /// </summary>
            [Register("EXIF_TAG_AS_SHOT_NEUTRAL")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagAsShotNeutral
            {
                get
                {
                    if (EXIF_TAG_AS_SHOT_NEUTRAL_jfieldId == System.IntPtr.Zero)
                        EXIF_TAG_AS_SHOT_NEUTRAL_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_AS_SHOT_NEUTRAL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Each get reads the static field fresh and wraps it, so Java-side changes are
                    // observed without any invalidation step.
                    var __ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_AS_SHOT_NEUTRAL_jfieldId), JniHandleOwnership.TransferLocalRef);
                    return __ret;
                }
                set
                {
                    if (EXIF_TAG_AS_SHOT_NEUTRAL_jfieldId == System.IntPtr.Zero)
                        EXIF_TAG_AS_SHOT_NEUTRAL_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_AS_SHOT_NEUTRAL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                    JNIEnv.SetStaticField(class_ref, EXIF_TAG_AS_SHOT_NEUTRAL_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }

            /// <summary>
            /// Maps to EXIF_TAG_AS_SHOT_PRE_PROFILE_MATRIX and is the last single-tag property in
            /// this set.
            /// </summary>
            [Register("EXIF_TAG_AS_SHOT_PRE_PROFILE_MATRIX")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagAsShotPreProfileMatrix
            {
                get
                {
                    if (EXIF_TAG_AS_SHOT_PRE_PROFILE_MATRIX_jfieldId == System.IntPtr.Zero)
                        EXIF_TAG_AS_SHOT_PRE_PROFILE_MATRIX_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_AS_SHOT_PRE_PROFILE_MATRIX", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The returned wrapper takes ownership of the local reference, matching every
                    // other getter above.
                    var __ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_AS_SHOT_PRE_PROFILE_MATRIX_jfieldId), JniHandleOwnership.TransferLocalRef);
                    return __ret;
                }
                set
                {
                    if (EXIF_TAG_AS_SHOT_PRE_PROFILE_MATRIX_jfieldId == System.IntPtr.Zero)
                        EXIF_TAG_AS_SHOT_PRE_PROFILE_MATRIX_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_AS_SHOT_PRE_PROFILE_MATRIX", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                    JNIEnv.SetStaticField(class_ref, EXIF_TAG_AS_SHOT_PRE_PROFILE_MATRIX_jfieldId, native_value);
                    // Releases the local reference created for value, finishing the same
                    // three-step set as the other setters: convert, store, delete.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }
    }
}

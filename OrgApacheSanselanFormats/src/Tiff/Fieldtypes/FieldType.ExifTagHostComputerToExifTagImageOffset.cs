/*
 * Lets managed code read and replace seventeen static TagInfo fields of the Java FieldType class
 * through JNI, with one property per field inside the nested InterfaceConsts class. Every accessor
 * follows the same path. It resolves the Java field ID once, keeps it in that field's own ID
 * variable, and then uses class_ref with that ID for each read or write. A getter wraps the
 * returned Java reference as a managed TagInfo. A setter turns the managed object into a temporary
 * local reference, stores it in the field and frees the reference. The getter and setter of one
 * property share its ID variable, so whichever runs first does the lookup.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Sanselan.Formats.Tiff.Fieldtypes
{
    // Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldType']"
    public abstract partial class FieldType : global::Org.Apache.Sanselan.Common.BinaryFileFunctions
    {
        public static partial class InterfaceConsts
        {
            /// <java-name>
            /// EXIF_TAG_HOST_COMPUTER
            /// </java-name>
            [Register("EXIF_TAG_HOST_COMPUTER")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagHostComputer {
                // Each read goes to the Java static field again, so the next access sees a value
                // assigned from Java or through the setter; nothing here keeps the TagInfo itself.
                get {
                    // IntPtr.Zero marks an ID that is not resolved yet. Once a lookup succeeds,
                    // the variable holds a non-zero ID and later calls go straight to the field
                    // access.
                    if (EXIF_TAG_HOST_COMPUTER_jfieldId == System.IntPtr.Zero)
                        EXIF_TAG_HOST_COMPUTER_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_HOST_COMPUTER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The JNI call returns a new local reference to the object the Java field
                    // holds at this moment.
                    IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_HOST_COMPUTER_jfieldId);
                    // TransferLocalRef hands the local reference from GetStaticObjectField to the
                    // wrapper, which then owns and releases it. That is why no DeleteLocalRef
                    // follows here, unlike in the setter.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                // An assignment replaces the static Java field for every user of the Java class,
                // not only for managed callers.
                set {
                    // The setter repeats the lazy lookup because it may be the first accessor to
                    // run for this field. It fills the same ID variable the getter reads.
                    if (EXIF_TAG_HOST_COMPUTER_jfieldId == System.IntPtr.Zero)
                        EXIF_TAG_HOST_COMPUTER_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_HOST_COMPUTER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The local handle from ToLocalJniHandle belongs to this setter and must be
                    // deleted after SetStaticField, because the Java field keeps its own
                    // reference. Leaving local references behind in a long-running native frame
                    // can fill the JNI local reference table.
                    IntPtr __value = JNIEnv.ToLocalJniHandle(value); JNIEnv.SetStaticField(class_ref, EXIF_TAG_HOST_COMPUTER_jfieldId, __value); JNIEnv.DeleteLocalRef(__value);
                }
            }

            /// <java-name>
            /// EXIF_TAG_ICC_PROFILE
            /// </java-name>
            [Register("EXIF_TAG_ICC_PROFILE")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagIccProfile {
                // Same read path as above, for the field named in the Register attribute of this
                // property.
                get {
                    // The name passed to GetStaticFieldID must match the Java field name exactly,
                    // as the Register attribute does. Renaming one without the other breaks the
                    // lookup.
                    if (EXIF_TAG_ICC_PROFILE_jfieldId == System.IntPtr.Zero)
                        EXIF_TAG_ICC_PROFILE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_ICC_PROFILE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_ICC_PROFILE_jfieldId);
                    // The type argument fixes the managed type of the result as TagInfo, matching
                    // the descriptor used in the lookup.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    // The descriptor in the lookup below comes from the Java type
                    // org.apache.sanselan.formats.tiff.constants.TagInfo: each dot becomes a slash
                    // and the result is wrapped as L...; to give the JNI object signature.
                    if (EXIF_TAG_ICC_PROFILE_jfieldId == System.IntPtr.Zero)
                        EXIF_TAG_ICC_PROFILE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_ICC_PROFILE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __value = JNIEnv.ToLocalJniHandle(value); JNIEnv.SetStaticField(class_ref, EXIF_TAG_ICC_PROFILE_jfieldId, __value); JNIEnv.DeleteLocalRef(__value);
                }
            }

            /// <java-name>
            /// EXIF_TAG_IMAGE_BYTE_COUNT
            /// </java-name>
            [Register("EXIF_TAG_IMAGE_BYTE_COUNT")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageByteCount {
                // Every getter in this class has the same three steps: resolve the ID if needed,
                // fetch the reference, and wrap it with ownership passed over.
                get {
                    // Two threads arriving here together may both do the lookup. Both store the
                    // same ID, because a JNI field ID stays fixed while its class is loaded, so
                    // the only cost is one extra call.
                    if (EXIF_TAG_IMAGE_BYTE_COUNT_jfieldId == System.IntPtr.Zero)
                        EXIF_TAG_IMAGE_BYTE_COUNT_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_IMAGE_BYTE_COUNT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_IMAGE_BYTE_COUNT_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_IMAGE_BYTE_COUNT_jfieldId == System.IntPtr.Zero)
                        EXIF_TAG_IMAGE_BYTE_COUNT_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_IMAGE_BYTE_COUNT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The three statements share one line but must run in this order: create the
                    // handle, store it, then delete it. Deleting first would pass a freed
                    // reference to SetStaticField.
                    IntPtr __value = JNIEnv.ToLocalJniHandle(value); JNIEnv.SetStaticField(class_ref, EXIF_TAG_IMAGE_BYTE_COUNT_jfieldId, __value); JNIEnv.DeleteLocalRef(__value);
                }
            }

            /// <java-name>
            /// EXIF_TAG_IMAGE_COLOR_INDICATOR
            /// </java-name>
            [Register("EXIF_TAG_IMAGE_COLOR_INDICATOR")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageColorIndicator {
                get {
                    // If the lookup fails, for example because the Java class has no static field
                    // of this name and type, nothing is assigned. The ID stays at IntPtr.Zero and
                    // the next access tries again.
                    if (EXIF_TAG_IMAGE_COLOR_INDICATOR_jfieldId == System.IntPtr.Zero)
                        EXIF_TAG_IMAGE_COLOR_INDICATOR_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_IMAGE_COLOR_INDICATOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // class_ref names the Java class that declares the field. A static field
                    // access needs that class reference and the ID, and no instance.
                    IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_IMAGE_COLOR_INDICATOR_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                // The setter takes any TagInfo wrapper; the Java field stores the wrapper's
                // underlying Java object, not the managed wrapper.
                set {
                    if (EXIF_TAG_IMAGE_COLOR_INDICATOR_jfieldId == System.IntPtr.Zero)
                        EXIF_TAG_IMAGE_COLOR_INDICATOR_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_IMAGE_COLOR_INDICATOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __value = JNIEnv.ToLocalJniHandle(value); JNIEnv.SetStaticField(class_ref, EXIF_TAG_IMAGE_COLOR_INDICATOR_jfieldId, __value); JNIEnv.DeleteLocalRef(__value);
                }
            }

            /// <java-name>
            /// EXIF_TAG_IMAGE_COLOR_VALUE
            /// </java-name>
            [Register("EXIF_TAG_IMAGE_COLOR_VALUE")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageColorValue {
                get {
                    // Each property has its own ID variable. Adding an accessor for another field
                    // means changing the variable, the Register attribute and both lookup strings
                    // together.
                    if (EXIF_TAG_IMAGE_COLOR_VALUE_jfieldId == System.IntPtr.Zero)
                        EXIF_TAG_IMAGE_COLOR_VALUE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_IMAGE_COLOR_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_IMAGE_COLOR_VALUE_jfieldId);
                    // The wrapper returned here now holds the only reference created by this read.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    // Same lookup as in the getter; whichever accessor runs first leaves the ID
                    // for the other.
                    if (EXIF_TAG_IMAGE_COLOR_VALUE_jfieldId == System.IntPtr.Zero)
                        EXIF_TAG_IMAGE_COLOR_VALUE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_IMAGE_COLOR_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __value = JNIEnv.ToLocalJniHandle(value); JNIEnv.SetStaticField(class_ref, EXIF_TAG_IMAGE_COLOR_VALUE_jfieldId, __value); JNIEnv.DeleteLocalRef(__value);
                }
            }

            /// <java-name>
            /// EXIF_TAG_IMAGE_DATA_DISCARD
            /// </java-name>
            [Register("EXIF_TAG_IMAGE_DATA_DISCARD")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageDataDiscard {
                get {
                    // The check costs one pointer comparison after the first call, which is why
                    // the ID is kept instead of looked up on every access.
                    if (EXIF_TAG_IMAGE_DATA_DISCARD_jfieldId == System.IntPtr.Zero)
                        EXIF_TAG_IMAGE_DATA_DISCARD_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_IMAGE_DATA_DISCARD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_IMAGE_DATA_DISCARD_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    // The ID depends only on class_ref, the field name and the descriptor, so the
                    // setter can reuse a value the getter stored and the reverse.
                    if (EXIF_TAG_IMAGE_DATA_DISCARD_jfieldId == System.IntPtr.Zero)
                        EXIF_TAG_IMAGE_DATA_DISCARD_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_IMAGE_DATA_DISCARD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Without the DeleteLocalRef at the end of the line, each assignment would
                    // leave one more local reference alive until the native frame returns.
                    IntPtr __value = JNIEnv.ToLocalJniHandle(value); JNIEnv.SetStaticField(class_ref, EXIF_TAG_IMAGE_DATA_DISCARD_jfieldId, __value); JNIEnv.DeleteLocalRef(__value);
                }
            }

            /// <java-name>
            /// EXIF_TAG_IMAGE_DEPTH
            /// </java-name>
            [Register("EXIF_TAG_IMAGE_DEPTH")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageDepth {
                get {
                    // The same lazy lookup, keyed by this field's own ID variable.
                    if (EXIF_TAG_IMAGE_DEPTH_jfieldId == System.IntPtr.Zero)
                        EXIF_TAG_IMAGE_DEPTH_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_IMAGE_DEPTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_IMAGE_DEPTH_jfieldId);
                    // The wrapper is built fresh from the field on each call, so callers should
                    // not rely on two reads giving the same managed instance.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_IMAGE_DEPTH_jfieldId == System.IntPtr.Zero)
                        EXIF_TAG_IMAGE_DEPTH_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_IMAGE_DEPTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The setter returns nothing and does not read the field back. A later get
                    // fetches the new Java object through a new local reference.
                    IntPtr __value = JNIEnv.ToLocalJniHandle(value); JNIEnv.SetStaticField(class_ref, EXIF_TAG_IMAGE_DEPTH_jfieldId, __value); JNIEnv.DeleteLocalRef(__value);
                }
            }

            /// <java-name>
            /// EXIF_TAG_IMAGE_DESCRIPTION
            /// </java-name>
            [Register("EXIF_TAG_IMAGE_DESCRIPTION")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageDescription {
                get {
                    // The first access to this property resolves the field ID; every later access
                    // reuses it.
                    if (EXIF_TAG_IMAGE_DESCRIPTION_jfieldId == System.IntPtr.Zero)
                        EXIF_TAG_IMAGE_DESCRIPTION_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_IMAGE_DESCRIPTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_IMAGE_DESCRIPTION_jfieldId);
                    // The local reference from the line above is handed over here and is not used
                    // again in this method.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_IMAGE_DESCRIPTION_jfieldId == System.IntPtr.Zero)
                        EXIF_TAG_IMAGE_DESCRIPTION_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_IMAGE_DESCRIPTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The handle made for the value lives only for this statement sequence.
                    IntPtr __value = JNIEnv.ToLocalJniHandle(value); JNIEnv.SetStaticField(class_ref, EXIF_TAG_IMAGE_DESCRIPTION_jfieldId, __value); JNIEnv.DeleteLocalRef(__value);
                }
            }

            /// <java-name>
            /// EXIF_TAG_IMAGE_HEIGHT
            /// </java-name>
            [Register("EXIF_TAG_IMAGE_HEIGHT")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageHeight {
                get {
                    // The same pattern, for the field named by the lookup string below.
                    if (EXIF_TAG_IMAGE_HEIGHT_jfieldId == System.IntPtr.Zero)
                        EXIF_TAG_IMAGE_HEIGHT_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_IMAGE_HEIGHT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_IMAGE_HEIGHT_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    // The lookup is repeated here so that calling set before any get still works.
                    if (EXIF_TAG_IMAGE_HEIGHT_jfieldId == System.IntPtr.Zero)
                        EXIF_TAG_IMAGE_HEIGHT_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_IMAGE_HEIGHT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Create, store, then free the handle, as in every setter in this class.
                    IntPtr __value = JNIEnv.ToLocalJniHandle(value); JNIEnv.SetStaticField(class_ref, EXIF_TAG_IMAGE_HEIGHT_jfieldId, __value); JNIEnv.DeleteLocalRef(__value);
                }
            }

            /// <java-name>
            /// EXIF_TAG_IMAGE_HEIGHT_IFD0
            /// </java-name>
            [Register("EXIF_TAG_IMAGE_HEIGHT_IFD0")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageHeightIfd0 {
                get {
                    // This field name differs from the one above only by its suffix, so the two
                    // properties use separate ID variables and separate Java fields.
                    if (EXIF_TAG_IMAGE_HEIGHT_IFD0_jfieldId == System.IntPtr.Zero)
                        EXIF_TAG_IMAGE_HEIGHT_IFD0_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_IMAGE_HEIGHT_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_IMAGE_HEIGHT_IFD0_jfieldId);
                    // The reference from GetStaticObjectField is passed on with its ownership.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_IMAGE_HEIGHT_IFD0_jfieldId == System.IntPtr.Zero)
                        EXIF_TAG_IMAGE_HEIGHT_IFD0_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_IMAGE_HEIGHT_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Only this field changes; the similarly named height field keeps its value.
                    IntPtr __value = JNIEnv.ToLocalJniHandle(value); JNIEnv.SetStaticField(class_ref, EXIF_TAG_IMAGE_HEIGHT_IFD0_jfieldId, __value); JNIEnv.DeleteLocalRef(__value);
                }
            }

            /// <java-name>
            /// EXIF_TAG_IMAGE_HISTORY
            /// </java-name>
            [Register("EXIF_TAG_IMAGE_HISTORY")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageHistory {
                get {
                    // Same lazy ID resolution as the other properties.
                    if (EXIF_TAG_IMAGE_HISTORY_jfieldId == System.IntPtr.Zero)
                        EXIF_TAG_IMAGE_HISTORY_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_IMAGE_HISTORY", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_IMAGE_HISTORY_jfieldId);
                    // Wrapping with TransferLocalRef means this getter leaves no local reference
                    // behind.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_IMAGE_HISTORY_jfieldId == System.IntPtr.Zero)
                        EXIF_TAG_IMAGE_HISTORY_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_IMAGE_HISTORY", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The setter deletes the temporary handle it made.
                    IntPtr __value = JNIEnv.ToLocalJniHandle(value); JNIEnv.SetStaticField(class_ref, EXIF_TAG_IMAGE_HISTORY_jfieldId, __value); JNIEnv.DeleteLocalRef(__value);
                }
            }

            /// <java-name>
            /// EXIF_TAG_IMAGE_HISTORY_EXIF_IFD
            /// </java-name>
            [Register("EXIF_TAG_IMAGE_HISTORY_EXIF_IFD")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageHistoryExifIfd {
                get {
                    // This field name carries a suffix that sets it apart from the history field
                    // above, and it has its own cached ID.
                    if (EXIF_TAG_IMAGE_HISTORY_EXIF_IFD_jfieldId == System.IntPtr.Zero)
                        EXIF_TAG_IMAGE_HISTORY_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_IMAGE_HISTORY_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_IMAGE_HISTORY_EXIF_IFD_jfieldId);
                    // The result is typed as TagInfo, matching the descriptor used in the lookup.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_IMAGE_HISTORY_EXIF_IFD_jfieldId == System.IntPtr.Zero)
                        EXIF_TAG_IMAGE_HISTORY_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_IMAGE_HISTORY_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // This assignment leaves the similarly named field without the suffix
                    // unchanged.
                    IntPtr __value = JNIEnv.ToLocalJniHandle(value); JNIEnv.SetStaticField(class_ref, EXIF_TAG_IMAGE_HISTORY_EXIF_IFD_jfieldId, __value); JNIEnv.DeleteLocalRef(__value);
                }
            }

            /// <java-name>
            /// EXIF_TAG_IMAGE_ID
            /// </java-name>
            [Register("EXIF_TAG_IMAGE_ID")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageId {
                get {
                    // The ID is resolved on first use and reused afterwards.
                    if (EXIF_TAG_IMAGE_ID_jfieldId == System.IntPtr.Zero)
                        EXIF_TAG_IMAGE_ID_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_IMAGE_ID", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_IMAGE_ID_jfieldId);
                    // Ownership of the local reference moves to the returned wrapper.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_IMAGE_ID_jfieldId == System.IntPtr.Zero)
                        EXIF_TAG_IMAGE_ID_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_IMAGE_ID", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The temporary handle is freed once the field has been set.
                    IntPtr __value = JNIEnv.ToLocalJniHandle(value); JNIEnv.SetStaticField(class_ref, EXIF_TAG_IMAGE_ID_jfieldId, __value); JNIEnv.DeleteLocalRef(__value);
                }
            }

            /// <java-name>
            /// EXIF_TAG_IMAGE_LAYER
            /// </java-name>
            [Register("EXIF_TAG_IMAGE_LAYER")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageLayer {
                get {
                    // The same lookup pattern, with its own ID variable.
                    if (EXIF_TAG_IMAGE_LAYER_jfieldId == System.IntPtr.Zero)
                        EXIF_TAG_IMAGE_LAYER_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_IMAGE_LAYER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_IMAGE_LAYER_jfieldId);
                    // A new read of the Java field on each call, wrapped for managed use.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_IMAGE_LAYER_jfieldId == System.IntPtr.Zero)
                        EXIF_TAG_IMAGE_LAYER_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_IMAGE_LAYER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The value's Java object becomes the new content of the static field.
                    IntPtr __value = JNIEnv.ToLocalJniHandle(value); JNIEnv.SetStaticField(class_ref, EXIF_TAG_IMAGE_LAYER_jfieldId, __value); JNIEnv.DeleteLocalRef(__value);
                }
            }

            /// <java-name>
            /// EXIF_TAG_IMAGE_NUMBER
            /// </java-name>
            [Register("EXIF_TAG_IMAGE_NUMBER")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageNumber {
                get {
                    // The ID is resolved lazily, shared by this property's getter and setter.
                    if (EXIF_TAG_IMAGE_NUMBER_jfieldId == System.IntPtr.Zero)
                        EXIF_TAG_IMAGE_NUMBER_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_IMAGE_NUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_IMAGE_NUMBER_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_IMAGE_NUMBER_jfieldId == System.IntPtr.Zero)
                        EXIF_TAG_IMAGE_NUMBER_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_IMAGE_NUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // This setter follows the same create, store and delete order as the others.
                    IntPtr __value = JNIEnv.ToLocalJniHandle(value); JNIEnv.SetStaticField(class_ref, EXIF_TAG_IMAGE_NUMBER_jfieldId, __value); JNIEnv.DeleteLocalRef(__value);
                }
            }

            /// <java-name>
            /// EXIF_TAG_IMAGE_NUMBER_EXIF_IFD
            /// </java-name>
            [Register("EXIF_TAG_IMAGE_NUMBER_EXIF_IFD")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageNumberExifIfd {
                get {
                    // This is a separate Java field from the one above, despite the shared prefix,
                    // so it has its own ID variable.
                    if (EXIF_TAG_IMAGE_NUMBER_EXIF_IFD_jfieldId == System.IntPtr.Zero)
                        EXIF_TAG_IMAGE_NUMBER_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_IMAGE_NUMBER_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_IMAGE_NUMBER_EXIF_IFD_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_IMAGE_NUMBER_EXIF_IFD_jfieldId == System.IntPtr.Zero)
                        EXIF_TAG_IMAGE_NUMBER_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_IMAGE_NUMBER_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Writing here does not touch the field of the property above.
                    IntPtr __value = JNIEnv.ToLocalJniHandle(value); JNIEnv.SetStaticField(class_ref, EXIF_TAG_IMAGE_NUMBER_EXIF_IFD_jfieldId, __value); JNIEnv.DeleteLocalRef(__value);
                }
            }

            /// <java-name>
            /// EXIF_TAG_IMAGE_OFFSET
            /// </java-name>
            [Register("EXIF_TAG_IMAGE_OFFSET")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageOffset {
                get {
                    // The last accessor of the class follows the same steps: the ID is fetched on
                    // first use and kept in this field's variable.
                    if (EXIF_TAG_IMAGE_OFFSET_jfieldId == System.IntPtr.Zero)
                        EXIF_TAG_IMAGE_OFFSET_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_IMAGE_OFFSET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_IMAGE_OFFSET_jfieldId);
                    // The wrapper takes ownership of the reference; the getter deletes nothing.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    // Either accessor may be first to resolve the ID that both of them use.
                    if (EXIF_TAG_IMAGE_OFFSET_jfieldId == System.IntPtr.Zero)
                        EXIF_TAG_IMAGE_OFFSET_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_IMAGE_OFFSET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The temporary handle is deleted only after SetStaticField has stored the
                    // value.
                    IntPtr __value = JNIEnv.ToLocalJniHandle(value); JNIEnv.SetStaticField(class_ref, EXIF_TAG_IMAGE_OFFSET_jfieldId, __value); JNIEnv.DeleteLocalRef(__value);
                }
            }

















        }
    }
}

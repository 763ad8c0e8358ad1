/*
 * Exposes a set of static Java fields, each holding a TagInfo descriptor, as managed static
 * properties on InterfaceConsts inside the partial TiffOutputField class. Every property works the
 * same way. On first use, either accessor looks up a JNI field ID by the field's name and type
 * signature and caches it in that property's own ID variable. Reads then fetch the static object
 * field as a local reference and wrap it as a managed TagInfo. Writes turn the managed value into
 * a local reference, store it in the Java field, and release the temporary reference. All
 * properties resolve against the shared class_ref handle, and no property depends on another being
 * used first.
 */
using Android.Runtime;
using System;

namespace Org.Apache.Sanselan.Formats.Tiff.Write
{
    public partial class TiffOutputField : global::Java.Lang.Object
    {
        public static partial class InterfaceConsts {
            
            // The following are fields from: Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField
            /// <summary>
            /// The registered name must match the Java field name exactly. GetStaticFieldID looks
            /// the field up by this string, so a renamed or misspelled name fails at the first
            /// access, not at build time.
            /// </summary>
            [global::Android.Runtime.Register ("EXIF_TAG_OCE_APPLICATION_SELECTOR")]
            public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOceApplicationSelector {
                // Reading takes three steps: make sure the field ID is known, fetch the Java
                // object stored in the static field, and hand that raw reference to a managed
                // TagInfo wrapper.
                get {
                    // IntPtr.Zero means no lookup has succeeded yet. The first read fetches the ID
                    // and stores it, so a second read finds a nonzero value and goes straight to
                    // the field access. The getter and setter share this one cached value.
                    if (EXIF_TAG_OCE_APPLICATION_SELECTOR_jfieldId == IntPtr.Zero)
                        EXIF_TAG_OCE_APPLICATION_SELECTOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OCE_APPLICATION_SELECTOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // GetStaticObjectField returns a JNI local reference. It is valid only in the
                    // current native frame and takes a slot in that frame's local reference table
                    // until it is released.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_OCE_APPLICATION_SELECTOR_jfieldId);
                    // TransferLocalRef hands ownership of the local reference to GetObject, which
                    // becomes responsible for releasing it. That is why the getter has no
                    // DeleteLocalRef, unlike the setter; adding one here would release the same
                    // reference twice.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                // Writing stores a TagInfo into the Java static field. Every later read, from
                // managed or Java code, then sees the new object instead of the old one.
                set {
                    if (EXIF_TAG_OCE_APPLICATION_SELECTOR_jfieldId == IntPtr.Zero)
                        EXIF_TAG_OCE_APPLICATION_SELECTOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OCE_APPLICATION_SELECTOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

                    // ToLocalJniHandle produces a fresh local reference to the Java object behind
                    // the managed value, which is the form SetStaticField accepts.
                    IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
                    // Once the Java field holds the object, the field keeps it reachable by
                    // itself, so the temporary local reference is no longer needed after this
                    // call.
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_OCE_APPLICATION_SELECTOR_jfieldId, local_value);
                    // The setter created this local reference, so it must release it. Without the
                    // release, each write would leave one more entry in the local reference table
                    // until the native frame ends, and many writes in one frame could fill it.
                    JNIEnv.DeleteLocalRef (local_value);
                }
            }
            
            // The following are fields from: Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField
            /// <summary>
            /// This follows the same pattern as the property above: the ID is resolved lazily, and
            /// each read and write crosses the bridge to a static Java field.
            /// </summary>
            [global::Android.Runtime.Register ("EXIF_TAG_OCE_IDNUMBER")]
            public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOceIdnumber {
                // Like every property here, this getter reads through the shared class_ref handle,
                // so all of them resolve fields on the same Java class.
                get {
                    // The signature "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;" is the
                    // JNI spelling of the field's type: package dots become slashes, with L in
                    // front and a semicolon at the end. If the name or type does not match the
                    // Java field, the lookup fails and the cached ID stays IntPtr.Zero, so the
                    // next access tries again.
                    if (EXIF_TAG_OCE_IDNUMBER_jfieldId == IntPtr.Zero)
                        EXIF_TAG_OCE_IDNUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OCE_IDNUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_OCE_IDNUMBER_jfieldId);
                    // The wrapper is typed as TagInfo, so the Java object in the field must be of
                    // that class for the managed result to be usable.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                // The setter performs the same lazy lookup, so a write before any read still
                // resolves and caches the ID.
                set {
                    if (EXIF_TAG_OCE_IDNUMBER_jfieldId == IntPtr.Zero)
                        EXIF_TAG_OCE_IDNUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OCE_IDNUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

                    IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_OCE_IDNUMBER_jfieldId, local_value);
                    // The release comes after SetStaticField because the handle must still be
                    // valid while the store is made; releasing it first would pass a dead
                    // reference.
                    JNIEnv.DeleteLocalRef (local_value);
                }
            }
            
            // The following are fields from: Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField
            [global::Android.Runtime.Register ("EXIF_TAG_OCE_IMAGE_LOGIC")]
            public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOceImageLogic {
                // Example: on the first call the ID is IntPtr.Zero, so three JNI calls run
                // (lookup, field read, wrap). On every later call the lookup is skipped and only
                // the read and wrap remain.
                get {
                    if (EXIF_TAG_OCE_IMAGE_LOGIC_jfieldId == IntPtr.Zero)
                        EXIF_TAG_OCE_IMAGE_LOGIC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OCE_IMAGE_LOGIC", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // No TagInfo is kept on the managed side. Each read asks Java again, so a
                    // value that Java code writes between two reads shows up in the second read.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_OCE_IMAGE_LOGIC_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_OCE_IMAGE_LOGIC_jfieldId == IntPtr.Zero)
                        EXIF_TAG_OCE_IMAGE_LOGIC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OCE_IMAGE_LOGIC", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

                    // The managed value is converted here, at the moment of the write, not
                    // earlier.
                    IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_OCE_IMAGE_LOGIC_jfieldId, local_value);
                    JNIEnv.DeleteLocalRef (local_value);
                }
            }
            
            // The following are fields from: Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField
            [global::Android.Runtime.Register ("EXIF_TAG_OCE_SCANJOB_DESC")]
            public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOceScanjobDesc {
                // The getter body is the same as in the other properties; only the field name and
                // its cached ID differ.
                get {
                    // The name string here must equal both the Register attribute value and the
                    // Java field name for the lookup to resolve.
                    if (EXIF_TAG_OCE_SCANJOB_DESC_jfieldId == IntPtr.Zero)
                        EXIF_TAG_OCE_SCANJOB_DESC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OCE_SCANJOB_DESC", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_OCE_SCANJOB_DESC_jfieldId);
                    // The returned wrapper is created from a reference owned by this call, so the
                    // caller does not need to release anything.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_OCE_SCANJOB_DESC_jfieldId == IntPtr.Zero)
                        EXIF_TAG_OCE_SCANJOB_DESC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OCE_SCANJOB_DESC", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

                    // This local handle exists only for the duration of the store below.
                    IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_OCE_SCANJOB_DESC_jfieldId, local_value);
                    JNIEnv.DeleteLocalRef (local_value);
                }
            }
            
            // The following are fields from: Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField
            [global::Android.Runtime.Register ("EXIF_TAG_OFFSET_SCHEMA")]
            public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOffsetSchema {
                // Each property has its own ID variable, so this property pays for its own lookup
                // once, independently of the others.
                get {
                    // The ID is checked against IntPtr.Zero rather than stored as a flag, so the
                    // cached value itself records whether the lookup has been done.
                    if (EXIF_TAG_OFFSET_SCHEMA_jfieldId == IntPtr.Zero)
                        EXIF_TAG_OFFSET_SCHEMA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OFFSET_SCHEMA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_OFFSET_SCHEMA_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_OFFSET_SCHEMA_jfieldId == IntPtr.Zero)
                        EXIF_TAG_OFFSET_SCHEMA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OFFSET_SCHEMA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

                    IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_OFFSET_SCHEMA_jfieldId, local_value);
                    // This release balances the reference created two lines above.
                    JNIEnv.DeleteLocalRef (local_value);
                }
            }
            
            // The following are fields from: Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField
            [global::Android.Runtime.Register ("EXIF_TAG_OLD_SUBFILE_TYPE")]
            public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOldSubfileType {
                // Reads and writes work at class level, with no instance involved; each access
                // reaches the one static field on the Java class.
                get {
                    // After a successful lookup the cached ID is never reset by this code, so the
                    // name string is consulted only once per property.
                    if (EXIF_TAG_OLD_SUBFILE_TYPE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_OLD_SUBFILE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OLD_SUBFILE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_OLD_SUBFILE_TYPE_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_OLD_SUBFILE_TYPE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_OLD_SUBFILE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OLD_SUBFILE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

                    // SetStaticField receives the handle created here, not the managed object; the
                    // managed value's Java peer is what ends up in the field.
                    IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_OLD_SUBFILE_TYPE_jfieldId, local_value);
                    JNIEnv.DeleteLocalRef (local_value);
                }
            }
            
            // The following are fields from: Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField
            [global::Android.Runtime.Register ("EXIF_TAG_OPIPROXY")]
            public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOpiproxy {
                // The property returns whatever the Java field holds at the moment of the read,
                // including any object placed there by an earlier write through the setter below.
                get {
                    if (EXIF_TAG_OPIPROXY_jfieldId == IntPtr.Zero)
                        EXIF_TAG_OPIPROXY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OPIPROXY", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_OPIPROXY_jfieldId);
                    // Ownership of the read reference passes to the wrapper, so no matching
                    // DeleteLocalRef is needed here.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_OPIPROXY_jfieldId == IntPtr.Zero)
                        EXIF_TAG_OPIPROXY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OPIPROXY", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

                    IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_OPIPROXY_jfieldId, local_value);
                    // Leaving this out would not change the stored value, but each write would
                    // keep one more local reference alive until the native frame ends.
                    JNIEnv.DeleteLocalRef (local_value);
                }
            }
            
            // The following are fields from: Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField
            /// <summary>
            /// The Java field name keeps its double underscore even though the managed name drops
            /// it. Both this string and the ones passed to GetStaticFieldID must stay exactly as
            /// they are for the lookup to succeed.
            /// </summary>
            [global::Android.Runtime.Register ("EXIF_TAG_OPTO__ELECTRIC_CONV_FACTOR")]
            public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOptoElectricConvFactor {
                // The managed property name has a single word boundary where the Java name has a
                // double underscore, so the lookup strings here and in the setter cannot be
                // derived from the property name.
                get {
                    if (EXIF_TAG_OPTO__ELECTRIC_CONV_FACTOR_jfieldId == IntPtr.Zero)
                        EXIF_TAG_OPTO__ELECTRIC_CONV_FACTOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OPTO__ELECTRIC_CONV_FACTOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_OPTO__ELECTRIC_CONV_FACTOR_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_OPTO__ELECTRIC_CONV_FACTOR_jfieldId == IntPtr.Zero)
                        EXIF_TAG_OPTO__ELECTRIC_CONV_FACTOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OPTO__ELECTRIC_CONV_FACTOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

                    IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_OPTO__ELECTRIC_CONV_FACTOR_jfieldId, local_value);
                    // The release here follows the same order as in the other setters: create,
                    // store, then delete.
                    JNIEnv.DeleteLocalRef (local_value);
                }
            }
            
            // The following are fields from: Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField
            /// <summary>
            /// This exposes the shared orientation descriptor. Replacing it changes which
            /// descriptor any later Java code that reads the static field will use.
            /// </summary>
            [global::Android.Runtime.Register ("EXIF_TAG_ORIENTATION")]
            public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOrientation {
                // Reads go through the cached ID after the first lookup, so repeated reads cost
                // one field fetch and one wrap each.
                get {
                    if (EXIF_TAG_ORIENTATION_jfieldId == IntPtr.Zero)
                        EXIF_TAG_ORIENTATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ORIENTATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_ORIENTATION_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_ORIENTATION_jfieldId == IntPtr.Zero)
                        EXIF_TAG_ORIENTATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ORIENTATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

                    IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_ORIENTATION_jfieldId, local_value);
                    // Because the field is static, this release affects only the temporary handle,
                    // not the object now stored for every later reader.
                    JNIEnv.DeleteLocalRef (local_value);
                }
            }
            
            // The following are fields from: Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField
            /// <summary>
            /// The same rules apply here: the exact name lookup, the cached ID, and the local
            /// references that are released after use.
            /// </summary>
            [global::Android.Runtime.Register ("EXIF_TAG_ORIGINAL_RAW_FILE_DATA")]
            public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOriginalRawFileData {
                // Apart from the name string, this getter and setter are identical to their
                // neighbours, so changing the shared pattern means changing every property in the
                // same way.
                get {
                    if (EXIF_TAG_ORIGINAL_RAW_FILE_DATA_jfieldId == IntPtr.Zero)
                        EXIF_TAG_ORIGINAL_RAW_FILE_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ORIGINAL_RAW_FILE_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_ORIGINAL_RAW_FILE_DATA_jfieldId);
                    // GetObject takes the raw reference returned one line above; any code added
                    // between these two lines must not release or reuse that reference.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_ORIGINAL_RAW_FILE_DATA_jfieldId == IntPtr.Zero)
                        EXIF_TAG_ORIGINAL_RAW_FILE_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ORIGINAL_RAW_FILE_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

                    IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_ORIGINAL_RAW_FILE_DATA_jfieldId, local_value);
                    // The delete is paired with ToLocalJniHandle above; each write creates exactly
                    // one local reference and releases exactly one.
                    JNIEnv.DeleteLocalRef (local_value);
                }
            }
            
            // The following are fields from: Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField
            /// <summary>
            /// The Java name must match exactly, and the ID is resolved on first use by either
            /// accessor.
            /// </summary>
            [global::Android.Runtime.Register ("EXIF_TAG_ORIGINAL_RAW_FILE_NAME")]
            public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOriginalRawFileName {
                // A read returns the descriptor stored in the Java field, wrapped in a TagInfo.
                get {
                    if (EXIF_TAG_ORIGINAL_RAW_FILE_NAME_jfieldId == IntPtr.Zero)
                        EXIF_TAG_ORIGINAL_RAW_FILE_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ORIGINAL_RAW_FILE_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_ORIGINAL_RAW_FILE_NAME_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_ORIGINAL_RAW_FILE_NAME_jfieldId == IntPtr.Zero)
                        EXIF_TAG_ORIGINAL_RAW_FILE_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ORIGINAL_RAW_FILE_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

                    // The value written here replaces the object Java code finds in this field
                    // from then on.
                    IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_ORIGINAL_RAW_FILE_NAME_jfieldId, local_value);
                    JNIEnv.DeleteLocalRef (local_value);
                }
            }
            
            // The following are fields from: Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField
            [global::Android.Runtime.Register ("EXIF_TAG_OTHER_IMAGE_LENGTH")]
            public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOtherImageLength {
                // As with every getter here, the cached ID is filled on first use and reused
                // afterwards.
                get {
                    if (EXIF_TAG_OTHER_IMAGE_LENGTH_jfieldId == IntPtr.Zero)
                        EXIF_TAG_OTHER_IMAGE_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OTHER_IMAGE_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The read goes to the Java static field on every call; nothing is kept
                    // between calls.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_OTHER_IMAGE_LENGTH_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_OTHER_IMAGE_LENGTH_jfieldId == IntPtr.Zero)
                        EXIF_TAG_OTHER_IMAGE_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OTHER_IMAGE_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

                    IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_OTHER_IMAGE_LENGTH_jfieldId, local_value);
                    // The temporary handle is released once the store is done.
                    JNIEnv.DeleteLocalRef (local_value);
                }
            }
            
            // The following are fields from: Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField
            [global::Android.Runtime.Register ("EXIF_TAG_OTHER_IMAGE_START")]
            public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOtherImageStart {
                // The first read or write triggers the name lookup; after that only the field
                // access runs.
                get {
                    if (EXIF_TAG_OTHER_IMAGE_START_jfieldId == IntPtr.Zero)
                        EXIF_TAG_OTHER_IMAGE_START_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OTHER_IMAGE_START", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_OTHER_IMAGE_START_jfieldId);
                    // The wrapper takes over the local reference, so no release follows in this
                    // getter.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_OTHER_IMAGE_START_jfieldId == IntPtr.Zero)
                        EXIF_TAG_OTHER_IMAGE_START_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OTHER_IMAGE_START", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

                    IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_OTHER_IMAGE_START_jfieldId, local_value);
                    // Each write ends by releasing the one local reference it created.
                    JNIEnv.DeleteLocalRef (local_value);
                }
            }
            
            // The following are fields from: Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField
            /// <summary>
            /// Writes replace the descriptor for the whole process, not for one instance.
            /// </summary>
            [global::Android.Runtime.Register ("EXIF_TAG_OWNER_NAME")]
            public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOwnerName {
                // Any Java code that reads this static field after a write here receives the new
                // object.
                get {
                    if (EXIF_TAG_OWNER_NAME_jfieldId == IntPtr.Zero)
                        EXIF_TAG_OWNER_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OWNER_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_OWNER_NAME_jfieldId);
                    // Ownership of the fetched reference passes to GetObject, as in every other
                    // getter in this class.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_OWNER_NAME_jfieldId == IntPtr.Zero)
                        EXIF_TAG_OWNER_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OWNER_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

                    IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_OWNER_NAME_jfieldId, local_value);
                    // The release follows the store, never the other way round.
                    JNIEnv.DeleteLocalRef (local_value);
                }
            }
            
            // The following are fields from: Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField
            /// <summary>
            /// This uses the same bridge pattern. A value set here is seen by every later read.
            /// </summary>
            [global::Android.Runtime.Register ("EXIF_TAG_PAGE_NAME")]
            public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPageName {
                // The getter returns a TagInfo wrapper around the field's current object.
                get {
                    if (EXIF_TAG_PAGE_NAME_jfieldId == IntPtr.Zero)
                        EXIF_TAG_PAGE_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PAGE_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PAGE_NAME_jfieldId);
                    // The local reference from the read is handed over to the wrapper with the
                    // TransferLocalRef flag.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_PAGE_NAME_jfieldId == IntPtr.Zero)
                        EXIF_TAG_PAGE_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PAGE_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

                    IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_PAGE_NAME_jfieldId, local_value);
                    // Releasing here keeps repeated writes from accumulating local references.
                    JNIEnv.DeleteLocalRef (local_value);
                }
            }
            
            // The following are fields from: Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField
            /// <summary>
            /// The name string must match the Java field exactly.
            /// </summary>
            [global::Android.Runtime.Register ("EXIF_TAG_PAGE_NUMBER")]
            public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPageNumber {
                // The cached ID for this property is separate from that of ExifTagPageName, even
                // though the two names share a prefix.
                get {
                    if (EXIF_TAG_PAGE_NUMBER_jfieldId == IntPtr.Zero)
                        EXIF_TAG_PAGE_NUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PAGE_NUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PAGE_NUMBER_jfieldId);
                    // As in the other getters, the returned object comes from a fresh read and is
                    // not cached.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_PAGE_NUMBER_jfieldId == IntPtr.Zero)
                        EXIF_TAG_PAGE_NUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PAGE_NUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

                    IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_PAGE_NUMBER_jfieldId, local_value);
                    // The temporary reference is deleted once the field holds the value.
                    JNIEnv.DeleteLocalRef (local_value);
                }
            }
            
            // The following are fields from: Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField
            /// <summary>
            /// The same lazy ID lookup and local-reference handling apply as in every property of
            /// this class.
            /// </summary>
            [global::Android.Runtime.Register ("EXIF_TAG_PHOTOMETRIC_INTERPRETATION")]
            public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPhotometricInterpretation {
                // This is the last property in the class and follows the same lookup, read and
                // wrap steps as all the others.
                get {
                    if (EXIF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId == IntPtr.Zero)
                        EXIF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PHOTOMETRIC_INTERPRETATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId);
                    // Ownership of the reference read from the field passes to the wrapper, so
                    // this getter does not release it.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId == IntPtr.Zero)
                        EXIF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PHOTOMETRIC_INTERPRETATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

                    IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, EXIF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId, local_value);
                    // This is the only release in the setter, and it matches the single
                    // ToLocalJniHandle call above.
                    JNIEnv.DeleteLocalRef (local_value);
                }
            }
            
        }
        
    }
}

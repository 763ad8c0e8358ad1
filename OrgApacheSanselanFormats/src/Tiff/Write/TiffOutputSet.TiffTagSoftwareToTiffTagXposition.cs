/*
 * Exposes static Java fields of type TagInfo as static C# properties, reading and writing each one
 * through JNI against a shared class reference. Every getter and setter first resolves that
 * field's ID by name and JNI type signature, then caches it in a per-field variable so later calls
 * skip the lookup. A getter fetches the field as a local reference and hands it to
 * Java.Lang.Object.GetObject, which wraps it as a managed TagInfo and takes ownership of the
 * handle. A setter turns the managed value into a local JNI handle, stores it in the static field
 * and then deletes that handle. The properties do not depend on each other, and they can be called
 * in any order.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Write
{
	// Metadata.Xml.Path: class='org.apache.sanselan.formats.tiff.write.TiffOutputSet'
    public sealed unsafe partial class TiffOutputSet : global::Java.Lang.Object {
        public static partial class InterfaceConsts {


            // Metadata.Xml.Path: field[@name='TIFF_TAG_SOFTWARE']/type
            [global::Android.Runtime.Register ("TIFF_TAG_SOFTWARE")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagSoftware {
                // Reads the Java static field TIFF_TAG_SOFTWARE on every call, so a value written
                // through the setter, or by Java code, shows up on the next read.
                get {
                    // The cached ID starts at IntPtr.Zero and is looked up on first use by either
                    // accessor. The name and the signature must match the Java field exactly, or
                    // the lookup fails when the property is first used.
                    if (TIFF_TAG_SOFTWARE_jfieldId == IntPtr.Zero)
                        TIFF_TAG_SOFTWARE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_SOFTWARE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Returns a fresh JNI local reference to the object held in the field, or a
                    // zero handle when the field holds null.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_SOFTWARE_jfieldId);
                    // TransferLocalRef gives the local reference to the wrapper, so this getter
                    // does not delete it. Using a different ownership flag would leave the handle
                    // for this code to release.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                // Writes into the same static field the getter reads, and shares the getter's
                // cached field ID.
                set {
                    if (TIFF_TAG_SOFTWARE_jfieldId == IntPtr.Zero)
                        TIFF_TAG_SOFTWARE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_SOFTWARE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Converts the managed TagInfo into a JNI local reference so it can be passed
                    // to SetStaticField.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    // After this call the Java field refers to the object by itself, so the local
                    // handle is no longer needed.
                    JNIEnv.SetStaticField (class_ref, TIFF_TAG_SOFTWARE_jfieldId, native_value);
                    // Deleting the local reference here stops repeated sets, such as sets inside a
                    // loop, from filling the thread's local reference table.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }


            // Metadata.Xml.Path: field[@name='TIFF_TAG_STRIP_BYTE_COUNTS']/type
            [global::Android.Runtime.Register ("TIFF_TAG_STRIP_BYTE_COUNTS")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagStripByteCounts {
                // Reads TIFF_TAG_STRIP_BYTE_COUNTS the same way and builds a new wrapper lookup on
                // each call, not a cached managed value.
                get {
                    // The getter and the setter check the same cache variable, so whichever runs
                    // first does the GetStaticFieldID lookup for both.
                    if (TIFF_TAG_STRIP_BYTE_COUNTS_jfieldId == IntPtr.Zero)
                        TIFF_TAG_STRIP_BYTE_COUNTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_STRIP_BYTE_COUNTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_STRIP_BYTE_COUNTS_jfieldId);
                    // After this line the raw handle in __ret belongs to the wrapper and must not
                    // be used or deleted here.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                // Repeats the lazy lookup because the setter may be the first accessor ever called
                // for this field.
                set {
                    if (TIFF_TAG_STRIP_BYTE_COUNTS_jfieldId == IntPtr.Zero)
                        TIFF_TAG_STRIP_BYTE_COUNTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_STRIP_BYTE_COUNTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, TIFF_TAG_STRIP_BYTE_COUNTS_jfieldId, native_value);
                    // This runs only after SetStaticField returns normally, because there is no
                    // finally block around the write.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }


            // Metadata.Xml.Path: field[@name='TIFF_TAG_STRIP_OFFSETS']/type
            [global::Android.Runtime.Register ("TIFF_TAG_STRIP_OFFSETS")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagStripOffsets {
                // Returns TIFF_TAG_STRIP_OFFSETS as a TagInfo through the same lookup, fetch and
                // wrap sequence.
                get {
                    // The JNI signature is built from the Java class name:
                    // org.apache.sanselan.formats.tiff.constants.TagInfo becomes "L" +
                    // "org/apache/sanselan/formats/tiff/constants/TagInfo" + ";", which matches
                    // the managed return type.
                    if (TIFF_TAG_STRIP_OFFSETS_jfieldId == IntPtr.Zero)
                        TIFF_TAG_STRIP_OFFSETS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_STRIP_OFFSETS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_STRIP_OFFSETS_jfieldId);
                    // GetObject maps the handle to a managed TagInfo peer of the Java object.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (TIFF_TAG_STRIP_OFFSETS_jfieldId == IntPtr.Zero)
                        TIFF_TAG_STRIP_OFFSETS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_STRIP_OFFSETS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The local handle made here lives only until it is deleted two lines below.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, TIFF_TAG_STRIP_OFFSETS_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }


            // Metadata.Xml.Path: field[@name='TIFF_TAG_SUBFILE_TYPE']/type
            [global::Android.Runtime.Register ("TIFF_TAG_SUBFILE_TYPE")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagSubfileType {
                // Reads TIFF_TAG_SUBFILE_TYPE and returns a new result on each call, with no
                // managed-side caching of the value.
                get {
                    // If two threads reach this check together, both may do the lookup, and the
                    // later assignment replaces the earlier one.
                    if (TIFF_TAG_SUBFILE_TYPE_jfieldId == IntPtr.Zero)
                        TIFF_TAG_SUBFILE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_SUBFILE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_SUBFILE_TYPE_jfieldId);
                    // Ownership of __ret passes to the wrapper, which keeps local references from
                    // building up across repeated reads.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    // The setter needs a resolved ID before SetStaticField, so it may do the
                    // lookup itself.
                    if (TIFF_TAG_SUBFILE_TYPE_jfieldId == IntPtr.Zero)
                        TIFF_TAG_SUBFILE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_SUBFILE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, TIFF_TAG_SUBFILE_TYPE_jfieldId, native_value);
                    // Each set makes one local reference and deletes it here, keeping the count
                    // balanced per call.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }


            // Metadata.Xml.Path: field[@name='TIFF_TAG_T4_OPTIONS']/type
            [global::Android.Runtime.Register ("TIFF_TAG_T4_OPTIONS")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagT4Options {
                // Reads TIFF_TAG_T4_OPTIONS through the cached field ID.
                get {
                    // A lookup that fails leaves the cache at IntPtr.Zero, so the next call tries
                    // the lookup again.
                    if (TIFF_TAG_T4_OPTIONS_jfieldId == IntPtr.Zero)
                        TIFF_TAG_T4_OPTIONS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_T4_OPTIONS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_T4_OPTIONS_jfieldId);
                    // Returns the wrapped TagInfo, which callers use like any other managed
                    // object.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (TIFF_TAG_T4_OPTIONS_jfieldId == IntPtr.Zero)
                        TIFF_TAG_T4_OPTIONS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_T4_OPTIONS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    // The value is stored by reference, so the Java field and the managed TagInfo
                    // point at the same Java object.
                    JNIEnv.SetStaticField (class_ref, TIFF_TAG_T4_OPTIONS_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }


            // Metadata.Xml.Path: field[@name='TIFF_TAG_T6_OPTIONS']/type
            [global::Android.Runtime.Register ("TIFF_TAG_T6_OPTIONS")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagT6Options {
                // Reads TIFF_TAG_T6_OPTIONS; only the field name differs from the other accessors
                // here.
                get {
                    if (TIFF_TAG_T6_OPTIONS_jfieldId == IntPtr.Zero)
                        TIFF_TAG_T6_OPTIONS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_T6_OPTIONS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The static field is read through the class reference, with no instance of
                    // TiffOutputSet needed.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_T6_OPTIONS_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (TIFF_TAG_T6_OPTIONS_jfieldId == IntPtr.Zero)
                        TIFF_TAG_T6_OPTIONS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_T6_OPTIONS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The managed value must be turned into a JNI handle first, because
                    // SetStaticField takes a raw IntPtr.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, TIFF_TAG_T6_OPTIONS_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }


            // Metadata.Xml.Path: field[@name='TIFF_TAG_TARGET_PRINTER']/type
            [global::Android.Runtime.Register ("TIFF_TAG_TARGET_PRINTER")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagTargetPrinter {
                // Reads TIFF_TAG_TARGET_PRINTER and wraps the result as a TagInfo.
                get {
                    // The cached ID stays valid for later calls, so the string lookup cost is paid
                    // once per field.
                    if (TIFF_TAG_TARGET_PRINTER_jfieldId == IntPtr.Zero)
                        TIFF_TAG_TARGET_PRINTER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_TARGET_PRINTER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_TARGET_PRINTER_jfieldId);
                    // TransferLocalRef means the wrapper, not this getter, releases the local
                    // reference.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (TIFF_TAG_TARGET_PRINTER_jfieldId == IntPtr.Zero)
                        TIFF_TAG_TARGET_PRINTER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_TARGET_PRINTER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Makes a local reference that is valid only on the current thread and until
                    // it is deleted.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, TIFF_TAG_TARGET_PRINTER_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }


            // Metadata.Xml.Path: field[@name='TIFF_TAG_THRESHHOLDING']/type
            [global::Android.Runtime.Register ("TIFF_TAG_THRESHHOLDING")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagThreshholding {
                // Reads TIFF_TAG_THRESHHOLDING, spelled as the Java field name so the JNI lookup
                // matches.
                get {
                    // The string passed here must keep that exact spelling, or GetStaticFieldID
                    // will not find the field.
                    if (TIFF_TAG_THRESHHOLDING_jfieldId == IntPtr.Zero)
                        TIFF_TAG_THRESHHOLDING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_THRESHHOLDING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_THRESHHOLDING_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (TIFF_TAG_THRESHHOLDING_jfieldId == IntPtr.Zero)
                        TIFF_TAG_THRESHHOLDING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_THRESHHOLDING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Converts the assigned TagInfo into a handle for the JNI call below.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, TIFF_TAG_THRESHHOLDING_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }


            // Metadata.Xml.Path: field[@name='TIFF_TAG_TILE_BYTE_COUNTS']/type
            [global::Android.Runtime.Register ("TIFF_TAG_TILE_BYTE_COUNTS")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagTileByteCounts {
                // Reads TIFF_TAG_TILE_BYTE_COUNTS through the same lazily resolved field ID.
                get {
                    if (TIFF_TAG_TILE_BYTE_COUNTS_jfieldId == IntPtr.Zero)
                        TIFF_TAG_TILE_BYTE_COUNTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_TILE_BYTE_COUNTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_TILE_BYTE_COUNTS_jfieldId);
                    // Each read may return a different wrapper call result, but they all refer to
                    // whatever Java object the field holds at that moment.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    // Shares the getter's cache variable, so a set before any get still fills the
                    // cache for later reads.
                    if (TIFF_TAG_TILE_BYTE_COUNTS_jfieldId == IntPtr.Zero)
                        TIFF_TAG_TILE_BYTE_COUNTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_TILE_BYTE_COUNTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, TIFF_TAG_TILE_BYTE_COUNTS_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }


            // Metadata.Xml.Path: field[@name='TIFF_TAG_TILE_LENGTH']/type
            [global::Android.Runtime.Register ("TIFF_TAG_TILE_LENGTH")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagTileLength {
                // Reads TIFF_TAG_TILE_LENGTH from the Java class.
                get {
                    if (TIFF_TAG_TILE_LENGTH_jfieldId == IntPtr.Zero)
                        TIFF_TAG_TILE_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_TILE_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Fetches the current field value as a local reference, which GetObject
                    // consumes on the next line.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_TILE_LENGTH_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (TIFF_TAG_TILE_LENGTH_jfieldId == IntPtr.Zero)
                        TIFF_TAG_TILE_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_TILE_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    // Replaces whatever object the static field held before; the earlier value is
                    // not returned or kept.
                    JNIEnv.SetStaticField (class_ref, TIFF_TAG_TILE_LENGTH_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }


            // Metadata.Xml.Path: field[@name='TIFF_TAG_TILE_OFFSETS']/type
            [global::Android.Runtime.Register ("TIFF_TAG_TILE_OFFSETS")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagTileOffsets {
                // Reads TIFF_TAG_TILE_OFFSETS and returns it as a managed TagInfo.
                get {
                    if (TIFF_TAG_TILE_OFFSETS_jfieldId == IntPtr.Zero)
                        TIFF_TAG_TILE_OFFSETS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_TILE_OFFSETS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Reads the field with GetStaticObjectField, because its type is an object
                    // reference and not a primitive.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_TILE_OFFSETS_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (TIFF_TAG_TILE_OFFSETS_jfieldId == IntPtr.Zero)
                        TIFF_TAG_TILE_OFFSETS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_TILE_OFFSETS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, TIFF_TAG_TILE_OFFSETS_jfieldId, native_value);
                    // Deletes the handle from ToLocalJniHandle, which matches each creation with
                    // exactly one deletion.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }


            // Metadata.Xml.Path: field[@name='TIFF_TAG_TILE_WIDTH']/type
            [global::Android.Runtime.Register ("TIFF_TAG_TILE_WIDTH")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagTileWidth {
                // Reads TIFF_TAG_TILE_WIDTH through the cached field ID.
                get {
                    // The cache check costs only a pointer compare after the first call, so the
                    // getter is cheap to call again and again.
                    if (TIFF_TAG_TILE_WIDTH_jfieldId == IntPtr.Zero)
                        TIFF_TAG_TILE_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_TILE_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_TILE_WIDTH_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (TIFF_TAG_TILE_WIDTH_jfieldId == IntPtr.Zero)
                        TIFF_TAG_TILE_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_TILE_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The local handle stands for the managed value only during this setter call.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, TIFF_TAG_TILE_WIDTH_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }


            // Metadata.Xml.Path: field[@name='TIFF_TAG_TRANSFER_FUNCTION']/type
            [global::Android.Runtime.Register ("TIFF_TAG_TRANSFER_FUNCTION")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagTransferFunction {
                // Reads TIFF_TAG_TRANSFER_FUNCTION and wraps it as a TagInfo.
                get {
                    if (TIFF_TAG_TRANSFER_FUNCTION_jfieldId == IntPtr.Zero)
                        TIFF_TAG_TRANSFER_FUNCTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_TRANSFER_FUNCTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_TRANSFER_FUNCTION_jfieldId);
                    // The generic argument fixes the managed type of the result, matching the JNI
                    // signature used in the lookup.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (TIFF_TAG_TRANSFER_FUNCTION_jfieldId == IntPtr.Zero)
                        TIFF_TAG_TRANSFER_FUNCTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_TRANSFER_FUNCTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    // Writes the new reference into the Java static field through the class
                    // reference.
                    JNIEnv.SetStaticField (class_ref, TIFF_TAG_TRANSFER_FUNCTION_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }


            // Metadata.Xml.Path: field[@name='TIFF_TAG_TRANSFER_RANGE']/type
            [global::Android.Runtime.Register ("TIFF_TAG_TRANSFER_RANGE")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagTransferRange {
                // Reads TIFF_TAG_TRANSFER_RANGE the same way as the other tag accessors.
                get {
                    if (TIFF_TAG_TRANSFER_RANGE_jfieldId == IntPtr.Zero)
                        TIFF_TAG_TRANSFER_RANGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_TRANSFER_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_TRANSFER_RANGE_jfieldId);
                    // After GetObject takes the handle, the getter keeps no native state apart
                    // from the cached field ID.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (TIFF_TAG_TRANSFER_RANGE_jfieldId == IntPtr.Zero)
                        TIFF_TAG_TRANSFER_RANGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_TRANSFER_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The handle made here must be released by this setter, because SetStaticField
                    // does not take ownership of it.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, TIFF_TAG_TRANSFER_RANGE_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }


            // Metadata.Xml.Path: field[@name='TIFF_TAG_UNKNOWN']/type
            [global::Android.Runtime.Register ("TIFF_TAG_UNKNOWN")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagUnknown {
                // Reads TIFF_TAG_UNKNOWN and returns whatever TagInfo the Java field currently
                // holds.
                get {
                    if (TIFF_TAG_UNKNOWN_jfieldId == IntPtr.Zero)
                        TIFF_TAG_UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_UNKNOWN", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Fetches the field value fresh from Java, so a change made elsewhere is seen
                    // here.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_UNKNOWN_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (TIFF_TAG_UNKNOWN_jfieldId == IntPtr.Zero)
                        TIFF_TAG_UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_UNKNOWN", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, TIFF_TAG_UNKNOWN_jfieldId, native_value);
                    // Frees the local reference once the field assignment has completed.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }


            // Metadata.Xml.Path: field[@name='TIFF_TAG_WHITE_POINT']/type
            [global::Android.Runtime.Register ("TIFF_TAG_WHITE_POINT")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagWhitePoint {
                // Reads TIFF_TAG_WHITE_POINT through the cached field ID.
                get {
                    if (TIFF_TAG_WHITE_POINT_jfieldId == IntPtr.Zero)
                        TIFF_TAG_WHITE_POINT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_WHITE_POINT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_WHITE_POINT_jfieldId);
                    // Wraps the local reference and passes its ownership on in one step.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (TIFF_TAG_WHITE_POINT_jfieldId == IntPtr.Zero)
                        TIFF_TAG_WHITE_POINT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_WHITE_POINT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    // Assigns through JNI, so the Java side sees the new value right away.
                    JNIEnv.SetStaticField (class_ref, TIFF_TAG_WHITE_POINT_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }


            // Metadata.Xml.Path: field[@name='TIFF_TAG_XMP']/type
            [global::Android.Runtime.Register ("TIFF_TAG_XMP")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagXmp {
                // Reads TIFF_TAG_XMP and returns it as a TagInfo.
                get {
                    // This check is the only place the getter fills the cache, and it runs the
                    // lookup only while the ID is still zero.
                    if (TIFF_TAG_XMP_jfieldId == IntPtr.Zero)
                        TIFF_TAG_XMP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_XMP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_XMP_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (TIFF_TAG_XMP_jfieldId == IntPtr.Zero)
                        TIFF_TAG_XMP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_XMP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    // Stores the converted handle in the Java static field named TIFF_TAG_XMP.
                    JNIEnv.SetStaticField (class_ref, TIFF_TAG_XMP_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }


            // Metadata.Xml.Path: field[@name='TIFF_TAG_XPOSITION']/type
            [global::Android.Runtime.Register ("TIFF_TAG_XPOSITION")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagXposition {
                // Reads TIFF_TAG_XPOSITION with the same lookup, fetch and wrap steps as the
                // properties above.
                get {
                    if (TIFF_TAG_XPOSITION_jfieldId == IntPtr.Zero)
                        TIFF_TAG_XPOSITION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_XPOSITION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_XPOSITION_jfieldId);
                    // The returned TagInfo now owns the local reference that GetStaticObjectField
                    // made.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (TIFF_TAG_XPOSITION_jfieldId == IntPtr.Zero)
                        TIFF_TAG_XPOSITION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_XPOSITION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Turns the assigned TagInfo into a local handle for the write below.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, TIFF_TAG_XPOSITION_jfieldId, native_value);
                    // Deletes that handle after the write, which keeps local references balanced
                    // for this last property too.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
    }
}

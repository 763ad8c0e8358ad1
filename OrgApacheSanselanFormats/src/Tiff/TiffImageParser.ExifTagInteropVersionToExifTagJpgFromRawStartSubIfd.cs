/*
 * Exposes seventeen static Java fields of the bound TiffImageParser class as static C# properties
 * nested in InterfaceConsts, each field holding a TagInfo. Each property resolves its JNI field ID
 * lazily and keeps it in a static field that its getter and setter share, so whichever accessor
 * runs first pays for the lookup. Reads fetch a local reference from the Java static field and
 * wrap it in a managed TagInfo that takes ownership of that reference. Writes turn the managed
 * value into a temporary local reference, store it in the Java field and delete it at once. Beyond
 * the cached IDs nothing is kept on the managed side: the values live in the Java class, so a
 * write is seen by Java code and by every later read from either side.
 */
using System;
using Android.Runtime;
using Org.Apache.Sanselan.Formats.Tiff.Constants;

namespace Org.Apache.Sanselan.Formats.Tiff
{
    public partial class TiffImageParser : global::Org.Apache.Sanselan.ImageParser
    {
        public static partial class InterfaceConsts {

            /// <summary>
            /// Register ties this property to the Java static field EXIF_TAG_INTEROP_VERSION. The
            /// name in the attribute, the lookup string below and the JNI type signature must all
            /// agree with the Java declaration. A mismatch is not caught at build time; it surfaces
            /// as a failed field lookup on first access.
            /// </summary>
            [Register ("EXIF_TAG_INTEROP_VERSION")]
            public static TagInfo ExifTagInteropVersion {
                // The getter and setter share one cached field ID, so the lookup done by whichever
                // of them runs first also serves the other.
                get {
                    // IntPtr.Zero means the ID has not been looked up yet. Once GetStaticFieldID
                    // returns a real ID it is stored and the check is skipped from then on. The
                    // signature string is the JNI form of the field type: L, the slash-separated
                    // class name of TagInfo, then a semicolon.
                    if (EXIF_TAG_INTEROP_VERSION_jfieldId == IntPtr.Zero)
                        EXIF_TAG_INTEROP_VERSION_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_INTEROP_VERSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // GetStaticObjectField hands back a new local reference to whatever object the
                    // Java field holds right now, so two reads can yield different objects if
                    // something wrote in between.
                    IntPtr handle = JNIEnv.GetStaticObjectField (TiffImageParser.class_ref, EXIF_TAG_INTEROP_VERSION_jfieldId);
                    // TransferLocalRef gives that local reference to the wrapper, which becomes
                    // responsible for releasing it, so no DeleteLocalRef follows in the getter. A
                    // null Java field yields a null TagInfo.
                    return global::Java.Lang.Object.GetObject<TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
                }
                // The setter repeats the lazy lookup because it may be the first accessor ever
                // called for this field.
                set {
                    if (EXIF_TAG_INTEROP_VERSION_jfieldId == IntPtr.Zero)
                        EXIF_TAG_INTEROP_VERSION_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_INTEROP_VERSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Unlike the getter's handle, this local reference is owned by this code and
                    // is not adopted by any wrapper.
                    IntPtr handle = JNIEnv.ToLocalJniHandle (value);
                    // The Java field now holds its own reference to the object, so the local one
                    // created above is no longer needed after this call.
                    JNIEnv.SetStaticField (TiffImageParser.class_ref, EXIF_TAG_INTEROP_VERSION_jfieldId, handle);
                    // Deleting the local reference right after the store keeps them from piling up
                    // in the caller's JNI frame, for example when many tags are assigned in one
                    // loop on a long-lived thread.
                    JNIEnv.DeleteLocalRef (handle);
                }
            }

            /// <summary>
            /// Same read and write pattern for EXIF_TAG_IPTC_NAA. Its cached ID is separate from
            /// every other property's, so resolving one tag leaves the others unresolved until they
            /// are touched.
            /// </summary>
            [Register ("EXIF_TAG_IPTC_NAA")]
            public static TagInfo ExifTagIptcNaa {
                get {
                    if (EXIF_TAG_IPTC_NAA_jfieldId == IntPtr.Zero)
                        EXIF_TAG_IPTC_NAA_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_IPTC_NAA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The ID is only valid together with TiffImageParser.class_ref, the class it
                    // was looked up on, and both calls here pass that same class.
                    IntPtr handle = JNIEnv.GetStaticObjectField (TiffImageParser.class_ref, EXIF_TAG_IPTC_NAA_jfieldId);
                    return global::Java.Lang.Object.GetObject<TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_IPTC_NAA_jfieldId == IntPtr.Zero)
                        EXIF_TAG_IPTC_NAA_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_IPTC_NAA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr handle = JNIEnv.ToLocalJniHandle (value);
                    // Assigning this property replaces the TagInfo that every Java reader of
                    // EXIF_TAG_IPTC_NAA sees, not only readers going through this binding.
                    JNIEnv.SetStaticField (TiffImageParser.class_ref, EXIF_TAG_IPTC_NAA_jfieldId, handle);
                    JNIEnv.DeleteLocalRef (handle);
                }
            }

            /// <summary>
            /// Binding for EXIF_TAG_ISO, built exactly like the properties above.
            /// </summary>
            [Register ("EXIF_TAG_ISO")]
            public static TagInfo ExifTagIso {
                get {
                    // Trace: on the first read of ExifTagIso the ID is IntPtr.Zero, so the lookup
                    // runs and stores a nonzero ID. On the second read the test fails and control
                    // goes straight to GetStaticObjectField.
                    if (EXIF_TAG_ISO_jfieldId == IntPtr.Zero)
                        EXIF_TAG_ISO_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_ISO", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr handle = JNIEnv.GetStaticObjectField (TiffImageParser.class_ref, EXIF_TAG_ISO_jfieldId);
                    return global::Java.Lang.Object.GetObject<TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_ISO_jfieldId == IntPtr.Zero)
                        EXIF_TAG_ISO_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_ISO", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr handle = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (TiffImageParser.class_ref, EXIF_TAG_ISO_jfieldId, handle);
                    JNIEnv.DeleteLocalRef (handle);
                }
            }

            /// <summary>
            /// Binding for EXIF_TAG_IT8HEADER. The C# name keeps the Java spelling in Pascal case,
            /// and only the Register attribute and the lookup string carry the exact Java name.
            /// </summary>
            [Register ("EXIF_TAG_IT8HEADER")]
            public static TagInfo ExifTagIt8header {
                get {
                    if (EXIF_TAG_IT8HEADER_jfieldId == IntPtr.Zero)
                        EXIF_TAG_IT8HEADER_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_IT8HEADER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr handle = JNIEnv.GetStaticObjectField (TiffImageParser.class_ref, EXIF_TAG_IT8HEADER_jfieldId);
                    // Each read builds its result from a fresh handle, so callers that need the
                    // value repeatedly may keep the returned TagInfo rather than cross JNI on
                    // every access.
                    return global::Java.Lang.Object.GetObject<TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_IT8HEADER_jfieldId == IntPtr.Zero)
                        EXIF_TAG_IT8HEADER_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_IT8HEADER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr handle = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (TiffImageParser.class_ref, EXIF_TAG_IT8HEADER_jfieldId, handle);
                    // The local reference is released after every write, whatever value was
                    // stored, so a setter call leaves no handles behind.
                    JNIEnv.DeleteLocalRef (handle);
                }
            }

            /// <summary>
            /// Binding for EXIF_TAG_JPEGACTABLES. Its getter, setter and cached ID work as in the
            /// first property of this class.
            /// </summary>
            [Register ("EXIF_TAG_JPEGACTABLES")]
            public static TagInfo ExifTagJpegactables {
                get {
                    if (EXIF_TAG_JPEGACTABLES_jfieldId == IntPtr.Zero)
                        EXIF_TAG_JPEGACTABLES_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_JPEGACTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr handle = JNIEnv.GetStaticObjectField (TiffImageParser.class_ref, EXIF_TAG_JPEGACTABLES_jfieldId);
                    return global::Java.Lang.Object.GetObject<TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_JPEGACTABLES_jfieldId == IntPtr.Zero)
                        EXIF_TAG_JPEGACTABLES_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_JPEGACTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr handle = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (TiffImageParser.class_ref, EXIF_TAG_JPEGACTABLES_jfieldId, handle);
                    JNIEnv.DeleteLocalRef (handle);
                }
            }

            /// <summary>
            /// Binding for EXIF_TAG_JPEGDCTABLES. The lookup string must match the Java field name
            /// in upper case exactly, because JNI field lookup is case-sensitive.
            /// </summary>
            [Register ("EXIF_TAG_JPEGDCTABLES")]
            public static TagInfo ExifTagJpegdctables {
                get {
                    if (EXIF_TAG_JPEGDCTABLES_jfieldId == IntPtr.Zero)
                        EXIF_TAG_JPEGDCTABLES_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_JPEGDCTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr handle = JNIEnv.GetStaticObjectField (TiffImageParser.class_ref, EXIF_TAG_JPEGDCTABLES_jfieldId);
                    return global::Java.Lang.Object.GetObject<TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_JPEGDCTABLES_jfieldId == IntPtr.Zero)
                        EXIF_TAG_JPEGDCTABLES_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_JPEGDCTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // A null value goes to Java as a null reference, which clears the Java field
                    // for all readers.
                    IntPtr handle = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (TiffImageParser.class_ref, EXIF_TAG_JPEGDCTABLES_jfieldId, handle);
                    JNIEnv.DeleteLocalRef (handle);
                }
            }

            /// <summary>
            /// Binding for EXIF_TAG_JPEGLOSSLESS_PREDICTORS. Renaming the C# property is harmless,
            /// but changing either string breaks the mapping to the Java field.
            /// </summary>
            [Register ("EXIF_TAG_JPEGLOSSLESS_PREDICTORS")]
            public static TagInfo ExifTagJpeglosslessPredictors {
                get {
                    if (EXIF_TAG_JPEGLOSSLESS_PREDICTORS_jfieldId == IntPtr.Zero)
                        EXIF_TAG_JPEGLOSSLESS_PREDICTORS_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_JPEGLOSSLESS_PREDICTORS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr handle = JNIEnv.GetStaticObjectField (TiffImageParser.class_ref, EXIF_TAG_JPEGLOSSLESS_PREDICTORS_jfieldId);
                    // The returned wrapper is typed as TagInfo to match the L...TagInfo; signature
                    // used in the lookup.
                    return global::Java.Lang.Object.GetObject<TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_JPEGLOSSLESS_PREDICTORS_jfieldId == IntPtr.Zero)
                        EXIF_TAG_JPEGLOSSLESS_PREDICTORS_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_JPEGLOSSLESS_PREDICTORS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr handle = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (TiffImageParser.class_ref, EXIF_TAG_JPEGLOSSLESS_PREDICTORS_jfieldId, handle);
                    JNIEnv.DeleteLocalRef (handle);
                }
            }

            /// <summary>
            /// Binding for EXIF_TAG_JPEGPOINT_TRANSFORMS, with its own cached ID shared only by
            /// this getter and setter.
            /// </summary>
            [Register ("EXIF_TAG_JPEGPOINT_TRANSFORMS")]
            public static TagInfo ExifTagJpegpointTransforms {
                get {
                    if (EXIF_TAG_JPEGPOINT_TRANSFORMS_jfieldId == IntPtr.Zero)
                        EXIF_TAG_JPEGPOINT_TRANSFORMS_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_JPEGPOINT_TRANSFORMS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr handle = JNIEnv.GetStaticObjectField (TiffImageParser.class_ref, EXIF_TAG_JPEGPOINT_TRANSFORMS_jfieldId);
                    return global::Java.Lang.Object.GetObject<TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_JPEGPOINT_TRANSFORMS_jfieldId == IntPtr.Zero)
                        EXIF_TAG_JPEGPOINT_TRANSFORMS_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_JPEGPOINT_TRANSFORMS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The same conversion as in the other setters. The order of conversion, store
                    // and delete matters: deleting before SetStaticField would hand Java a dead
                    // reference.
                    IntPtr handle = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (TiffImageParser.class_ref, EXIF_TAG_JPEGPOINT_TRANSFORMS_jfieldId, handle);
                    JNIEnv.DeleteLocalRef (handle);
                }
            }

            /// <summary>
            /// Binding for EXIF_TAG_JPEGPROC, following the lazy-lookup, read-and-wrap,
            /// write-and-release pattern of the whole class.
            /// </summary>
            [Register ("EXIF_TAG_JPEGPROC")]
            public static TagInfo ExifTagJpegproc {
                get {
                    if (EXIF_TAG_JPEGPROC_jfieldId == IntPtr.Zero)
                        EXIF_TAG_JPEGPROC_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_JPEGPROC", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr handle = JNIEnv.GetStaticObjectField (TiffImageParser.class_ref, EXIF_TAG_JPEGPROC_jfieldId);
                    return global::Java.Lang.Object.GetObject<TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_JPEGPROC_jfieldId == IntPtr.Zero)
                        EXIF_TAG_JPEGPROC_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_JPEGPROC", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr handle = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (TiffImageParser.class_ref, EXIF_TAG_JPEGPROC_jfieldId, handle);
                    JNIEnv.DeleteLocalRef (handle);
                }
            }

            /// <summary>
            /// Binding for EXIF_TAG_JPEGQTABLES. Like every property here, it reaches the field on
            /// TiffImageParser.class_ref rather than on an instance, because the field is static on
            /// the Java side.
            /// </summary>
            [Register ("EXIF_TAG_JPEGQTABLES")]
            public static TagInfo ExifTagJpegqtables {
                get {
                    if (EXIF_TAG_JPEGQTABLES_jfieldId == IntPtr.Zero)
                        EXIF_TAG_JPEGQTABLES_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_JPEGQTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr handle = JNIEnv.GetStaticObjectField (TiffImageParser.class_ref, EXIF_TAG_JPEGQTABLES_jfieldId);
                    // Ownership of the local reference moves to the wrapper here, matching every
                    // other getter in this class.
                    return global::Java.Lang.Object.GetObject<TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_JPEGQTABLES_jfieldId == IntPtr.Zero)
                        EXIF_TAG_JPEGQTABLES_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_JPEGQTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr handle = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (TiffImageParser.class_ref, EXIF_TAG_JPEGQTABLES_jfieldId, handle);
                    JNIEnv.DeleteLocalRef (handle);
                }
            }

            /// <summary>
            /// Binding for EXIF_TAG_JPEGRESTART_INTERVAL. The cache check is not locked, so two
            /// threads reading at once may both perform the lookup before either stores the ID.
            /// </summary>
            [Register ("EXIF_TAG_JPEGRESTART_INTERVAL")]
            public static TagInfo ExifTagJpegrestartInterval {
                get {
                    if (EXIF_TAG_JPEGRESTART_INTERVAL_jfieldId == IntPtr.Zero)
                        EXIF_TAG_JPEGRESTART_INTERVAL_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_JPEGRESTART_INTERVAL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr handle = JNIEnv.GetStaticObjectField (TiffImageParser.class_ref, EXIF_TAG_JPEGRESTART_INTERVAL_jfieldId);
                    return global::Java.Lang.Object.GetObject<TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_JPEGRESTART_INTERVAL_jfieldId == IntPtr.Zero)
                        EXIF_TAG_JPEGRESTART_INTERVAL_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_JPEGRESTART_INTERVAL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr handle = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (TiffImageParser.class_ref, EXIF_TAG_JPEGRESTART_INTERVAL_jfieldId, handle);
                    JNIEnv.DeleteLocalRef (handle);
                }
            }

            /// <summary>
            /// Binding for EXIF_TAG_JPEGTABLES. The getter and the setter each perform the
            /// identical lookup, so changing the name or signature means editing both strings.
            /// </summary>
            [Register ("EXIF_TAG_JPEGTABLES")]
            public static TagInfo ExifTagJpegtables {
                get {
                    if (EXIF_TAG_JPEGTABLES_jfieldId == IntPtr.Zero)
                        EXIF_TAG_JPEGTABLES_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_JPEGTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr handle = JNIEnv.GetStaticObjectField (TiffImageParser.class_ref, EXIF_TAG_JPEGTABLES_jfieldId);
                    return global::Java.Lang.Object.GetObject<TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_JPEGTABLES_jfieldId == IntPtr.Zero)
                        EXIF_TAG_JPEGTABLES_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_JPEGTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr handle = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (TiffImageParser.class_ref, EXIF_TAG_JPEGTABLES_jfieldId, handle);
                    // Releasing the handle here balances the ToLocalJniHandle call two lines
                    // above; the local references this setter creates and deletes stay one-to-one.
                    JNIEnv.DeleteLocalRef (handle);
                }
            }

            /// <summary>
            /// Binding for EXIF_TAG_JPG_FROM_RAW_LENGTH_IFD2. It is the first of five related
            /// JPG_FROM_RAW fields that follow, each mapped to its own Java field and cached ID.
            /// </summary>
            [Register ("EXIF_TAG_JPG_FROM_RAW_LENGTH_IFD2")]
            public static TagInfo ExifTagJpgFromRawLengthIfd2 {
                get {
                    if (EXIF_TAG_JPG_FROM_RAW_LENGTH_IFD2_jfieldId == IntPtr.Zero)
                        EXIF_TAG_JPG_FROM_RAW_LENGTH_IFD2_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_JPG_FROM_RAW_LENGTH_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr handle = JNIEnv.GetStaticObjectField (TiffImageParser.class_ref, EXIF_TAG_JPG_FROM_RAW_LENGTH_IFD2_jfieldId);
                    // The object returned reflects the Java field at the moment of the read; a
                    // later write through the setter does not change a TagInfo already returned.
                    return global::Java.Lang.Object.GetObject<TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_JPG_FROM_RAW_LENGTH_IFD2_jfieldId == IntPtr.Zero)
                        EXIF_TAG_JPG_FROM_RAW_LENGTH_IFD2_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_JPG_FROM_RAW_LENGTH_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr handle = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (TiffImageParser.class_ref, EXIF_TAG_JPG_FROM_RAW_LENGTH_IFD2_jfieldId, handle);
                    JNIEnv.DeleteLocalRef (handle);
                }
            }

            /// <summary>
            /// Binding for EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD. The name differs from the next
            /// property only by a trailing 2, so the lookup strings must be kept exactly as
            /// written.
            /// </summary>
            [Register ("EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD")]
            public static TagInfo ExifTagJpgFromRawLengthSubIfd {
                get {
                    if (EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD_jfieldId == IntPtr.Zero)
                        EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr handle = JNIEnv.GetStaticObjectField (TiffImageParser.class_ref, EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD_jfieldId);
                    return global::Java.Lang.Object.GetObject<TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD_jfieldId == IntPtr.Zero)
                        EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr handle = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (TiffImageParser.class_ref, EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD_jfieldId, handle);
                    JNIEnv.DeleteLocalRef (handle);
                }
            }

            /// <summary>
            /// Binding for EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD2, a different Java field from the
            /// SUB_IFD one above, with a separate cached ID.
            /// </summary>
            [Register ("EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD2")]
            public static TagInfo ExifTagJpgFromRawLengthSubIfd2 {
                get {
                    if (EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD2_jfieldId == IntPtr.Zero)
                        EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD2_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr handle = JNIEnv.GetStaticObjectField (TiffImageParser.class_ref, EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD2_jfieldId);
                    return global::Java.Lang.Object.GetObject<TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD2_jfieldId == IntPtr.Zero)
                        EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD2_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr handle = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (TiffImageParser.class_ref, EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD2_jfieldId, handle);
                    // The handle is deleted even when the stored value is the same object the
                    // field already held.
                    JNIEnv.DeleteLocalRef (handle);
                }
            }

            /// <summary>
            /// Binding for EXIF_TAG_JPG_FROM_RAW_START_IFD2, the start counterpart named alongside
            /// the LENGTH_IFD2 field above.
            /// </summary>
            [Register ("EXIF_TAG_JPG_FROM_RAW_START_IFD2")]
            public static TagInfo ExifTagJpgFromRawStartIfd2 {
                get {
                    if (EXIF_TAG_JPG_FROM_RAW_START_IFD2_jfieldId == IntPtr.Zero)
                        EXIF_TAG_JPG_FROM_RAW_START_IFD2_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_JPG_FROM_RAW_START_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr handle = JNIEnv.GetStaticObjectField (TiffImageParser.class_ref, EXIF_TAG_JPG_FROM_RAW_START_IFD2_jfieldId);
                    return global::Java.Lang.Object.GetObject<TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_JPG_FROM_RAW_START_IFD2_jfieldId == IntPtr.Zero)
                        EXIF_TAG_JPG_FROM_RAW_START_IFD2_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_JPG_FROM_RAW_START_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr handle = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (TiffImageParser.class_ref, EXIF_TAG_JPG_FROM_RAW_START_IFD2_jfieldId, handle);
                    JNIEnv.DeleteLocalRef (handle);
                }
            }

            /// <summary>
            /// Binding for EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD, the last property in
            /// InterfaceConsts. It follows the same lookup, wrap and release steps as the first
            /// one.
            /// </summary>
            [Register ("EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD")]
            public static TagInfo ExifTagJpgFromRawStartSubIfd {
                get {
                    if (EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD_jfieldId == IntPtr.Zero)
                        EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr handle = JNIEnv.GetStaticObjectField (TiffImageParser.class_ref, EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD_jfieldId);
                    // As in every getter, the wrapper takes over the local reference, so nothing
                    // is deleted here.
                    return global::Java.Lang.Object.GetObject<TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD_jfieldId == IntPtr.Zero)
                        EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr handle = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (TiffImageParser.class_ref, EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD_jfieldId, handle);
                    // Deleting the temporary reference completes the write; the Java field keeps
                    // the value until the next assignment.
                    JNIEnv.DeleteLocalRef (handle);
                }
            }
        }
    }
}

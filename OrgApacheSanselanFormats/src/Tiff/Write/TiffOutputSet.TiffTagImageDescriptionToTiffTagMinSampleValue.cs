/*
 * Exposes static TagInfo fields of a Java class as read-write C# static properties, each a direct
 * pass-through to the Java field over JNI. Every property follows one pattern. On first use from
 * either accessor, it looks up the field's JNI ID by the Java field name and type signature, and
 * caches that ID in its own static field. The getter reads the Java field and wraps the returned
 * local reference. The setter turns the managed value into a local reference, stores it in the
 * Java field, and frees the reference. Only field IDs are cached on the managed side, never
 * values, so each read reflects whatever the Java field holds at that moment.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Write {
    public sealed partial class TiffOutputSet {
        public static partial class InterfaceConsts
        {
            /// <summary>
            /// The Register name and the field name string given to GetStaticFieldID below must
            /// stay identical; both name the Java field TIFF_TAG_IMAGE_DESCRIPTION that this
            /// property reads and writes.
            /// </summary>
            [Register("TIFF_TAG_IMAGE_DESCRIPTION")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagImageDescription {
                // Each call builds a wrapper over the Java field's current value; the only state
                // kept between calls is the field ID.
                get {
                    // IntPtr.Zero marks an ID not yet looked up. The signature string is the JNI
                    // form "L" plus the slash-separated class name plus ";", and a wrong name or
                    // signature makes the lookup fail. A field ID stays valid while its class is
                    // loaded, so one lookup serves all later calls.
                    if (TIFF_TAG_IMAGE_DESCRIPTION_jfieldId == IntPtr.Zero)
                        TIFF_TAG_IMAGE_DESCRIPTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_IMAGE_DESCRIPTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // GetStaticObjectField returns a JNI local reference that someone must
                    // release; the next line decides who.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_IMAGE_DESCRIPTION_jfieldId);
                    // TransferLocalRef gives the local reference to the returned wrapper, which
                    // takes over releasing it. That is why this getter has no DeleteLocalRef,
                    // unlike the setter.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                // Assigning here replaces the Java static field itself, so Java code reading
                // TIFF_TAG_IMAGE_DESCRIPTION sees the new TagInfo too, not just C# callers.
                set {
                    // The same lazy lookup is repeated in the setter, since a set may come before
                    // any get.
                    if (TIFF_TAG_IMAGE_DESCRIPTION_jfieldId == IntPtr.Zero)
                        TIFF_TAG_IMAGE_DESCRIPTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_IMAGE_DESCRIPTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // ToLocalJniHandle yields a local reference owned by this accessor; it must be
                    // freed here once the field holds the object.
                    IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
                    // After this call the Java field holds its own reference to the object, so the
                    // local handle is no longer needed.
                    JNIEnv.SetStaticField (class_ref, TIFF_TAG_IMAGE_DESCRIPTION_jfieldId, __ret);
                    // Freeing the local reference at once stops repeated sets from filling the
                    // current JNI frame's limited local reference table.
                    JNIEnv.DeleteLocalRef (__ret);
                }
            }
            /// <summary>
            /// Same pattern for TIFF_TAG_IMAGE_LENGTH. Renaming this property is harmless, but
            /// changing the Register or lookup string breaks the binding to the Java field.
            /// </summary>
            [Register("TIFF_TAG_IMAGE_LENGTH")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagImageLength {
                get {
                    // Trace: on the first get, the ID is Zero, so it is looked up and stored. On
                    // the second get it is non-zero, so the lookup is skipped.
                    if (TIFF_TAG_IMAGE_LENGTH_jfieldId == IntPtr.Zero)
                        TIFF_TAG_IMAGE_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_IMAGE_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_IMAGE_LENGTH_jfieldId);
                    // Two gets in a row each call GetObject on a fresh local reference; both wrap
                    // the same Java object as long as nothing set the field between them.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (TIFF_TAG_IMAGE_LENGTH_jfieldId == IntPtr.Zero)
                        TIFF_TAG_IMAGE_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_IMAGE_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The value's handle is created only after the ID is known, so a failed lookup
                    // on the line above leaves no local reference to free.
                    IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, TIFF_TAG_IMAGE_LENGTH_jfieldId, __ret);
                    JNIEnv.DeleteLocalRef (__ret);
                }
            }
            /// <summary>
            /// Binds TIFF_TAG_IMAGE_WIDTH with the same cache-then-access steps; its ID field is
            /// separate from the other properties' IDs.
            /// </summary>
            [Register("TIFF_TAG_IMAGE_WIDTH")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagImageWidth {
                get {
                    // Each property checks only its own cached ID, so reading one property never
                    // looks up another's field.
                    if (TIFF_TAG_IMAGE_WIDTH_jfieldId == IntPtr.Zero)
                        TIFF_TAG_IMAGE_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_IMAGE_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_IMAGE_WIDTH_jfieldId);
                    // The returned object is a managed wrapper around a Java TagInfo; its contents
                    // live on the Java side.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (TIFF_TAG_IMAGE_WIDTH_jfieldId == IntPtr.Zero)
                        TIFF_TAG_IMAGE_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_IMAGE_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
                    // Field ID and class_ref must refer to the same class, since a field ID is
                    // only meaningful for the class it was looked up on.
                    JNIEnv.SetStaticField (class_ref, TIFF_TAG_IMAGE_WIDTH_jfieldId, __ret);
                    JNIEnv.DeleteLocalRef (__ret);
                }
            }
            /// <summary>
            /// Binds TIFF_TAG_INK_NAMES; reads and writes go straight to the Java static field with
            /// no managed copy in between.
            /// </summary>
            [Register("TIFF_TAG_INK_NAMES")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagInkNames {
                get {
                    // The check and the assignment are not locked. Threads that race here each
                    // look up the same field and store the same ID.
                    if (TIFF_TAG_INK_NAMES_jfieldId == IntPtr.Zero)
                        TIFF_TAG_INK_NAMES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_INK_NAMES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_INK_NAMES_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (TIFF_TAG_INK_NAMES_jfieldId == IntPtr.Zero)
                        TIFF_TAG_INK_NAMES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_INK_NAMES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The handle comes from value as passed in; the resulting local reference is
                    // what SetStaticField stores in the field.
                    IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, TIFF_TAG_INK_NAMES_jfieldId, __ret);
                    JNIEnv.DeleteLocalRef (__ret);
                }
            }
            /// <summary>
            /// Binds TIFF_TAG_INK_SET. Its getter and setter have to agree on the cached ID field,
            /// TIFF_TAG_INK_SET_jfieldId.
            /// </summary>
            [Register("TIFF_TAG_INK_SET")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagInkSet {
                get {
                    if (TIFF_TAG_INK_SET_jfieldId == IntPtr.Zero)
                        TIFF_TAG_INK_SET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_INK_SET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_INK_SET_jfieldId);
                    // Ownership of the local reference moves into the wrapper here, so the wrapper
                    // is responsible for releasing it.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (TIFF_TAG_INK_SET_jfieldId == IntPtr.Zero)
                        TIFF_TAG_INK_SET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_INK_SET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, TIFF_TAG_INK_SET_jfieldId, __ret);
                    // Without this delete, calling the setter many times within one native frame
                    // would keep every handle alive until the frame ends.
                    JNIEnv.DeleteLocalRef (__ret);
                }
            }
            /// <summary>
            /// Binds TIFF_TAG_JPEG_ACTABLES through the same lookup, read and write steps.
            /// </summary>
            [Register("TIFF_TAG_JPEG_ACTABLES")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagJpegActables {
                get {
                    // The cached ID is shared by this property's getter and setter; whichever runs
                    // first pays for the lookup.
                    if (TIFF_TAG_JPEG_ACTABLES_jfieldId == IntPtr.Zero)
                        TIFF_TAG_JPEG_ACTABLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_ACTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_JPEG_ACTABLES_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (TIFF_TAG_JPEG_ACTABLES_jfieldId == IntPtr.Zero)
                        TIFF_TAG_JPEG_ACTABLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_ACTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
                    // The store changes the Java field for the whole process, not only for this
                    // wrapper or caller.
                    JNIEnv.SetStaticField (class_ref, TIFF_TAG_JPEG_ACTABLES_jfieldId, __ret);
                    JNIEnv.DeleteLocalRef (__ret);
                }
            }
            /// <summary>
            /// Binds TIFF_TAG_JPEG_DCTABLES; the field name appears twice below and once in
            /// Register, and all three must match.
            /// </summary>
            [Register("TIFF_TAG_JPEG_DCTABLES")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagJpegDctables {
                get {
                    if (TIFF_TAG_JPEG_DCTABLES_jfieldId == IntPtr.Zero)
                        TIFF_TAG_JPEG_DCTABLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_DCTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_JPEG_DCTABLES_jfieldId);
                    // A later set of the Java field, from C# or Java, is seen on the next get,
                    // because nothing here remembers the last value.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (TIFF_TAG_JPEG_DCTABLES_jfieldId == IntPtr.Zero)
                        TIFF_TAG_JPEG_DCTABLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_DCTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, TIFF_TAG_JPEG_DCTABLES_jfieldId, __ret);
                    JNIEnv.DeleteLocalRef (__ret);
                }
            }
            /// <summary>
            /// Binds TIFF_TAG_JPEG_INTERCHANGE_FORMAT with the shared accessor pattern.
            /// </summary>
            [Register("TIFF_TAG_JPEG_INTERCHANGE_FORMAT")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagJpegInterchangeFormat {
                get {
                    // The signature names TagInfo, so the Java field must be declared with exactly
                    // that type for the lookup to match.
                    if (TIFF_TAG_JPEG_INTERCHANGE_FORMAT_jfieldId == IntPtr.Zero)
                        TIFF_TAG_JPEG_INTERCHANGE_FORMAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_INTERCHANGE_FORMAT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_JPEG_INTERCHANGE_FORMAT_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (TIFF_TAG_JPEG_INTERCHANGE_FORMAT_jfieldId == IntPtr.Zero)
                        TIFF_TAG_JPEG_INTERCHANGE_FORMAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_INTERCHANGE_FORMAT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, TIFF_TAG_JPEG_INTERCHANGE_FORMAT_jfieldId, __ret);
                    JNIEnv.DeleteLocalRef (__ret);
                }
            }
            /// <summary>
            /// Binds TIFF_TAG_JPEG_INTERCHANGE_FORMAT_LENGTH; its ID field is separate from
            /// TIFF_TAG_JPEG_INTERCHANGE_FORMAT's even though the names overlap.
            /// </summary>
            [Register("TIFF_TAG_JPEG_INTERCHANGE_FORMAT_LENGTH")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagJpegInterchangeFormatLength {
                get {
                    if (TIFF_TAG_JPEG_INTERCHANGE_FORMAT_LENGTH_jfieldId == IntPtr.Zero)
                        TIFF_TAG_JPEG_INTERCHANGE_FORMAT_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_INTERCHANGE_FORMAT_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_JPEG_INTERCHANGE_FORMAT_LENGTH_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (TIFF_TAG_JPEG_INTERCHANGE_FORMAT_LENGTH_jfieldId == IntPtr.Zero)
                        TIFF_TAG_JPEG_INTERCHANGE_FORMAT_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_INTERCHANGE_FORMAT_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
                    // Writes the new reference into the length field only; the neighbouring
                    // interchange-format field is left as it was.
                    JNIEnv.SetStaticField (class_ref, TIFF_TAG_JPEG_INTERCHANGE_FORMAT_LENGTH_jfieldId, __ret);
                    JNIEnv.DeleteLocalRef (__ret);
                }
            }
            /// <summary>
            /// Binds TIFF_TAG_JPEG_LOSSLESS_PREDICTORS using the same lazy ID cache.
            /// </summary>
            [Register("TIFF_TAG_JPEG_LOSSLESS_PREDICTORS")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagJpegLosslessPredictors {
                get {
                    if (TIFF_TAG_JPEG_LOSSLESS_PREDICTORS_jfieldId == IntPtr.Zero)
                        TIFF_TAG_JPEG_LOSSLESS_PREDICTORS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_LOSSLESS_PREDICTORS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_JPEG_LOSSLESS_PREDICTORS_jfieldId);
                    // Like every getter here, this asks the JNI layer for the object anew instead
                    // of returning a stored managed instance.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (TIFF_TAG_JPEG_LOSSLESS_PREDICTORS_jfieldId == IntPtr.Zero)
                        TIFF_TAG_JPEG_LOSSLESS_PREDICTORS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_LOSSLESS_PREDICTORS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, TIFF_TAG_JPEG_LOSSLESS_PREDICTORS_jfieldId, __ret);
                    JNIEnv.DeleteLocalRef (__ret);
                }
            }
            /// <summary>
            /// Binds TIFF_TAG_JPEG_POINT_TRANSFORMS; the setter's three steps must stay in order:
            /// convert, store, delete.
            /// </summary>
            [Register("TIFF_TAG_JPEG_POINT_TRANSFORMS")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagJpegPointTransforms {
                get {
                    if (TIFF_TAG_JPEG_POINT_TRANSFORMS_jfieldId == IntPtr.Zero)
                        TIFF_TAG_JPEG_POINT_TRANSFORMS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_POINT_TRANSFORMS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_JPEG_POINT_TRANSFORMS_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (TIFF_TAG_JPEG_POINT_TRANSFORMS_jfieldId == IntPtr.Zero)
                        TIFF_TAG_JPEG_POINT_TRANSFORMS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_POINT_TRANSFORMS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, TIFF_TAG_JPEG_POINT_TRANSFORMS_jfieldId, __ret);
                    // Deleting before SetStaticField would store a dead reference, so this delete
                    // must stay last.
                    JNIEnv.DeleteLocalRef (__ret);
                }
            }
            /// <summary>
            /// Binds TIFF_TAG_JPEG_PROC with the shared cache-then-access steps.
            /// </summary>
            [Register("TIFF_TAG_JPEG_PROC")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagJpegProc {
                get {
                    if (TIFF_TAG_JPEG_PROC_jfieldId == IntPtr.Zero)
                        TIFF_TAG_JPEG_PROC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_PROC", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_JPEG_PROC_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (TIFF_TAG_JPEG_PROC_jfieldId == IntPtr.Zero)
                        TIFF_TAG_JPEG_PROC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_PROC", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, TIFF_TAG_JPEG_PROC_jfieldId, __ret);
                    JNIEnv.DeleteLocalRef (__ret);
                }
            }
            /// <summary>
            /// Binds TIFF_TAG_JPEG_QTABLES; the getter and setter here behave exactly as described
            /// for the first property.
            /// </summary>
            [Register("TIFF_TAG_JPEG_QTABLES")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagJpegQtables {
                get {
                    if (TIFF_TAG_JPEG_QTABLES_jfieldId == IntPtr.Zero)
                        TIFF_TAG_JPEG_QTABLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_QTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_JPEG_QTABLES_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (TIFF_TAG_JPEG_QTABLES_jfieldId == IntPtr.Zero)
                        TIFF_TAG_JPEG_QTABLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_QTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, TIFF_TAG_JPEG_QTABLES_jfieldId, __ret);
                    JNIEnv.DeleteLocalRef (__ret);
                }
            }
            /// <summary>
            /// Binds TIFF_TAG_JPEG_RESTART_INTERVAL through the same JNI read and write path.
            /// </summary>
            [Register("TIFF_TAG_JPEG_RESTART_INTERVAL")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagJpegRestartInterval {
                get {
                    if (TIFF_TAG_JPEG_RESTART_INTERVAL_jfieldId == IntPtr.Zero)
                        TIFF_TAG_JPEG_RESTART_INTERVAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_RESTART_INTERVAL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_JPEG_RESTART_INTERVAL_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (TIFF_TAG_JPEG_RESTART_INTERVAL_jfieldId == IntPtr.Zero)
                        TIFF_TAG_JPEG_RESTART_INTERVAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_RESTART_INTERVAL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, TIFF_TAG_JPEG_RESTART_INTERVAL_jfieldId, __ret);
                    JNIEnv.DeleteLocalRef (__ret);
                }
            }
            /// <summary>
            /// Binds TIFF_TAG_MAKE; as elsewhere, the first access from either accessor fills
            /// TIFF_TAG_MAKE_jfieldId.
            /// </summary>
            [Register("TIFF_TAG_MAKE")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagMake {
                get {
                    if (TIFF_TAG_MAKE_jfieldId == IntPtr.Zero)
                        TIFF_TAG_MAKE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_MAKE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_MAKE_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (TIFF_TAG_MAKE_jfieldId == IntPtr.Zero)
                        TIFF_TAG_MAKE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_MAKE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, TIFF_TAG_MAKE_jfieldId, __ret);
                    JNIEnv.DeleteLocalRef (__ret);
                }
            }
            /// <summary>
            /// Binds TIFF_TAG_MAX_SAMPLE_VALUE; its accessors mirror TIFF_TAG_MIN_SAMPLE_VALUE's
            /// below but use a separate cached ID.
            /// </summary>
            [Register("TIFF_TAG_MAX_SAMPLE_VALUE")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagMaxSampleValue {
                get {
                    if (TIFF_TAG_MAX_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
                        TIFF_TAG_MAX_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_MAX_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_MAX_SAMPLE_VALUE_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (TIFF_TAG_MAX_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
                        TIFF_TAG_MAX_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_MAX_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, TIFF_TAG_MAX_SAMPLE_VALUE_jfieldId, __ret);
                    JNIEnv.DeleteLocalRef (__ret);
                }
            }
            /// <summary>
            /// Binds TIFF_TAG_MIN_SAMPLE_VALUE, the last field handled by this class, with the same
            /// lookup, wrap and store steps.
            /// </summary>
            [Register("TIFF_TAG_MIN_SAMPLE_VALUE")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagMinSampleValue {
                get {
                    if (TIFF_TAG_MIN_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
                        TIFF_TAG_MIN_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_MIN_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_MIN_SAMPLE_VALUE_jfieldId);
                    // The wrapper owns the local reference from the line above and releases it,
                    // just as in every other getter here.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (TIFF_TAG_MIN_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
                        TIFF_TAG_MIN_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_MIN_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, TIFF_TAG_MIN_SAMPLE_VALUE_jfieldId, __ret);
                    // Frees the setter's local handle; the Java field still holds the object
                    // through its own reference.
                    JNIEnv.DeleteLocalRef (__ret);
                }
            }
        }
    }
}

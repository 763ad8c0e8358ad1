/*
 * Exposes a run of Java static fields of type TagInfo, from TIFF_TAG_JPEG_PROC through
 * TIFF_TAG_REFERENCE_BLACK_WHITE, as static .NET properties on DataReader.InterfaceConsts. Every
 * property follows one pattern: a per-field JNI field ID is cached lazily, the getter reads the
 * Java field through JNI and wraps the handle, and the setter turns the .NET object into a local
 * JNI handle, stores it, and frees the handle. The properties share only class_ref and the JNI
 * signature of TagInfo. Each field has its own ID cache, so using one property never resolves
 * another's ID. No call order is required, because either accessor resolves the ID on first use.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Datareaders
{
    public abstract partial class DataReader : global::Java.Lang.Object
    {
        public static partial class InterfaceConsts
        {
            /// <summary>
            /// The registered name must match the Java field name exactly. The getter and setter
            /// pass the same literal to GetStaticFieldID, so a rename has to change all three
            /// places together.
            /// </summary>
            [global::Android.Runtime.Register("TIFF_TAG_JPEG_PROC")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagJpegProc {
                // Nothing is stored on the .NET side. Every get asks Java for the field's current
                // value, so a change made by Java code shows up on the next read without any
                // refresh step here.
                get {
                    // The field ID is resolved once and cached, with zero meaning "not yet looked
                    // up". Two threads may both see zero and both resolve it; both get the same
                    // ID, so the duplicate store does no harm.
                    if (TIFF_TAG_JPEG_PROC_jfieldId == IntPtr.Zero)
                        TIFF_TAG_JPEG_PROC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_PROC", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The returned handle is a fresh local reference that the next line takes
                    // over.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_JPEG_PROC_jfieldId);
                    // TransferLocalRef hands the local reference from GetStaticObjectField to the
                    // returned wrapper, so this getter must not call DeleteLocalRef; doing so
                    // would leave the wrapper holding a dead handle.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                // The property has no backing field of its own. Assigning only writes through to
                // the Java static field, and the next get reads that write back from Java.
                set {
                    // The setter does the same lazy lookup as the getter, so either accessor can
                    // run first.
                    if (TIFF_TAG_JPEG_PROC_jfieldId == IntPtr.Zero)
                        TIFF_TAG_JPEG_PROC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_PROC", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // SetStaticField takes a JNI reference, not a .NET wrapper, so value is first
                    // turned into a local handle to the Java object it wraps. That handle is what
                    // the delete further down must release.
                    IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
                    // This replaces the Java static field itself, not a .NET copy, so every Java
                    // and .NET reader of TIFF_TAG_JPEG_PROC sees the new descriptor after this
                    // call.
                    JNIEnv.SetStaticField (class_ref, TIFF_TAG_JPEG_PROC_jfieldId, __ret);
                    // The local handle from ToLocalJniHandle belongs to this setter and is
                    // released here once the Java field holds the object. Skipping this leaks one
                    // local reference per assignment, and repeated sets in a loop can overflow the
                    // local reference table.
                    JNIEnv.DeleteLocalRef (__ret);
                }
            }

            /// <summary>
            /// The cache TIFF_TAG_JPEG_QTABLES_jfieldId belongs to this property alone. When a
            /// block like this is copied for another field, the cache name must change along with
            /// the Java name, or two properties would share one ID and read the same Java field.
            /// </summary>
            [global::Android.Runtime.Register("TIFF_TAG_JPEG_QTABLES")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagJpegQtables {
                get {
                    // Worked trace: the first get finds zero, calls GetStaticFieldID and stores
                    // the ID. A second get finds it nonzero and goes straight to
                    // GetStaticObjectField, so later reads cost one JNI call instead of two.
                    if (TIFF_TAG_JPEG_QTABLES_jfieldId == IntPtr.Zero)
                        TIFF_TAG_JPEG_QTABLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_QTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The wrapper type named in GetObject below and the type in the signature
                    // string both say TagInfo. Changing the field's type means changing both.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_JPEG_QTABLES_jfieldId);
                    // The wrapper takes over the local reference, so nothing is deleted here.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    // The cache is assigned only from the lookup's result, so after a failed
                    // lookup it still holds zero, and the next get or set simply tries the lookup
                    // again.
                    if (TIFF_TAG_JPEG_QTABLES_jfieldId == IntPtr.Zero)
                        TIFF_TAG_JPEG_QTABLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_QTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
                    // A wrapper that a caller got from an earlier get still points at the old Java
                    // object after this write. The field changes; objects already handed out do
                    // not.
                    JNIEnv.SetStaticField (class_ref, TIFF_TAG_JPEG_QTABLES_jfieldId, __ret);
                    // Frees the temporary local handle; the Java field keeps its own reference to
                    // the object.
                    JNIEnv.DeleteLocalRef (__ret);
                }
            }

            /// <summary>
            /// The getter and setter pass the same name and signature literals and fill one shared
            /// cache. Whichever accessor runs first therefore decides the ID both will use, so the
            /// two literals must stay identical.
            /// </summary>
            [global::Android.Runtime.Register("TIFF_TAG_JPEG_RESTART_INTERVAL")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagJpegRestartInterval {
                get {
                    // The signature string is the JNI form of the Java type TagInfo. JNI matches a
                    // field by both name and type, so a field with this name but another type
                    // would not be found.
                    if (TIFF_TAG_JPEG_RESTART_INTERVAL_jfieldId == IntPtr.Zero)
                        TIFF_TAG_JPEG_RESTART_INTERVAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_RESTART_INTERVAL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_JPEG_RESTART_INTERVAL_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (TIFF_TAG_JPEG_RESTART_INTERVAL_jfieldId == IntPtr.Zero)
                        TIFF_TAG_JPEG_RESTART_INTERVAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_RESTART_INTERVAL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
                    // Writes the shared static field, so the new value is visible to all code that
                    // reads this tag afterward.
                    JNIEnv.SetStaticField (class_ref, TIFF_TAG_JPEG_RESTART_INTERVAL_jfieldId, __ret);
                    JNIEnv.DeleteLocalRef (__ret);
                }
            }

            /// <summary>
            /// Register ties this static property to the Java field TIFF_TAG_MAKE. The .NET name
            /// TiffTagMake is only the managed spelling; the Java string is what JNI looks up at
            /// run time.
            /// </summary>
            [global::Android.Runtime.Register("TIFF_TAG_MAKE")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagMake {
                get {
                    if (TIFF_TAG_MAKE_jfieldId == IntPtr.Zero)
                        TIFF_TAG_MAKE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_MAKE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // GetStaticObjectField reads the field's value at the moment of the call. A
                    // set from another thread between two gets makes them return different
                    // objects.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_MAKE_jfieldId);
                    // Ownership of the local reference passes to the returned object.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (TIFF_TAG_MAKE_jfieldId == IntPtr.Zero)
                        TIFF_TAG_MAKE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_MAKE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, TIFF_TAG_MAKE_jfieldId, __ret);
                    // Release the local handle after the write so that repeated assignments do not
                    // pile up local references.
                    JNIEnv.DeleteLocalRef (__ret);
                }
            }

            /// <summary>
            /// Like every property here, this one is static on InterfaceConsts, so no DataReader
            /// instance is needed to read or replace the field. The only state involved is the Java
            /// class and the per-field ID cache.
            /// </summary>
            [global::Android.Runtime.Register("TIFF_TAG_MAX_SAMPLE_VALUE")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagMaxSampleValue {
                get {
                    // This cache fills independently of its neighbours. Reading TiffTagMake first
                    // leaves TIFF_TAG_MAX_SAMPLE_VALUE_jfieldId at zero until this property itself
                    // is used.
                    if (TIFF_TAG_MAX_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
                        TIFF_TAG_MAX_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_MAX_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_MAX_SAMPLE_VALUE_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (TIFF_TAG_MAX_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
                        TIFF_TAG_MAX_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_MAX_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // ToLocalJniHandle runs even when the field already holds the same object. The
                    // setter does not compare old and new values, so every assignment costs the
                    // full set of JNI calls.
                    IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
                    // Replacing this descriptor changes it for the whole process, not just for the
                    // caller.
                    JNIEnv.SetStaticField (class_ref, TIFF_TAG_MAX_SAMPLE_VALUE_jfieldId, __ret);
                    JNIEnv.DeleteLocalRef (__ret);
                }
            }

            /// <summary>
            /// TIFF_TAG_MIN_SAMPLE_VALUE is bound the same way as TIFF_TAG_MAX_SAMPLE_VALUE above,
            /// but through its own literal and cache, so the two tags can be read or replaced
            /// independently.
            /// </summary>
            [global::Android.Runtime.Register("TIFF_TAG_MIN_SAMPLE_VALUE")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagMinSampleValue {
                get {
                    if (TIFF_TAG_MIN_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
                        TIFF_TAG_MIN_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_MIN_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_MIN_SAMPLE_VALUE_jfieldId);
                    // The getter owns no handle after this point; the wrapper does.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                // Each accessor resolves its ID before touching the value, because SetStaticField
                // and GetStaticObjectField both need a valid field ID for class_ref.
                set {
                    if (TIFF_TAG_MIN_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
                        TIFF_TAG_MIN_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_MIN_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
                    // The store uses the same ID variable that the getter reads through, so a
                    // later get returns exactly the object written here.
                    JNIEnv.SetStaticField (class_ref, TIFF_TAG_MIN_SAMPLE_VALUE_jfieldId, __ret);
                    JNIEnv.DeleteLocalRef (__ret);
                }
            }

            /// <summary>
            /// Renaming only the .NET property does not change which Java field is bound. Changing
            /// the string in Register or in either GetStaticFieldID call does.
            /// </summary>
            [global::Android.Runtime.Register("TIFF_TAG_MODEL")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagModel {
                get {
                    if (TIFF_TAG_MODEL_jfieldId == IntPtr.Zero)
                        TIFF_TAG_MODEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_MODEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Example: after TiffTagModel is set to some TagInfo t, this line returns a
                    // handle to t's Java object, and the wrapper built from it refers to that same
                    // Java object.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_MODEL_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (TIFF_TAG_MODEL_jfieldId == IntPtr.Zero)
                        TIFF_TAG_MODEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_MODEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, TIFF_TAG_MODEL_jfieldId, __ret);
                    // The setter must release its local handle; the getter must not, because the
                    // wrapper holds it.
                    JNIEnv.DeleteLocalRef (__ret);
                }
            }

            /// <summary>
            /// Same get and set pattern; only TIFF_TAG_NEW_SUBFILE_TYPE and its cache field set
            /// this block apart from its neighbours.
            /// </summary>
            [global::Android.Runtime.Register("TIFF_TAG_NEW_SUBFILE_TYPE")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagNewSubfileType {
                get {
                    // A zero check alone guards the cache. The ID does not change while the class
                    // stays loaded, so it is never refreshed.
                    if (TIFF_TAG_NEW_SUBFILE_TYPE_jfieldId == IntPtr.Zero)
                        TIFF_TAG_NEW_SUBFILE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_NEW_SUBFILE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_NEW_SUBFILE_TYPE_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (TIFF_TAG_NEW_SUBFILE_TYPE_jfieldId == IntPtr.Zero)
                        TIFF_TAG_NEW_SUBFILE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_NEW_SUBFILE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Only this temporary handle is deleted below, not value itself. The caller's
                    // value stays usable after the assignment.
                    IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, TIFF_TAG_NEW_SUBFILE_TYPE_jfieldId, __ret);
                    JNIEnv.DeleteLocalRef (__ret);
                }
            }

            /// <summary>
            /// Registered against TIFF_TAG_NUMBER_OF_INKS. The JNI signature shared by every
            /// property here means all these Java fields are declared with the type TagInfo.
            /// </summary>
            [global::Android.Runtime.Register("TIFF_TAG_NUMBER_OF_INKS")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagNumberOfInks {
                get {
                    if (TIFF_TAG_NUMBER_OF_INKS_jfieldId == IntPtr.Zero)
                        TIFF_TAG_NUMBER_OF_INKS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_NUMBER_OF_INKS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Each get produces one local reference, and the wrapper takes it at once, so
                    // a loop of many gets does not leave local references behind in this getter.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_NUMBER_OF_INKS_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (TIFF_TAG_NUMBER_OF_INKS_jfieldId == IntPtr.Zero)
                        TIFF_TAG_NUMBER_OF_INKS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_NUMBER_OF_INKS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
                    // Stores into the Java static field that every reader of this tag shares.
                    JNIEnv.SetStaticField (class_ref, TIFF_TAG_NUMBER_OF_INKS_jfieldId, __ret);
                    JNIEnv.DeleteLocalRef (__ret);
                }
            }

            /// <summary>
            /// TIFF_TAG_ORIENTATION is bound the same way. Its ID is filled by the first get or set
            /// that finds the cache at zero.
            /// </summary>
            [global::Android.Runtime.Register("TIFF_TAG_ORIENTATION")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagOrientation {
                get {
                    if (TIFF_TAG_ORIENTATION_jfieldId == IntPtr.Zero)
                        TIFF_TAG_ORIENTATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_ORIENTATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_ORIENTATION_jfieldId);
                    // The returned wrapper takes the local reference, so nothing is freed here.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (TIFF_TAG_ORIENTATION_jfieldId == IntPtr.Zero)
                        TIFF_TAG_ORIENTATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_ORIENTATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, TIFF_TAG_ORIENTATION_jfieldId, __ret);
                    JNIEnv.DeleteLocalRef (__ret);
                }
            }

            /// <summary>
            /// TIFF_TAG_PAGE_NAME and TIFF_TAG_PAGE_NUMBER below are separate Java fields with
            /// separate caches. Their similar names do not let one property stand in for the other.
            /// </summary>
            [global::Android.Runtime.Register("TIFF_TAG_PAGE_NAME")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagPageName {
                get {
                    if (TIFF_TAG_PAGE_NAME_jfieldId == IntPtr.Zero)
                        TIFF_TAG_PAGE_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_PAGE_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_PAGE_NAME_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (TIFF_TAG_PAGE_NAME_jfieldId == IntPtr.Zero)
                        TIFF_TAG_PAGE_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_PAGE_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, TIFF_TAG_PAGE_NAME_jfieldId, __ret);
                    // Local handle cleanup; it has to follow SetStaticField, because deleting
                    // first would write an invalid reference.
                    JNIEnv.DeleteLocalRef (__ret);
                }
            }

            /// <summary>
            /// TiffTagPageNumber reads and writes TIFF_TAG_PAGE_NUMBER. Like its neighbours it has
            /// no .NET-side default, so the first get returns whatever the Java class holds at that
            /// moment.
            /// </summary>
            [global::Android.Runtime.Register("TIFF_TAG_PAGE_NUMBER")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagPageNumber {
                get {
                    if (TIFF_TAG_PAGE_NUMBER_jfieldId == IntPtr.Zero)
                        TIFF_TAG_PAGE_NUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_PAGE_NUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Reading has no effect on the Java field; only the setter changes it, so gets
                    // can be repeated freely.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_PAGE_NUMBER_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (TIFF_TAG_PAGE_NUMBER_jfieldId == IntPtr.Zero)
                        TIFF_TAG_PAGE_NUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_PAGE_NUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, TIFF_TAG_PAGE_NUMBER_jfieldId, __ret);
                    JNIEnv.DeleteLocalRef (__ret);
                }
            }

            [global::Android.Runtime.Register("TIFF_TAG_PHOTOMETRIC_INTERPRETATION")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagPhotometricInterpretation {
                get {
                    if (TIFF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId == IntPtr.Zero)
                        TIFF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_PHOTOMETRIC_INTERPRETATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (TIFF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId == IntPtr.Zero)
                        TIFF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_PHOTOMETRIC_INTERPRETATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
                    // Process-wide replacement of the descriptor; later lookups through the getter
                    // return this value.
                    JNIEnv.SetStaticField (class_ref, TIFF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId, __ret);
                    JNIEnv.DeleteLocalRef (__ret);
                }
            }

            /// <summary>
            /// Same lazy-ID pattern for TIFF_TAG_PLANAR_CONFIGURATION. Apart from the literal and
            /// the cache name, the getter and setter bodies are identical to those above.
            /// </summary>
            [global::Android.Runtime.Register("TIFF_TAG_PLANAR_CONFIGURATION")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagPlanarConfiguration {
                get {
                    if (TIFF_TAG_PLANAR_CONFIGURATION_jfieldId == IntPtr.Zero)
                        TIFF_TAG_PLANAR_CONFIGURATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_PLANAR_CONFIGURATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_PLANAR_CONFIGURATION_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (TIFF_TAG_PLANAR_CONFIGURATION_jfieldId == IntPtr.Zero)
                        TIFF_TAG_PLANAR_CONFIGURATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_PLANAR_CONFIGURATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The handle from ToLocalJniHandle is used exactly once, by the store on the
                    // next line, and then deleted.
                    IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, TIFF_TAG_PLANAR_CONFIGURATION_jfieldId, __ret);
                    JNIEnv.DeleteLocalRef (__ret);
                }
            }

            /// <summary>
            /// TIFF_TAG_PREDICTOR follows the same binding. Neither accessor checks values, so the
            /// field holds whatever TagInfo was last assigned from Java or .NET.
            /// </summary>
            [global::Android.Runtime.Register("TIFF_TAG_PREDICTOR")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagPredictor {
                get {
                    if (TIFF_TAG_PREDICTOR_jfieldId == IntPtr.Zero)
                        TIFF_TAG_PREDICTOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_PREDICTOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_PREDICTOR_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (TIFF_TAG_PREDICTOR_jfieldId == IntPtr.Zero)
                        TIFF_TAG_PREDICTOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_PREDICTOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, TIFF_TAG_PREDICTOR_jfieldId, __ret);
                    // Order matters here: make the local handle, store it, then delete it.
                    JNIEnv.DeleteLocalRef (__ret);
                }
            }

            /// <summary>
            /// Bound to TIFF_TAG_PRIMARY_CHROMATICITIES with its own ID cache, filled on first use
            /// by either accessor.
            /// </summary>
            [global::Android.Runtime.Register("TIFF_TAG_PRIMARY_CHROMATICITIES")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagPrimaryChromaticities {
                get {
                    if (TIFF_TAG_PRIMARY_CHROMATICITIES_jfieldId == IntPtr.Zero)
                        TIFF_TAG_PRIMARY_CHROMATICITIES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_PRIMARY_CHROMATICITIES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // No lock surrounds the read. Two threads reading at once each make their own
                    // GetStaticObjectField call for the field's current value.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_PRIMARY_CHROMATICITIES_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (TIFF_TAG_PRIMARY_CHROMATICITIES_jfieldId == IntPtr.Zero)
                        TIFF_TAG_PRIMARY_CHROMATICITIES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_PRIMARY_CHROMATICITIES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, TIFF_TAG_PRIMARY_CHROMATICITIES_jfieldId, __ret);
                    JNIEnv.DeleteLocalRef (__ret);
                }
            }

            /// <summary>
            /// Last property in this group, bound to TIFF_TAG_REFERENCE_BLACK_WHITE. It uses the
            /// same class_ref, signature and handle ownership rules as every property above.
            /// </summary>
            [global::Android.Runtime.Register("TIFF_TAG_REFERENCE_BLACK_WHITE")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagReferenceBlackWhite {
                get {
                    if (TIFF_TAG_REFERENCE_BLACK_WHITE_jfieldId == IntPtr.Zero)
                        TIFF_TAG_REFERENCE_BLACK_WHITE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_REFERENCE_BLACK_WHITE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Ownership here mirrors the setter. In the getter the local reference comes
                    // from JNI and is handed to the wrapper, while the setter creates its own
                    // reference and frees it.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_REFERENCE_BLACK_WHITE_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (TIFF_TAG_REFERENCE_BLACK_WHITE_jfieldId == IntPtr.Zero)
                        TIFF_TAG_REFERENCE_BLACK_WHITE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_REFERENCE_BLACK_WHITE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // value becomes a local handle here for the same reason as in the other
                    // setters: the JNI store accepts only a Java reference.
                    IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, TIFF_TAG_REFERENCE_BLACK_WHITE_jfieldId, __ret);
                    // Releases the temporary local reference, matching every other setter in this
                    // class.
                    JNIEnv.DeleteLocalRef (__ret);
                }
            }
        }
    }
}
